/*
 * Shows a circle element's editable properties beside a sample gauge. The left group holds a
 * widget and a property grid, and the right group holds a slider gauge ranging from 0 to 50. On
 * load, the grid is bound to the left widget's element named Circle1, and the grid's filter event
 * hides a fixed set of property names.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Sample page that shows the properties of a circle element next to a sample gauge.
	/// </summary>
	public class CircleControl : System.Windows.Forms.UserControl
	{
      private System.Windows.Forms.GroupBox groupBox1;
      private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
      private System.Windows.Forms.Splitter splitter1;
      private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
      private System.Windows.Forms.Splitter splitter2;
      private System.Windows.Forms.GroupBox groupBox2;
      private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CircleControl()
		{
         InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
         this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
             "ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" S" +
             "ize=\"959.375;1903.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"PerpetuumS" +
             "oft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Ins" +
             "trumentation.Model.Circle\" id=\"3\" Center=\"500;500\" Radius=\"400\" Name=\"Circle1\"><Fi" +
             "ll type=\"GarteTo.Framework.Drawing.ConicalFill\" id=\"4\" Angle=\"0\" TotalAngle=" +
             "\"360\" CenterColor=\"White\"><Colors type=\"GarteTo.Framework.Drawing.GradientColo" +
             "rCollection\" id=\"5\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=" +
             "\"6\" Portion=\"0\" Color=\"Yellow\" /><Item type=\"GarteTo.Framework.Drawing.Gradi" +
             "entColor\" id=\"7\" Portion=\"0.25\" Color=\"Red\" /><Item type=\"GarteTo.Framework." +
             "Drawing.GradientColor\" id=\"8\" Portion=\"0.5\" Color=\"Blue\" /><Item type=\"PerpetuumSof" +
             "t.Framework.Drawing.GradientColor\" id=\"9\" Portion=\"0.75\" Color=\"Green\" /></Colors>" +
             "</Fill><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
             "lection\" id=\"10\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
             "\"11\" Width=\"3\" Color=\"Lime\" /></Item></Elements><Parameters type=\"GarteTo.Ins" +
             "trumentation.Model.ParameterCollection\" id=\"12\" /><Expressions type=\"GarteTo" +
             ".Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /><Styles type=\"Perpetu" +
             "umSoft.Instrumentation.Styles.StyleCollection\" id=\"14\" /></root>";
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
         this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
             "ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Meas" +
             "ureUnit=\"Pixel\" Size=\"1071.875;1903.125\" GridStep=\"50\" Name=\"Instrument\" ShowGrid" +
             "=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
             "\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"535.9375" +
             ";951.5625\" Radius=\"535.9375\" Dock=\"Center\" Name=\"Joint1\"><Elements type=\"Perpetuu" +
             "mSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Ins" +
             "trumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><Elements type=\"Perpetu" +
             "umSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.I" +
             "nstrumentation.Model.Slider\" id=\"7\" Value=\"7.9665885454365482\" Name=\"Slider1\"><Elem" +
             "ents type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type" +
             "=\"GarteTo.Instrumentation.Model.Circle\" id=\"9\" Center=\"535.9375;951.5625\" Ra" +
             "dius=\"300\" Style=\"ExCircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instru" +
             "mentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Inst" +
             "rumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Cen" +
             "ter\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Ex" +
             "pression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style" +
             "\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
             "\"13\" Center=\"535.9375;951.5625\" Radius=\"250\" Style=\"InCircle\" Name=\"Circle2\"><Expr" +
             "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"1" +
             "4\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expres" +
             "sion=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo" +
             ".Instrumentation.Model.Needle\" id=\"16\" StartPoint=\"242.89651552405974;1014.92271285" +
             "96624\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"293.66096374159287;1003.94661594776" +
             "35\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
             "el.ExpressionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Mo" +
             "del.ExpressionBinding\" id=\"18\" Expression=\"r(95.94px)\" PropertyName=\"StartPoint\" /><" +
             "Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=" +
             "\"r(79.32px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Mod" +
             "el.ExpressionBinding\" id=\"20\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;N" +
             "eedle&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo." +
             "Instrumentation.Model.NeedlePointCollection\" id=\"21\" /></Item></Elements><Expression" +
             "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" />" +
             "</Item><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"23\" TextAng" +
             "le=\"-90\" Distance=\"201.48951064395519\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"" +
             "><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"24\" UseCultureSettings=\"" +
             "true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
             "scriptor\" id=\"25\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"P" +
             "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item><It" +
             "em type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"27\" Distance=\"234.27284610075" +
             "913\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
             "nBindingCollection\" id=\"28\" /></Item></Elements><Expressions type=\"GarteTo.Inst" +
             "rumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Colorizer type=\"PerpetuumS" +
             "oft.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"30\"><ColorSections type=\"P" +
             "erpetuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"31\"><Item typ" +
             "e=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"32\" Portion=\"1\" Co" +
             "lor=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id" +
             "=\"33\" Portion=\"0.77403846153846156\" Color=\"Yellow\" /><Item type=\"GarteTo.Inst" +
             "rumentation.Model.Drawing.ColorSection\" id=\"34\" Portion=\"0.35096153846153849\" Color=" +
             "\"Lime\" /></ColorSections></Colorizer></Item></Elements><Expressions type=\"PerpetuumS" +
             "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item></Elements>" +
             "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"36\" />" +
             "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
             "id=\"37\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=" +
             "\"38\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"39\" Name=\"ExCircle\"" +
             "><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"40\" FamilyName=\"Mic" +
             "rosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"" +
             "41\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><It" +
             "em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"42\" Name=\"InCircle\"><Font t" +
             "ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"43\" FamilyName=\"Microsoft S" +
             "ans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"44\" EndC" +
             "olor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></Item><Item type=\"Pe" +
             "rpetuumSoft.Instrumentation.Styles.Style\" id=\"45\" Name=\"Needle\"><Font type=\"PerpetuumS" +
             "oft.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Fil" +
             "l type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"47\" Color=\"Black\" /></Item><It" +
             "em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"48\" Name=\"NeedlePressed\"><Fon" +
             "t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"49\" FamilyName=\"Microsoft" +
             " Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"50\" Color=\"" +
             "Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"51\" Name=\"" +
             "ExCircleHot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" Widt" +
             "h=\"4\" Color=\"DodgerBlue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
             "r\" id=\"53\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Dr" +
             "awing.SphericalFill\" id=\"54\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" " +
             "Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"55\"" +
             " Name=\"__Circle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" " +
             "FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Sphe" +
             "ricalFill\" id=\"57\" EndColor=\"DarkGray\" Delta=\"0.4\" Angle=\"225\" /></Item><Item type=" +
             "\"GarteTo.Instrumentation.Styles.Style\" id=\"58\" Name=\"Ld\"><Font type=\"Perpetuum" +
             "Soft.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Microsoft Sans Serif\" />" +
             "<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"60\" EndColor=\"ForestG" +
             "reen\" Delta=\"0.6\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styl" +
             "es.Style\" id=\"61\" Name=\"LdH\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
             "ptor\" id=\"62\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewor" +
             "k.Drawing.SphericalFill\" id=\"63\" EndColor=\"SpringGreen\" Delta=\"0.6\" StartColor=\"Dark" +
             "OliveGreen\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Sty" +
             "le\" id=\"64\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
             "e\" id=\"65\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
             "d=\"66\" FamilyName=\"Microsoft Sans Serif\" /></Item></Styles></root>";
         this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
         this.indicatorWidget2.Maximum = 50;
         this.indicatorWidget2.Minimum = 0;
         this.indicatorWidget2.Name = "indicatorWidget2";
         this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
         this.indicatorWidget2.SliderName = "Slider1";
         this.indicatorWidget2.TabIndex = 0;
         this.indicatorWidget2.Value = 7.966588545436548;
         //
         // CircleControl
         //
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.groupBox2,
                                                                       this.splitter2,
                                                                       this.groupBox1});
         this.Name = "CircleControl";
         this.Size = new System.Drawing.Size(880, 628);
         this.Load += new System.EventHandler(this.CircleControl_Load);
         this.groupBox1.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.ResumeLayout(false);

      }
		#endregion

      private void CircleControl_Load(object sender, System.EventArgs e)
      {
         // The lookup depends on the stream set in InitializeComponent containing an element named
         // Circle1.
         propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Circle1");
      }

      private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
      {
         // A property is kept only if its name matches none of these six. For example, "Name" is
         // hidden, while any unlisted name stays.
         e.Include = e.PropertyDescriptor.Name != "Name"
            && e.PropertyDescriptor.Name != "Visible"
            && e.PropertyDescriptor.Name != "Style"
            && e.PropertyDescriptor.Name != "BreakEventsBubbling"
            && e.PropertyDescriptor.Name != "RecalculateAll"
            && e.PropertyDescriptor.Name != "Active";
      }
   }
}
