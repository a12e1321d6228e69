/*
 * Shows one instrument on a white panel laid out like a report page, and lets the report designer
 * edit a report template that contains it. The constructor builds the template after
 * InitializeComponent, because the widget's instrument must exist before it can be added as an
 * item. The click handler writes the template to a temporary file and opens the designer on it. On
 * OK it takes the designer's document back and refreshes the title and the widget from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// An instrument placed in a report template: the page below shows the template's instrument, and
	/// the report designer edits the template (its items include the instrument); OK shows the result.
	/// </summary>
	public class ReportSharpShooterSampleControl : UserControl
	{
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Panel pagePanel;
		private System.Windows.Forms.Label titleLabel;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The report template; its Items hold the instrument shown on the page.
		/// </summary>
		private Document document;

		public ReportSharpShooterSampleControl()
		{
			InitializeComponent();

			document = new Document();
			document.Name = "Instrument report";
			document.DataSources.Add(new DataSource { Name = "Readings" });
			// The click handler reads the instrument back as Items[0], so it must stay the first
			// item.
			document.Items.Add(indicatorWidget1.Instrument);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.pagePanel = new System.Windows.Forms.Panel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.pagePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(8, 8);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(200, 20);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run report designer";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// pagePanel
			// 
			this.pagePanel.BackColor = System.Drawing.Color.White;
			this.pagePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pagePanel.Controls.Add(this.indicatorWidget1);
			this.pagePanel.Controls.Add(this.titleLabel);
			this.pagePanel.Location = new System.Drawing.Point(8, 32);
			this.pagePanel.Name = "pagePanel";
			this.pagePanel.Size = new System.Drawing.Size(300, 320);
			this.pagePanel.TabIndex = 1;
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.titleLabel.Location = new System.Drawing.Point(8, 8);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(280, 24);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "Instrument report";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Increment = 0.5;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"343.75" +
                ";812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"30\" Center=\"171.875;406.25\" Size=\"331.25;800\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"27\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"28\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"13\" Center=\"171" +
                ".875;359.375\" Size=\"43.75;593.75\" Radius=\"21.875\" Name=\"RoundedRectangle2\"><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"10\" Color=\"White\" /><Stroke type=\"GarteTo.Framework." +
                "Drawing.SimpleStroke\" id=\"11\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Circle\" id=\"9\" Center=\"171.875;662.5\" Radius=\"34.375\" Name=\"Circle1\"><Fill " +
                "type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6\" Color=\"Red\" /><Stroke type=\"GarteTo.Fram" +
                "ework.Drawing.SimpleStroke\" id=\"7\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Guide\" id=\"36\" StartPoint=\"171.875;625\" EndPoint=\"171.875;93.75\" Name=\"" +
                "Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"34\"><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.Scale\" id=\"33\" Minimum=\"-30\" Maximum=\"50\" Name=\"Scale1\"><" +
                "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"31\"><Item type=\"GarteT" +
                "o.Instrumentation.Model.Ticks\" id=\"18\" Dock=\"Inside\" Distance=\"-18.75\" Length=\"25\" SubLeng" +
                "th=\"12.5\" Divisions=\"8\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Dra" +
                "wing.SimpleStroke\" id=\"16\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBindingCollection\" id=\"17\" /></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ScaleLabels\" id=\"23\" Distance=\"-75\" Divisions=\"8\" Name=\"ScaleLabels1\" TextRotati" +
                "onMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSetting" +
                "s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
                "id=\"20\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing" +
                ".SolidFill\" id=\"21\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"22\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\"" +
                " id=\"26\" Value=\"21.5\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
                "Collection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"9\" Distance" +
                "=\"0\" Dock=\"Center\" Width=\"25\" StartColor=\"Red\" EndColor=\"Red\" Name=\"LinearLevel1\"><Fill ty" +
                "pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6\" Color=\"Red\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"7\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions" +
                "></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartWidth=\"31.25\" EndWi" +
                "dth=\"0\" Style=\"Knob\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation.Model.Need" +
                "lePointCollection\" id=\"10\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "ndingCollection\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"" +
                "11\" Expression=\"r(20px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBinding\" id=\"12\" Expression=\"r(7px)\" PropertyName=\"EndPoint\" /><Item type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expression=\"if(Pressed, &quot;Kno" +
                "bPressed&quot;, &quot;Knob&quot;)\" PropertyName=\"Style\" /></Expressions></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></" +
                "Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"32\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"35\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"" +
                "41\" Center=\"171.875;768.75\" Size=\"312.5;56.25\" Name=\"Label1\"><Font type=\"GarteTo.Framework" +
                ".Drawing.FontDescriptor\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><F" +
                "ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"38\" Color=\"DimGray\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\"><Item type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBinding\" id=\"39\" Expression=\"format(Slider1.Value, &quot;0." +
                "0&quot;) &amp; &quot; °C&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Par" +
                "ameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"Garte" +
                "To.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styl" +
                "es.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"1\" S" +
                "tartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"Gart" +
                "eTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Framework." +
                "Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delt" +
                "a=\"0.6\" /></Item></Styles></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(95, 44);
			this.indicatorWidget1.Maximum = 50;
			this.indicatorWidget1.Minimum = -30;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(110, 260);
			this.indicatorWidget1.SliderName = "Slider1";
			this.indicatorWidget1.TabIndex = 1;
			this.indicatorWidget1.Value = 21.5;
			// 
			// ReportSharpShooterSampleControl
			// 
			this.Controls.Add(this.pagePanel);
			this.Controls.Add(this.linkLabel1);
			this.Name = "ReportSharpShooterSampleControl";
			this.Size = new System.Drawing.Size(320, 360);
			this.pagePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The designer works on a template file: the template is written to a temporary one.
			string fileName = Path.Combine(Path.GetTempPath(), "InstrumentReport.rst");
			XSerializationManager.Write(fileName, document);
			using (DesignerForm form = new DesignerForm())
			{
				form.Designer.AttachDocument(fileName, document);
				if (form.ShowDialog() == DialogResult.OK)
				{
					// The name becomes the page title, and the first item, cast to Instrument,
					// replaces the widget's instrument.
					document = form.Designer.Document;
					titleLabel.Text = document.Name;
					indicatorWidget1.Instrument = (Instrument)document.Items[0];
				}
			}
		}
	}
}
