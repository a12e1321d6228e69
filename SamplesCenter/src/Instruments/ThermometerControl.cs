/*
 * Shows two thermometer instruments side by side, each with a link under it that opens the
 * instrument designer. InitializeComponent builds both widgets from their serialized instruments.
 * Init then pairs each link with its widget, and the shared click handler uses that pairing to
 * pick the instrument to edit. Accepting the designer puts the edited instrument into that widget.
 */
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Thermometer instruments.
	/// </summary>
	public class ThermometerControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// widget1 spans -30 to 50 in steps of 0.5, and widget2 spans 0 to 120 in steps of 1.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ThermometerControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init tags the links with their instruments, so it must follow InitializeComponent.
			Init();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Increment = 0.5;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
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
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 50;
			this.widget1.Minimum = -30;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(110, 260);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 21.5;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 270);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(110, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Increment = 1;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"343.75" +
                ";812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"38\" Center=\"171.875;406.25\" Size=\"331.25;800\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"35\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"36\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"13\" Center=\"171" +
                ".875;359.375\" Size=\"43.75;593.75\" Radius=\"21.875\" Name=\"RoundedRectangle2\"><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"10\" Color=\"White\" /><Stroke type=\"GarteTo.Framework." +
                "Drawing.SimpleStroke\" id=\"11\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Circle\" id=\"9\" Center=\"171.875;662.5\" Radius=\"34.375\" Name=\"Circle1\"><Fill " +
                "type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6\" Color=\"Blue\" /><Stroke type=\"GarteTo.Fra" +
                "mework.Drawing.SimpleStroke\" id=\"7\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item><Item type=\"GarteTo.In" +
                "strumentation.Model.Guide\" id=\"44\" StartPoint=\"171.875;625\" EndPoint=\"171.875;93.75\" Name=" +
                "\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"42\"><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.Scale\" id=\"41\" Minimum=\"0\" Maximum=\"120\" Name=\"Scale1\"><" +
                "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"39\"><Item type=\"GarteT" +
                "o.Instrumentation.Model.Ticks\" id=\"26\" Dock=\"Inside\" Distance=\"-18.75\" Length=\"25\" SubLeng" +
                "th=\"12.5\" Divisions=\"8\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Dra" +
                "wing.SimpleStroke\" id=\"24\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBindingCollection\" id=\"25\" /></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ScaleLabels\" id=\"31\" Distance=\"-75\" Divisions=\"8\" Name=\"ScaleLabels1\" TextRotati" +
                "onMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"27\" UseCultureSetting" +
                "s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
                "id=\"28\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing" +
                ".SolidFill\" id=\"29\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"30\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\"" +
                " id=\"34\" Value=\"70\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCo" +
                "llection\" id=\"32\"><Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"17\" Distance=" +
                "\"0\" Dock=\"Center\" Width=\"25\" StartColor=\"Blue\" EndColor=\"Blue\" Name=\"LinearLevel1\"><Fill t" +
                "ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"14\" Color=\"Blue\" /><Expressions type=\"GarteT" +
                "o.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"><Item type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBinding\" id=\"15\" Expression=\"Value\" PropertyName=\"Value\" /></Expres" +
                "sions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"23\" StartWidth=\"31.25\" " +
                "EndWidth=\"0\" Style=\"Knob\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation.Model" +
                ".NeedlePointCollection\" id=\"18\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
                " id=\"19\" Expression=\"r(20px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBinding\" id=\"20\" Expression=\"r(7px)\" PropertyName=\"EndPoint\" /><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"21\" Expression=\"if(Pressed, &quo" +
                "t;KnobPressed&quot;, &quot;Knob&quot;)\" PropertyName=\"Style\" /></Expressions></Item></Elem" +
                "ents><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\"" +
                " /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"40\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"43\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\"" +
                " id=\"49\" Center=\"171.875;768.75\" Size=\"312.5;56.25\" Name=\"Label1\"><Font type=\"GarteTo.Fram" +
                "ework.Drawing.FontDescriptor\" id=\"45\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\"" +
                " /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"46\" Color=\"DimGray\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\"><Item type=\"Gart" +
                "eTo.Instrumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"format(Slider1.Value, &qu" +
                "ot;0.0&quot;) &amp; &quot; °F&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements" +
                "><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"" +
                "GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation" +
                ".Styles.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
                "\"1\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Frame" +
                "work.Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\"" +
                " Delta=\"0.6\" /></Item></Styles></root>";
			this.widget2.Location = new System.Drawing.Point(126, 8);
			this.widget2.Maximum = 120;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(110, 260);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 70;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(126, 270);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(110, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// ThermometerControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Name = "ThermometerControl";
			this.Size = new System.Drawing.Size(248, 300);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// Each link carries the instrument above it in Tag, so one click handler serves them all.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
			{
				// Only the two links tagged in Init are wired to this handler, so the Tag is
				// always one of the two widgets.
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel leaves the instrument shown untouched.
				form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				if (form.ShowDialog() == DialogResult.OK)
				{
					// Later clicks clone this edited instrument, so edits build on each other.
					widget.Instrument = form.Instrument;
				}
			}
		}
	}
}
