/*
 * Shows an instrument widget beside a property grid for one of its elements, next to a second
 * widget that shows a gauge sample. On load, the grid is pointed at the element named Ellipse1 in
 * the first widget's instrument. The grid's filter handler hides a fixed set of properties by
 * name, so only the rest can be edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	public class EllipseControl : UserControl
	{
		GroupBox groupBox1;
		SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		Splitter splitter1;
		GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		Splitter splitter2;
		GroupBox groupBox2;
		GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components;

		public EllipseControl()
		{
			InitializeComponent();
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
			this.groupBox1.Size = new System.Drawing.Size(480, 692);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Siz" +
				"e=\"806.25;2103.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.Ellipse\" id=\"3\" Center=\"400;650\" Size=\"500;900\" Name=\"Ellipse1\"><Fi" +
				"ll type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"4\" Delta=\"0.4\" Angle=\"" +
				"225\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"5\" /></Item></Elements><Parameters type=\"GarteTo.Instrument" +
				"ation.Model.ParameterCollection\" id=\"6\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"7\" /><Styles type=\"GarteTo.Ins" +
				"trumentation.Styles.StyleCollection\" id=\"8\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(258, 673);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(261, 16);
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
			this.propertyGrid1.Location = new System.Drawing.Point(265, 16);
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
			this.splitter2.Location = new System.Drawing.Point(480, 0);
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
			this.groupBox2.Location = new System.Drawing.Point(483, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(353, 692);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
				"<root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"1084.375;2103.125\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"542.1875;1051.5625\" Radius=\"542.1875\" Dock=\"Center\" Name=\"Joint1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"15.267917041041482\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"9\" Visible=\"false\" StartPoint=\"308.96619283494;908.04169559073239\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"284.45440190728738;892.95751655833078\" EndWidth=\"0\" Name=\"Needle1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"r(87.63px)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"r(96.84px)\" PropertyName=\"EndPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"13\" Expression=\"Pressed\" PropertyName=\"Visible\" />" +
				"</Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"14\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.RingSector\" id=\"15\" Size=\"412.5;412.5\" Center=\"542.1875;1051.5625\" Style=\"Sector\" SweepAngle=\"300\" Name=\"RingSector2\" StartAngle=\"120\" Active=\"false\" InternalRadius=\"0.95265927243528592\">" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Silver\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"18\" Expression=\"Center\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"Joint1.StartAngle\" PropertyName=\"StartAngle\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"Joint1.TotalAngle\" PropertyName=\"SweepAngle\" />" +
				"</Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.RingSector\" id=\"21\" Size=\"412.5;412.5\" Center=\"542.1875;1051.5625\" Style=\"Sector\" SweepAngle=\"91.61\" Name=\"RingSector1\" StartAngle=\"120\" Active=\"false\" InternalRadius=\"0.95265927243528592\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"Center\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"Joint1.StartAngle\" PropertyName=\"StartAngle\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"if(Value &gt;0, Joint1.TotalAngle * Scale1.ValueToPercent(Value), 0.01)\" PropertyName=\"SweepAngle\" />" +
				"</Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ellipse\" id=\"26\" Center=\"373.18655277894203;947.56191709473364\" Size=\"148.31172262806771;60.171651806559176\" Style=\"ExCircle\" Angle=\"31.61\" Name=\"Ellipse1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"a()\" PropertyName=\"Angle\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"r(63.5px)\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" />" +
				"</Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"31\" StartPoint=\"410.36676116757479;970.44204533389222\" StartWidth=\"6.25\" Style=\"Needle\" EndPoint=\"329.19307785667297;920.48900945026037\" EndWidth=\"6.25\" Name=\"Needle2\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"r(49.53px)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"r(80.03px)\" PropertyName=\"EndPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" />" +
				"</Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"36\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"37\" Visible=\"false\" StartPoint=\"436.66171169582759;986.62355335127859\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"456.24985298003207;998.67779414155825\" EndWidth=\"0\" Name=\"Needle3\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"39\" Expression=\"r(39.65px)\" PropertyName=\"StartPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"40\" Expression=\"r(32.29px)\" PropertyName=\"EndPoint\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"41\" Expression=\"Pressed\" PropertyName=\"Visible\" />" +
				"</Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"42\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"44\" TextAngle=\"90\" Distance=\"326.74970889897315\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"48\" Distance=\"96.332293832279191\" Name=\"Ticks1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"50\" Length=\"9.375\" Divisions=\"40\" Distance=\"195.96562568149875\" Name=\"Ticks3\" Visible=\"false\" SubDivisions=\"1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"52\" Color=\"Gray\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"53\" Distance=\"292.80143568679824\" Name=\"Ticks2\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"55\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"56\">" +
				"<ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"57\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"58\" Portion=\"1\" Color=\"Red\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"59\" Portion=\"0.77163461538461542\" Color=\"0, 64, 128\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"60\" Portion=\"0.53846153846153844\" Color=\"Black\" />" +
				"</ColorSections></Colorizer></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item>" +
				"</Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"62\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"64\">" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"65\" Name=\"ExCircle\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"66\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"67\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"68\" Name=\"InCircle\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"70\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"71\" Name=\"Needle\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"73\" Color=\"Black\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"74\" Name=\"NeedlePressed\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"76\" Color=\"Red\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"77\" Name=\"ExCircleHot\">" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"78\" Width=\"4\" Color=\"DodgerBlue\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"79\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"80\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"81\" Name=\"Sector\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"83\" Color=\"Gold\" /></Item>" +
				"</Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 50;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(347, 673);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 15.267917041041482;
			// 
			// EllipseControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "EllipseControl";
			this.Size = new System.Drawing.Size(836, 692);
			this.Load += new System.EventHandler(this.EllipseControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void EllipseControl_Load(object sender, EventArgs e)
		{
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Ellipse1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Include is true for every name except the six listed; for example, Name and Style
			// are hidden, while a property such as Center stays in the grid.
			e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" && 
				e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" && 
                e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
		}
	}
}
