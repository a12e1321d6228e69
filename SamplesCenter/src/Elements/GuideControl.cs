/*
 * Builds a two-pane control that shows one gauge with a property grid beside it and a second gauge
 * as a sample. Each indicator widget builds its instrument from the XML in InstrumentationStream.
 * On Load, the grid is bound to the element named "Guide1" in the left widget. The grid's filter
 * event then hides a fixed set of properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace SamplesCenter.Elements
{
	public class GuideControl : System.Windows.Forms.UserControl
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

		public GuideControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            this.groupBox1.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.propertyGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 424);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
                "<root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"521.875;1265.625\" GridStep=\"50\" Name=\"Instrument\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"140.625;1146.875\" EndPoint=\"140.625;46.875\" Name=\"Guide1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"31.25\" Distance=\"1.1368683772161603E-13\" SubLength=\"15.625\" Name=\"Ticks1\" SubDivisions=\"5\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"9\" Distance=\"75.000000000000114\" Name=\"ScaleLabels1\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"26.74114031690512\" Name=\"Slider1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15\" StartPoint=\"40.624999999999943;852.72245651404364\" EndPoint=\"190.62499999999994;852.72245651404364\" EndWidth=\"0\" Name=\"Needle1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Red\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"r(-32px)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(16px)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" />" +
                "<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"23\">" +
                "<ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"24\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"25\" Portion=\"0.5\" Color=\"Blue\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"26\" Portion=\"0.80528846153846156\" Color=\"128, 64, 64\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"27\" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"29\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"31\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0D;
            this.indicatorWidget1.Minimum = 0D;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(167, 405);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(170, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 405);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(173, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(164, 405);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(340, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 424);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(343, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(321, 424);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
                "<root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"984.375;1265.625\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;900\" EndPoint=\"900;900\" Name=\"Guide1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Distance=\"15.625\" Name=\"Ticks1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"10\" TextAngle=\"-90\" Smooth=\"false\" Distance=\"56.25\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"14\" Value=\"35\" Name=\"Slider1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"15\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"16\" StartPoint=\"412.5;1010\" StartWidth=\"30\" EndPoint=\"412.5;970\" EndWidth=\"0\" Name=\"Needle1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Color=\"RoyalBlue\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(110)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(70)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"21\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"22\" StartPoint=\"412.5;900\" EndPoint=\"412.49999999999994;100\" Name=\"Line1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(0px)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"r(-256px)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" Color=\"RoyalBlue\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"28\" Value=\"92.5\" Name=\"Slider2\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"29\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"30\" StartPoint=\"843.75;1010\" StartWidth=\"30\" EndPoint=\"843.75;970\" EndWidth=\"0\" Name=\"Needle1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"31\" Color=\"Red\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"r(110)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"r(70)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"35\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"36\" StartPoint=\"843.75;900\" EndPoint=\"843.75;100\" Name=\"Line1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"39\" Expression=\"r(-256px)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"1\" Color=\"Red\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"42\" Value=\"52.916666666666664\" Name=\"Slider3\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"43\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"44\" StartPoint=\"546.875;1010\" StartWidth=\"30\" EndPoint=\"546.875;970\" EndWidth=\"0\" Name=\"Needle1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"45\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"46\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"r(110)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"48\" Expression=\"r(70)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"49\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"50\" StartPoint=\"546.875;900\" EndPoint=\"546.875;100\" Name=\"Line1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"52\" Expression=\"r(0px)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"53\" Expression=\"r(-256px)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"1\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"55\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"58\" StartPoint=\"150;900\" EndPoint=\"150;100\" Name=\"Guide2\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"59\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"60\" Name=\"Scale2\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"61\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"62\" Distance=\"-20\" Name=\"Ticks2\" SubTicksPosition=\"Far\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"64\" Width=\"1\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"65\" Smooth=\"false\" Distance=\"-39.708731937547036\" Name=\"NumericLabels2\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"66\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"68\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"69\" Value=\"55.078125\" Name=\"Slider4\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"70\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"71\" StartPoint=\"39.999999999999915;459.375\" StartWidth=\"30\" EndPoint=\"79.999999999999915;459.375\" EndWidth=\"0\" Name=\"Needle4\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"72\" Color=\"Black\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"73\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"74\" Expression=\"r(-110)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"75\" Expression=\"r(-70)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"76\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"77\" StartPoint=\"149.99999999999992;459.375\" EndPoint=\"899.99999999999989;459.37499999999983\" Name=\"Line4\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"78\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"79\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"80\" Expression=\"r(240px)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"81\" Width=\"1\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"82\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"83\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"85\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"86\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"87\" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0D;
            this.indicatorWidget2.Minimum = 0D;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(315, 405);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // GuideControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "GuideControl";
            this.Size = new System.Drawing.Size(664, 424);
            this.Load += new System.EventHandler(this.GuideControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void GuideControl_Load(object sender, System.EventArgs e)
        {
            // This relies on InitializeComponent having already set InstrumentationStream, which
            // it does before Load fires.
            this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Guide1");
        }
        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // Include is true only when the name matches none of the six listed, so exactly those
            // six properties are left out of the grid.
            e.Include = e.PropertyDescriptor.Name != "Name" &&
                        e.PropertyDescriptor.Name != "Visible" &&
                        e.PropertyDescriptor.Name != "Style" &&
                        e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                        e.PropertyDescriptor.Name != "RecalculateAll" &&
                        e.PropertyDescriptor.Name != "Active";
        }
    }
}
