/*
 * Pairs an editable element with a working example. The left group box shows indicatorWidget1,
 * which holds a single ring sector, and a property grid that edits it. The right group box shows
 * indicatorWidget2, a percentage sample driven by Slider1 over 0 to 100, starting at 39. When the
 * control loads, the grid receives RingSector1, and FilterProperty trims the properties the grid
 * offers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework;
using GarteTo.Framework.Drawing;

using System.Drawing.Imaging;
using GarteTo.Instrumentation.Printing;
using GarteTo.Instrumentation.Controls;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Arcs;
using GarteTo.Instrumentation.NonVisual;
using GarteTo.Instrumentation.Expressions;

namespace SamplesCenter.Elements
{
	public class RingSectorControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public RingSectorControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only base cleanup runs; components stays null because
			// nothing here creates it, so its Dispose is never reached.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.indicatorWidget1);
			this.groupBox1.Controls.Add(this.splitter1);
			this.groupBox1.Controls.Add(this.propertyGrid1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(512, 692);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""906.25;2103.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.RingSector"" id=""3"" Size=""500;950"" Center=""500;600"" SweepAngle=""145"" Name=""RingSector1"" StartAngle=""45""><Fill type=""GarteTo.Framework.Drawing.HatchFill"" id=""4"" ForeColor=""DarkRed"" Style=""HorizontalBrick"" BackColor=""Maroon"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""6"" Width=""1"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""7"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""9"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(290, 673);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(293, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 673);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(297, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 673);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(512, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 692);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(515, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(381, 692);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.In" +
				"strumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUni" +
				"t=\"Pixel\" Size=\"1171.875;2103.125\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"fal" +
				"se\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"585.9375;" +
				"1051.5625\" Margins=\"46.875; 46.875; 46.875; 46.875\" Radius=\"539.0625\" TotalAngle=\"" +
				"360\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"90\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Slider\" id=\"7\" Step=\"1\" Value=\"39\" Name=\"Slider1\"><Elements type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Label\" id=\"9\" Size=\"300;150\" Center=\"585.9375;1051.5625\" " +
				"Text=\" 39%\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
				"tor\" id=\"10\" Size=\"16\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"PerpetuumS" +
				"oft.Framework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expression=\"&quot; &quot; &" +
				"amp; Value &amp; &quot;%&quot;\" PropertyName=\"Text\" /><Item type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBinding\" id=\"14\" Expression=\"Center\" PropertyName=\"Cent" +
				"er\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.RingSector" +
				"\" id=\"15\" Size=\"1078.125;1078.125\" Center=\"585.9375;1051.5625\" Style=\"Inactive\" Name" +
				"=\"RingSector1\" InternalRadius=\"0.6875\"><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"16\"><Item type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBinding\" id=\"17\" Expression=\"Center\" PropertyName=\"Center\" /><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=" +
				"\"[Joint1.Radius * 2, Joint1.Radius * 2]\" PropertyName=\"Size\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.RingSector\" id=\"19\" Size=\"1078.125;" +
				"1078.125\" Center=\"585.9375;1051.5625\" Style=\"Active\" SweepAngle=\"140.4\" Name=\"Ring" +
				"Sector2\" StartAngle=\"90\" InternalRadius=\"0.68621826908321892\"><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"21\" Expression=\"Center" +
				"\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBinding\" id=\"22\" Expression=\"Scale1.ValueToPercent(Value)*360\" PropertyName=\"SweepA" +
				"ngle\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" E" +
				"xpression=\"Value &gt; 0\" PropertyName=\"Visible\" /><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBinding\" id=\"24\" Expression=\"[Joint1.Radius * 2, Joint1.Radiu" +
				"s * 2]\" PropertyName=\"Size\" /></Expressions></Item></Elements><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"26\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"27\" /></Item></Elements><Parameters type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ParameterCollection\" id=\"28\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Styles type" +
				"=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"30\"><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Styles.Style\" id=\"31\" Name=\"Default\"><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"34\" Name=\"Inactive\"><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"35\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"36\" /></It" +
				"em><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"37\" Name=\"Active\"><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color" +
				"=\"Red\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(375, 673);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 39;
			// 
			// RingSectorControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "RingSectorControl";
			this.Size = new System.Drawing.Size(896, 692);
			this.Load += new System.EventHandler(this.RingSectorControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void RingSectorControl_Load(object sender, System.EventArgs e)
		{
			// GetByName searches the instrument built from indicatorWidget1's stream, so this
			// string must stay equal to that stream's Name attribute.
			this.propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("RingSector1");
		}

		/// <summary>
		/// The two assignments combine with AND, so one failing name check hides the property; for
		/// example SweepAngle stays visible and Style is removed by the first test.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			e.Include = 
			(e.PropertyDescriptor.Name != "Name") &&
			(e.PropertyDescriptor.Name != "Visible") &&
			(e.PropertyDescriptor.Name != "Style");
			e.Include = e.Include &&
			(e.PropertyDescriptor.Name != "BreakEventsBubbling") &&
			(e.PropertyDescriptor.Name != "RecalculateAll") &&
			(e.PropertyDescriptor.Name != "Active");
		}
	}
}
