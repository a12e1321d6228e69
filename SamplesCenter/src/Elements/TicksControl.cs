/*
 * Builds a sample panel with two gauges. The left group box holds an editable gauge beside a
 * property grid, and the right group box holds a second gauge that is only displayed.
 * InitializeComponent loads each gauge from its embedded instrument stream. The Load handler then
 * points the grid at one element of the left gauge's live model, so grid edits redraw that gauge.
 * The grid's FilterProperty handler decides which of that element's properties appear.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Left pane edits one tick ring beside its gauge; right pane shows a finished sample.
	/// </summary>
	public class TicksControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// This is the gauge whose model the grid edits; its tick element is looked up by name at
		/// load.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Nothing in this class reads or changes this gauge after InitializeComponent loads its
		/// stream.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TicksControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called through Dispose(), not from a
			// finalizer.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and this
				// check skips the call.
				if( components != null )
					components.Dispose();
			}
			// The base call runs on both paths, so child controls are disposed with the container.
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
			this.groupBox1.Size = new System.Drawing.Size(392, 376);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measu" +
				"reUnit=\"Pixel\" Size=\"696.875;1115.625\" GridStep=\"50\" Name=\"Instrument\"><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"350;350\" Radius=\"2" +
				"50\" TotalAngle=\"306.86\" Name=\"Joint1\" StartAngle=\"116.57\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Ticks\" id=\"7\" Length=\"31.25\" Distance=\"250\" SubLength=\"15." +
				"625\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"8\" /><Colorizer type=\"GarteTo.In" +
				"strumentation.Model.Drawing.SectionsColorizer\" id=\"9\"><ColorSections type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"10\"><Item type=\"" +
				"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"11\" Portion=\"0.36057" +
				"692307692307\" Color=\"0, 128, 64\" /><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Drawing.ColorSection\" id=\"12\" Portion=\"0.72596153846153844\" Color=\"0, 64, 128" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"13\"" +
				" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer></Item></Elements><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"15\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.Pie\" id=\"16\" Size=\"450;450\" Center=\"350;350\" StartAngle=\"116.57\" SweepAngl" +
				"e=\"306.86\" Name=\"Pie1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"17\" Color=\"DarkCyan\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"18\" /></Item></Elements><Parameters type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ParameterCollection\" id=\"19\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /><Styles typ" +
				"e=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"21\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(223, 357);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(226, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 357);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(229, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(160, 357);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(392, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 376);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(395, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(245, 376);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measu" +
				"reUnit=\"Pixel\" Size=\"746.875;1115.625\" GridStep=\"50\" Name=\"Instrument\" ShowGrid" +
				"=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
				"id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"375;" +
				"371.875\" Radius=\"300\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model" +
				".Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model." +
				"ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" i" +
				"d=\"7\" Length=\"31.25\" Distance=\"234.375\" SubLength=\"15.625\" Name=\"Ticks2\" SubTic" +
				"ksPosition=\"Center\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framew" +
				"ork.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Ticks\" id=\"10\" Length=\"31.25\" Distance=\"315.625\" SubLength=\"15" +
				".625\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"11\" /><Colorizer type=\"GarteTo.In" +
				"strumentation.Model.Drawing.SectionsColorizer\" id=\"12\"><ColorSections type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"13\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"14\" Portion=\"0.254" +
				"80769230769229\" Color=\"Maroon\" /><Item type=\"GarteTo.Instrumentation.Model.D" +
				"rawing.ColorSection\" id=\"15\" Portion=\"0.47836538461538469\" Color=\"Teal\" /><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"16\" Portion=\"0." +
				"75\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorS" +
				"ection\" id=\"17\" Portion=\"1\" Color=\"Blue\" /></ColorSections></Colorizer></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18\" Length=\"31.25\" Distance" +
				"=\"162.5\" SubLength=\"15.625\" Name=\"Ticks3\" SubTicksPosition=\"Far\" SubDivisions=\"5" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"19\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleCo" +
				"lorColorizer\" id=\"20\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Slider\" id=\"21\" Value=\"60.38643483611478\" Name=\"Slider1\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"22\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Circle\" id=\"23\" Center=\"486.71406914136304;187.117" +
				"11642005298\" Radius=\"25\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawi" +
				"ng.SphericalFill\" id=\"24\" Delta=\"0.8\" Angle=\"225\" /><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"r(69.09px)\" Pr" +
				"opertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.Slider\" id=\"28\" Value=\"25.31513196697427\" Na" +
				"me=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"30\" Center=" +
				"\"98.8923889102648;292.98711111721877\" Radius=\"25\" Name=\"Circle4\"><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SphericalFill\" id=\"31\" Delta=\"0.8\" Angle=\"225\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"3" +
				"2\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expre" +
				"ssion=\"r(91.89px)\" PropertyName=\"Center\" /></Expressions></Item></Elements><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\"" +
				" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Param" +
				"eters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"37\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"38\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"39\" " +
				"/></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(239, 357);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// TicksControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "TicksControl";
			this.Size = new System.Drawing.Size(640, 376);
			this.Load += new System.EventHandler(this.TicksControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load fires after InitializeComponent has set InstrumentationStream, so Instrument
		/// already holds the parsed elements.
		/// </summary>
		private void TicksControl_Load(object sender, System.EventArgs e)
		{
			// The name must match an element in indicatorWidget1's stream, not indicatorWidget2's,
			// so renaming Ticks1 there breaks this lookup.
			this.propertyGrid1.SelectedObject=this.indicatorWidget1.Instrument.GetByName("Ticks1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
            // Names are compared exactly and case-sensitively, so every other property stays
            // visible. Hiding Name also keeps the grid from renaming the element found at load.
            e.Include =
                (e.PropertyDescriptor.Name != "Name") &&
                (e.PropertyDescriptor.Name != "Visible") &&
                (e.PropertyDescriptor.Name != "Style") &&
                (e.PropertyDescriptor.Name != "BreakEventsBubbling") &&
                (e.PropertyDescriptor.Name != "RecalculateAll") &&
                (e.PropertyDescriptor.Name != "Active");
		}
	}
}
