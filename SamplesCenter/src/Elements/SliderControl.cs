/*
 * Builds a sample page for a slider: two indicator widgets, each loaded from an instrument
 * description embedded as XML. The left group holds the first widget, a splitter and a property
 * grid, and the right group fills the remaining space with the second widget. On Load, the grid is
 * bound to the first widget's element named Slider1. The grid's FilterProperty event then hides a
 * fixed set of that element's properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Styles;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public class SliderControl : UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SliderControl()
		{
			// This call is required by the Windows.Forms Designer.

			InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if( components != null )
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
            this.groupBox1.Size = new System.Drawing.Size(384, 408);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"659.375;1215.625\" GridStep=\"50\" Name=\"Instrument\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"329.6875;607.8125\" Margins=\"46.875; 46.875; 46.875; 46.875\" Radius=\"282.8125\" TotalAngle=\"306.86\" Dock=\"Center\" Name=\"Joint1\" StartAngle=\"116.57\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"5\" Size=\"389.87499999999858;389.87499999999858\" Center=\"329.6875;607.8125\" StartAngle=\"116.57\" SweepAngle=\"306.86\" Name=\"Pie1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6\" Color=\"Navy\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"8\" Expression=\"Joint1.Center\" PropertyName=\"Center\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"9\" Expression=\"[Ticks1.Distance * 2 - 10px, Ticks1.Distance * 2 - 10px]\" PropertyName=\"Size\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"11\" Name=\"Scale1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"12\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"13\" TextAngle=\"90\" Dock=\"Inside\" Distance=\"262.31249999999955\" Name=\"ScaleLabels1\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"14\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"15\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"17\" Length=\"31.25\" Dock=\"Inside\" Distance=\"210.56249999999912\" SubLength=\"15.625\" Name=\"Ticks1\" SubDivisions=\"5\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"19\" Width=\"1\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"20\" Value=\"88.7693608310187\" Name=\"Slider1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"21\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"22\" StartPoint=\"329.6875;607.8125\" StartWidth=\"25\" EndPoint=\"559.182924631463;734.85461006384583\" EndWidth=\"0\" Name=\"Needle1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"23\" Color=\"Lime\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"r(0px)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"r(ScaleLabels1.Distance)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" />" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"28\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"32\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"34\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(211, 389);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(214, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 389);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(217, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(164, 389);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(384, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 408);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(387, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(297, 408);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"909.375;1215.625\" GridStep=\"50\" Name=\"Instrument\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"236.22047244094489;708.66141732283472\" Radius=\"114.98523622047247\" TotalAngle=\"220.26\" Name=\"Joint1\" StartAngle=\"158.07\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"220\" Name=\"Scale1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"131.54808049485209\" BreakEventsBubbling=\"true\" Name=\"Slider1\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"9\" StartPoint=\"236.22047244094489;708.66141732283472\" StartWidth=\"100\" Style=\"P\" EndPoint=\"337.71151565001304;426.35029790254856\" EndWidth=\"40\" Name=\"Needle1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"r(300)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"13\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"14\" Center=\"236.22047244094489;708.66141732283472\" Radius=\"74.7454725448895\" Style=\"S1\" Name=\"Circle1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"17\" Center=\"236.22047244094489;708.66141732283472\" Radius=\"50.79573962338273\" Style=\"S2\" Name=\"Circle2\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"20\" Center=\"337.71151565001304;426.35029790254856\" Radius=\"121.89485265653826\" TotalAngle=\"354.25\" Name=\"Joint2\" StartAngle=\"109.77\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"21\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"22\" Maximum=\"360\" Name=\"Scale2\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"24\" Value=\"212.17235838301568\" BreakEventsBubbling=\"true\" Name=\"Slider2\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"25\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"26\" StartPoint=\"337.71151565001304;426.35029790254856\" StartWidth=\"70\" Style=\"P\" EndPoint=\"487.62632582429967;293.96619881807544\" EndWidth=\"30\" Name=\"Needle1_1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"r(200)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"30\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"31\" Center=\"337.71151565001304;426.35029790254856\" Radius=\"52.885702899665887\" Style=\"S1\" Name=\"Circle1_2\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"34\" Center=\"337.71151565001304;426.35029790254856\" Radius=\"34.440175931412078\" Style=\"S2\" Name=\"Circle2_2\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"37\" Center=\"487.62632582429967;293.96619881807544\" Radius=\"111.86023622047247\" TotalAngle=\"360\" Name=\"Joint3\" StartAngle=\"138.55\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"38\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"39\" Maximum=\"360\" Name=\"Scale3\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"40\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"41\" Value=\"242.55220158367612\" BreakEventsBubbling=\"true\" Name=\"Slider4\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"42\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"43\" StartPoint=\"487.62632582429967;293.96619881807544\" StartWidth=\"60\" Style=\"P\" EndPoint=\"627.56728101947886;347.97109729090721\" ShowMode=\"ShowLeft\" EndWidth=\"0\" Name=\"Needle2_3\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"45\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"46\" Expression=\"r(150)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"47\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"49\" Value=\"208.45144641281814\" BreakEventsBubbling=\"true\" Name=\"Slider3\">" +
                "<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"50\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"51\" StartPoint=\"487.62632582429967;293.96619881807544\" StartWidth=\"60\" Style=\"P\" EndPoint=\"633.78268731764854;260.227230324277\" ShowMode=\"ShowRigth\" EndWidth=\"0\" Name=\"Needle1_3\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"52\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"53\" Expression=\"r(0)\" PropertyName=\"StartPoint\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"54\" Expression=\"r(150)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"55\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"56\" Center=\"487.62632582429967;293.96619881807544\" Radius=\"34.135702899665944\" Style=\"S1\" Name=\"Circle1_2\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"58\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"62\" Expression=\"r(200)\" PropertyName=\"Center\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"63\" Expression=\"a()\" PropertyName=\"StartAngle\" /></Expressions></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"66\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"67\" Expression=\"r(300)\" PropertyName=\"Center\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"68\" Expression=\"a()\" PropertyName=\"StartAngle\" /></Expressions></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"69\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"72\" Center=\"237.5;793.75\" Size=\"259.37500000000023;18.749999999999886\" Style=\"P\" Name=\"Rectangle1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"73\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"74\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"76\">" +
                "<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"77\" Name=\"S1\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"79\" EndColor=\"Bisque\" StartColor=\"SaddleBrown\" Angle=\"225\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"80\" Name=\"S2\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"82\" StartColor=\"Orange\" Angle=\"225\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"83\" Name=\"P\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"84\" FamilyName=\"Microsoft Sans Serif\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"85\" Color=\"Gray\" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(291, 389);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // SliderControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "SliderControl";
            this.Size = new System.Drawing.Size(684, 408);
            this.Load += new System.EventHandler(this.SliderControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void SliderControl_Load(object sender, EventArgs e)
        {
            // This runs on Load, after InitializeComponent has assigned the XML stream. The name
            // must match the Slider element's Name attribute in indicatorWidget1's stream.
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Slider1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // Include is true only when the name is none of the six listed, so Value stays visible
            // while Style is hidden.
            e.Include = e.PropertyDescriptor.Name != "Name"
                  && e.PropertyDescriptor.Name != "Visible"
                  && e.PropertyDescriptor.Name != "Style"
                  && e.PropertyDescriptor.Name != "BreakEventsBubbling"
                  && e.PropertyDescriptor.Name != "RecalculateAll"
                  && e.PropertyDescriptor.Name != "Active";
        }
    }
}
