/*
 * Builds a page with two instrument widgets side by side. The left group pairs indicatorWidget1
 * with a property grid, and the right group shows indicatorWidget2 as a sample. On Load, the grid
 * is pointed at one element of the left instrument, so edits in the grid change that element
 * directly. The grid's FilterProperty event then decides which of the element's properties are
 * listed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Sample page that shows the properties of a star element next to a sample gauge.
	/// </summary>
	public class StarControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Stays empty until StarControl_Load gives it a selected object.
		/// </summary>
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Value 70 within Minimum 0 and Maximum 100 drives the slider named by SliderName in its
		/// stream.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public StarControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so this branch is skipped and only
			// base.Dispose releases the child controls.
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
                "tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Star\" id=\"9" +
                "\" Center=\"468.75;468.75\" Radius=\"312.5\" InternalRadius=\"0.45\" Points=\"5\" Name=\"Star1\"><Fil" +
                "l type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"6\" StartColor=\"DarkOrange\" EndColor=\"" +
                "Yellow\" Angle=\"225\" Delta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
                "=\"7\" Width=\"2\" Color=\"Goldenrod\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"8\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentatio" +
                "n.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleColle" +
                "ction\" id=\"5\" /></root>";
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
                "\"28\" Center=\"531.25;625\" Radius=\"250\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"26\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"25" +
                "\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"8\" Dock=\"Outside\" Distance=\"237.5\" Lengt" +
                "h=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteT" +
                "o.Framework.Drawing.SimpleStroke\" id=\"6\" Width=\"1\" Color=\"Black\" /><Expressions type=\"Gart" +
                "eTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.ScaleLabels\" id=\"13\" Distance=\"300\" Divisions=\"10\" Name=\"ScaleLab" +
                "els1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"9\" Us" +
                "eCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
                "ontDescriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Fr" +
                "amework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.Slider\" id=\"22\" Value=\"70\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation." +
                "Model.ElementCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.Star\" id=\"12\" R" +
                "adius=\"68.75\" InternalRadius=\"0.45\" Points=\"5\" Name=\"Star1\"><Fill type=\"GarteTo.Framework." +
                "Drawing.SphericalFill\" id=\"6\" StartColor=\"DarkOrange\" EndColor=\"Yellow\" Angle=\"225\" Delta=" +
                "\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"1\" Color=\"Gold" +
                "enrod\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"11\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"8\" Expression=\"Cen" +
                "ter\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBinding\" id=\"9\" Expression=\"a() + 90\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBinding\" id=\"10\" Expression=\"15px + Value / 5 * 1px\" Property" +
                "Name=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=" +
                "\"19\" StartWidth=\"31.25\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing." +
                "SolidFill\" id=\"14\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedleP" +
                "ointCollection\" id=\"15\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"18\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\"" +
                " Expression=\"r(40px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBinding\" id=\"17\" Expression=\"r(70px)\" PropertyName=\"EndPoint\" /></Expressions" +
                "></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
                "ction\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"24\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"27\" /></Item></Elements><Parameters type=\"Garte" +
                "To.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation." +
                "Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"31\" N" +
                "ame=\"Poly\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"29\" StartColor=\"DarkBl" +
                "ue\" EndColor=\"LightSkyBlue\" Angle=\"225\" Delta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Draw" +
                "ing.SimpleStroke\" id=\"30\" Width=\"2\" Color=\"Navy\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 70;
			// 
			// StarControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter2,
																		  this.groupBox1});
			this.Name = "StarControl";
			this.Size = new System.Drawing.Size(880, 628);
			this.Load += new System.EventHandler(this.StarControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs on Load, after InitializeComponent has filled indicatorWidget1 from its stream, so
		/// the lookup has an instrument to search.
		/// </summary>
		private void StarControl_Load(object sender, System.EventArgs e)
		{
			// "Star1" must match the element Name in indicatorWidget1's InstrumentationStream.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Star1");
		}

		/// <summary>
		/// The grid raises this once for each property descriptor, and e.Include decides whether
		/// that row is listed.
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
