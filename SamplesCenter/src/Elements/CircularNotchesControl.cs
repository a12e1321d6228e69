/*
 * Shows two instruments side by side: indicatorWidget1 with a property grid on the left, and
 * indicatorWidget2 with a slider on the right. On load the grid is given the CircularNotches1
 * element of the left instrument, so edits change only that widget. The FilterProperty handler
 * trims the properties the grid lists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Sample page that shows the properties of a circular notches element next to a sample gauge.
	/// </summary>
	public class CircularNotchesControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Its SliderName names the Slider1 element in its own stream, and its Value starts at 30
		/// within the range 0 to 100.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CircularNotchesControl()
		{
			InitializeComponent();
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
                "tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
                "\"8\" Center=\"468.75;468.75\" Radius=\"312.5\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Dra" +
                "wing.SphericalFill\" id=\"6\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0." +
                "6\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" " +
                "/></Item><Item type=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"10\" Center=\"468.75" +
                ";468.75\" Radius=\"312.5\" Count=\"24\" Length=\"62.5\" Name=\"CircularNotches1\"><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /></Item></Elements><P" +
                "arameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"Gar" +
                "teTo.Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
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
                "\"36\" Center=\"531.25;625\" Radius=\"250\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"33" +
                "\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"31\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Outside\" Distance=\"237.5\" Leng" +
                "th=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"Garte" +
                "To.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"Gart" +
                "eTo.Instrumentation.Model.ScaleLabels\" id=\"21\" Distance=\"300\" Divisions=\"10\" Name=\"Scale" +
                "Labels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"17" +
                "\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteT" +
                "o.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.Slider\" id=\"30\" Value=\"30\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentat" +
                "ion.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
                "\"9\" Radius=\"200\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
                "\"6\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\"><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBinding\" id=\"7\" Expression=\"Center\" PropertyName=\"Center\" /><" +
                "/Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"13\" Rad" +
                "ius=\"200\" Count=\"16\" Length=\"78.125\" Name=\"CircularNotches1\"><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"12\"><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBinding\" id=\"10\" Expression=\"Center\" PropertyName=\"Center\" /><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"a()\" PropertyName" +
                "=\"Angle\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" " +
                "StartWidth=\"31.25\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.Solid" +
                "Fill\" id=\"22\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointC" +
                "ollection\" id=\"23\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"26\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expr" +
                "ession=\"r(40px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBinding\" id=\"25\" Expression=\"r(70px)\" PropertyName=\"EndPoint\" /></Expressions></It" +
                "em></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"29\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "indingCollection\" id=\"32\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"35\" /></Item></Elements><Parameters type=\"GarteTo.In" +
                "strumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Style" +
                "s.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"39\" Name=\"" +
                "Poly\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"37\" StartColor=\"DarkBlue\" E" +
                "ndColor=\"LightSkyBlue\" Angle=\"225\" Delta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.S" +
                "impleStroke\" id=\"38\" Width=\"2\" Color=\"Navy\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 30;
			// 
			// CircularNotchesControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter2,
																		  this.groupBox1});
			this.Name = "CircularNotchesControl";
			this.Size = new System.Drawing.Size(880, 628);
			this.Load += new System.EventHandler(this.CircularNotchesControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Wired to Load, so it runs after InitializeComponent has built the instrument from its
		/// stream.
		/// </summary>
		private void CircularNotchesControl_Load(object sender, System.EventArgs e)
		{
			// "CircularNotches1" must match the element Name in indicatorWidget1's InstrumentationStream.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("CircularNotches1");
		}

		/// <summary>
		/// The comparisons are ordinal and case-sensitive, so a property named "name" or "visible"
		/// would still be shown.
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
