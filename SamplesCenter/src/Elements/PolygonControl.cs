/*
 * Builds a two-pane sample page: the left box pairs a gauge holding a hexagon polygon element with
 * a property grid that edits it, and the right box shows a gauge whose slider carries an
 * eight-sided polygon and a needle. InitializeComponent creates and docks the controls and wires
 * both handlers, and Load then selects the polygon in the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Sample page that shows the properties of a polygon element next to a sample gauge.
	/// </summary>
	public class PolygonControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Drives the slider named "Slider1" within 0 to 100, starting at 30.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PolygonControl()
		{
			// Must run first, because the Load and filter handlers use the controls it creates.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so this branch is skipped;
			// base.Dispose still disposes the child controls.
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
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.indicatorWidget1,
																					this.splitter1,
																					this.propertyGrid1});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(528, 628);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"937.5;" +
                "1875\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumenta" +
                "tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Polygon\" id" +
                "=\"7\" Center=\"468.75;468.75\" Radius=\"312.5\" Sides=\"6\" Angle=\"0\" Style=\"Poly\" Name=\"Polygon1" +
                "\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><" +
                "/Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"" +
                "3\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" " +
                "/><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo" +
                ".Instrumentation.Styles.Style\" id=\"10\" Name=\"Poly\"><Fill type=\"GarteTo.Framework.Drawing.S" +
                "phericalFill\" id=\"8\" StartColor=\"DarkBlue\" EndColor=\"LightSkyBlue\" Angle=\"225\" Delta=\"0.6\"" +
                " /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"2\" Color=\"Navy\" /><" +
                "/Item></Styles></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(307, 609);
			this.indicatorWidget1.TabIndex = 5;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(310, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 609);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(313, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 609);
			this.propertyGrid1.TabIndex = 3;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(528, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 628);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.indicatorWidget2});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(531, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(349, 628);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"1062.5" +
                ";1875\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=" +
                "\"32\" Center=\"531.25;625\" Radius=\"250\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"29" +
                "\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"12\" Dock=\"Outside\" Distance=\"237.5\" Leng" +
                "th=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"Garte" +
                "To.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" Color=\"Black\" /><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item><Item type=\"Gart" +
                "eTo.Instrumentation.Model.ScaleLabels\" id=\"17\" Distance=\"300\" Divisions=\"10\" Name=\"Scale" +
                "Labels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13" +
                "\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"14\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteT" +
                "o.Framework.Drawing.SolidFill\" id=\"15\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"16\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.Slider\" id=\"26\" Value=\"30\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentat" +
                "ion.Model.ElementCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Model.Polygon\" id" +
                "=\"9\" Radius=\"200\" Sides=\"8\" Style=\"Poly\" Name=\"Polygon1\"><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBinding\" id=\"6\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBinding\" id=\"7\" Expression=\"a()\" PropertyName=\"Angle" +
                "\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"23\" StartWi" +
                "dth=\"31.25\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" i" +
                "d=\"18\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollecti" +
                "on\" id=\"19\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=" +
                "\"r(40px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expression" +
                "Binding\" id=\"21\" Expression=\"r(70px)\" PropertyName=\"EndPoint\" /></Expressions></Item></El" +
                "ements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
                "5\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"28\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBindingCollection\" id=\"31\" /></Item></Elements><Parameters type=\"GarteTo.Instrumen" +
                "tation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.Style" +
                "Collection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"35\" Name=\"Poly\"><" +
                "Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"33\" StartColor=\"DarkBlue\" EndColor" +
                "=\"LightSkyBlue\" Angle=\"225\" Delta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
                "roke\" id=\"34\" Width=\"2\" Color=\"Navy\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 30;
			// 
			// PolygonControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter2,
																		  this.groupBox1});
			this.Name = "PolygonControl";
			this.Size = new System.Drawing.Size(880, 628);
			this.Load += new System.EventHandler(this.PolygonControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wired to Load in InitializeComponent, so every control already exists.
		/// </summary>
		private void PolygonControl_Load(object sender, System.EventArgs e)
		{
			// "Polygon1" must match the element Name in indicatorWidget1's InstrumentationStream.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Polygon1");
		}

		/// <summary>
		/// Called by the grid once per property descriptor; "Sides" passes every ordinal comparison
		/// and is shown, while "Style" fails and is hidden.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Hides these six properties and shows every other one.
			e.Include = e.PropertyDescriptor.Name != "Name"
				&& e.PropertyDescriptor.Name != "Visible"
				&& e.PropertyDescriptor.Name != "Style"
				&& e.PropertyDescriptor.Name != "BreakEventsBubbling"
				&& e.PropertyDescriptor.Name != "RecalculateAll"
				&& e.PropertyDescriptor.Name != "Active";
		}
	}
}
