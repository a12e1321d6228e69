/*
 * Builds a two-panel page for the odometer element: on the left, an odometer widget with a
 * property grid beside it; on the right, a sample widget. InitializeComponent lays out the panels
 * and loads each widget's instrument from its XML stream. On Load, the grid's selected object
 * becomes the odometer element taken from the left widget's instrument. The grid's FilterProperty
 * handler then decides which of that element's properties are listed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Framework;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Sample page for the Odometer element.
	/// </summary>
	public class OdometerControl : System.Windows.Forms.UserControl
	{
		#region Instance Members

		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Edits the left widget's odometer element, which is selected on Load;
		/// propertyGrid1_FilterProperty_1 decides which of its properties appear.
		/// </summary>
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Hosts the odometer that the property grid edits. InitializeComponent sets both its
		/// Minimum and Maximum to 0.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		/// <summary>
		/// No Dock is set here, so the Splitter default of Left applies, placing it between the two
		/// group boxes.
		/// </summary>
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Its slider "Slider1" moves over 0 to 100, and the odometer inside it is bound to the
		/// slider's Value.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent creates indicatorWidget1 and propertyGrid1, which
		/// OdometerControl_Load reads.
		/// </summary>
		public OdometerControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when disposing; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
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
			this.groupBox1.Size = new System.Drawing.Size(384, 616);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" M" +
				"easureUnit=\"Pixel\" Size=\"509.375;1865.625\" GridStep=\"50\" Name=\"Instrument\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Specialized.Odometer\" id=\"3\" Cen" +
				"ter=\"237.5;115.625\" Value=\"123\" Size=\"393.75;87.5\" Name=\"Odometer1\"><FirstDi" +
				"gitForeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4\" Color=\"Bl" +
				"ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"5\" Size" +
				"=\"20\" FamilyName=\"Arial\" /><ForeFill type=\"GarteTo.Framework.Drawing.Sol" +
				"idFill\" id=\"6\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"7\" /><Stroke type=\"GarteTo.Fr" +
				"amework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /><FirstDigitBackFill type=\"Per" +
				"petuumSoft.Framework.Drawing.MultiGradientFill\" id=\"9\" Angle=\"90\"><Colors type" +
				"=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"10\"><Item type=" +
				"\"GarteTo.Framework.Drawing.GradientColor\" id=\"11\" Portion=\"0\" Color=\"Re" +
				"d\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"12\" Portio" +
				"n=\"0.5\" Color=\"255, 255, 192\" /><Item type=\"GarteTo.Framework.Drawing.Gr" +
				"adientColor\" id=\"13\" Portion=\"1\" Color=\"Red\" /></Colors></FirstDigitBackFill>" +
				"<BackFill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"14\" Angl" +
				"e=\"90\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" i" +
				"d=\"15\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"16\" Porti" +
				"on=\"0\" Color=\"32, 32, 32\" /><Item type=\"GarteTo.Framework.Drawing.Gradien" +
				"tColor\" id=\"17\" Portion=\"0.5\" Color=\"White\" /><Item type=\"GarteTo.Framew" +
				"ork.Drawing.GradientColor\" id=\"18\" Portion=\"1\" Color=\"32, 32, 32\" /></Colors><" +
				"/BackFill></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mode" +
				"l.ParameterCollection\" id=\"19\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"20\" /><Styles type=\"GarteTo.Instr" +
				"umentation.Styles.StyleCollection\" id=\"21\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(163, 597);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(166, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 597);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(169, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 597);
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
			this.splitter2.Size = new System.Drawing.Size(3, 616);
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
			this.groupBox2.Size = new System.Drawing.Size(325, 616);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" " +
				"Size=\"996.875;1865.625\" GridStep=\"12.5\" Name=\"Instrument\" ShowGrid=\"false\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"300;1150" +
				"\" EndPoint=\"300;100\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentati" +
				"on.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation" +
				".Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Ticks\" id=\"7\" Length=\"12.5\" Style=\"Default\" Distance=\"-32.357620817977335\" " +
				"SubLength=\"6.25\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"9\" Length=\"12.5\" Style=" +
				"\"Default\" Distance=\"20.69770429363151\" SubLength=\"6.25\" Name=\"Ticks2\"><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"10\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"11\" Va" +
				"lue=\"62.5\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"12\"><Item type=\"GarteTo.Instrumentation.Model.Needle" +
				"\" id=\"13\" StartPoint=\"299.99999999999989;493.75\" StartWidth=\"12.5\" Active=\"fals" +
				"e\" Style=\"InactiveStyle\" EndPoint=\"299.99999999999983;100\" EndWidth=\"12.5\" Name=" +
				"\"InactiveZone\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBinding\" id=\"15\" Expression=\"Center\" PropertyName=\"StartPoint\" /><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"r(Ma" +
				"ximum, 0)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"PerpetuumS" +
				"oft.Instrumentation.Model.NeedlePointCollection\" id=\"17\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Needle\" id=\"18\" StartPoint=\"300;1150\" StartWid" +
				"th=\"12.5\" Active=\"false\" Style=\"ActiveStyle\" EndPoint=\"299.99999999999989;493.7" +
				"5\" EndWidth=\"12.5\" Name=\"ActiveZone\"><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"19\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(Minimum, 0)\" PropertyNa" +
				"me=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ng\" id=\"21\" Expression=\"r(0)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoin" +
				"ts type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"23\" Siz" +
				"e=\"101.83833145159875;37.055362116916285\" Center=\"299.99999999999989;493.75\" Style" +
				"=\"SliderStyle1\" Name=\"RoundedRectangle1\"><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"24\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"if(Hot, &quot;SliderSty" +
				"le1Hot&quot;, &quot;SliderStyle1&quot;)\" PropertyName=\"Style\" /><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"Center\" Proper" +
				"tyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.M" +
				"odel.RoundedRectangle\" id=\"27\" Size=\"79.709435121734856;28.759426436760236\" Center" +
				"=\"299.99999999999989;493.75\" Style=\"SliderStyle\" Name=\"RoundedRectangle2\"><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"28\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Ex" +
				"pression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Line\" id=\"30\" StartPoint=\"265.84374999999989;493.75\"" +
				" Style=\"NeedleStyle\" EndPoint=\"332.90624999999989;493.75\" Name=\"Line1\"><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\"><" +
				"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expressi" +
				"on=\"r(10.53px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBinding\" id=\"33\" Expression=\"r(-10.93px)\" PropertyName=\"StartP" +
				"oint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34" +
				"\" Expression=\"if(Pressed, &quot;NeedleStylePressed&quot;, &quot;NeedleStyle&quot;)\" Pr" +
				"opertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.Specialized.Odometer\" id=\"35\" Active=\"false\" Center=\"300;1212.5\" Value=\"6" +
				"2.5\" Size=\"175;75\" Name=\"Odometer1\"><FirstDigitForeFill type=\"GarteTo.Fram" +
				"ework.Drawing.SolidFill\" id=\"36\" Color=\"Blue\" /><Font type=\"GarteTo.Framew" +
				"ork.Drawing.FontDescriptor\" id=\"37\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" Fam" +
				"ilyName=\"Arial\" Italic=\"Off\" /><ForeFill type=\"GarteTo.Framework.Drawing.S" +
				"olidFill\" id=\"38\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"39\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBinding\" id=\"40\" Expression=\"Value\" PropertyName=\"Value\"" +
				" /></Expressions><FirstDigitBackFill type=\"GarteTo.Framework.Drawing.MultiGra" +
				"dientFill\" id=\"41\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawing.Grad" +
				"ientColorCollection\" id=\"42\"><Item type=\"GarteTo.Framework.Drawing.Gradien" +
				"tColor\" id=\"43\" Portion=\"0\" Color=\"Red\" /><Item type=\"GarteTo.Framework." +
				"Drawing.GradientColor\" id=\"44\" Portion=\"0.5\" Color=\"255, 255, 192\" /><Item type" +
				"=\"GarteTo.Framework.Drawing.GradientColor\" id=\"45\" Portion=\"1\" Color=\"Red" +
				"\" /></Colors></FirstDigitBackFill><BackFill type=\"GarteTo.Framework.Drawing." +
				"MultiGradientFill\" id=\"46\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Dra" +
				"wing.GradientColorCollection\" id=\"47\"><Item type=\"GarteTo.Framework.Drawin" +
				"g.GradientColor\" id=\"48\" Portion=\"0\" Color=\"32, 32, 32\" /><Item type=\"Perpetuum" +
				"Soft.Framework.Drawing.GradientColor\" id=\"49\" Portion=\"0.5\" Color=\"White\" /><Ite" +
				"m type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"50\" Portion=\"1\" Color=" +
				"\"32, 32, 32\" /></Colors></BackFill></Item></Elements><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /></Item></Elemen" +
				"ts><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"52\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.Sing" +
				"leColorColorizer\" id=\"53\" Color=\"138, 145, 138\" /></Item></Elements><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" />" +
				"</Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCo" +
				"llection\" id=\"55\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"56\" /><Styles type=\"GarteTo.Instrumentation.Styles" +
				".StyleCollection\" id=\"57\"><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
				" id=\"58\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
				"ke\" id=\"59\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"60\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework" +
				".Drawing.SolidFill\" id=\"61\" /></Item><Item type=\"GarteTo.Instrumentation.Styl" +
				"es.Style\" id=\"62\" Name=\"NeedleStyle\"><Stroke type=\"GarteTo.Framework.Drawin" +
				"g.SimpleStroke\" id=\"63\" Width=\"3\" Color=\"DarkGreen\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"64\" FamilyName=\"Microsoft Sans Serif\" /><Fill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"65\" Color=\"Black\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"66\" Name=\"SliderStyle" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientF" +
				"ill\" id=\"68\" EndColor=\"Gainsboro\" Angle=\"30\" StartColor=\"DarkGray\" /></Item><It" +
				"em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"69\" Name=\"SliderStyle1\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" FamilyName=\"Mi" +
				"crosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill" +
				"\" id=\"71\" EndColor=\"Gainsboro\" Angle=\"210\" StartColor=\"DarkGray\" /></Item><Item " +
				"type=\"GarteTo.Instrumentation.Styles.Style\" id=\"72\" Name=\"LabelsStyle\"><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"73\" Size=\"7\" FamilyName" +
				"=\"Microsoft Sans Serif\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.S" +
				"tyle\" id=\"74\" Name=\"ActiveStyle\"><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.F" +
				"ramework.Drawing.LinearGradientFill\" id=\"76\" EndColor=\"MidnightBlue\" StartColor=\"C" +
				"ornflowerBlue\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=" +
				"\"77\" Name=\"InactiveStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"78\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewor" +
				"k.Drawing.LinearGradientFill\" id=\"79\" EndColor=\"DarkGray\" Angle=\"180\" StartColor=\"" +
				"Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"80\" " +
				"Name=\"LevelStyle\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"81" +
				"\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"83\" Color=\"Cornsilk\" /></Item><Item type=\"GarteTo.Instrumentation." +
				"Styles.Style\" id=\"84\" Name=\"CurrentValueStyle\"><Font type=\"GarteTo.Framework" +
				".Drawing.FontDescriptor\" id=\"85\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"86\" Color=\"RoyalBlue\" /></Item><Item " +
				"type=\"GarteTo.Instrumentation.Styles.Style\" id=\"87\" Name=\"SliderStyle1Hot\"><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"88\" Width=\"1\" Color" +
				"=\"CornflowerBlue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"89\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawin" +
				"g.LinearGradientFill\" id=\"90\" EndColor=\"Gainsboro\" Angle=\"210\" StartColor=\"DarkGra" +
				"y\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"91\" Name=" +
				"\"NeedleStylePressed\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"92\" Width=\"2\" Color=\"Lime\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"93\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Fr" +
				"amework.Drawing.SolidFill\" id=\"94\" Color=\"Red\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(319, 597);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 62.5;
			// 
			// OdometerControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "OdometerControl";
			this.Size = new System.Drawing.Size(712, 616);
			this.Load += new System.EventHandler(this.OdometerControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void OdometerControl_Load(object sender, System.EventArgs e)
		{
			// "Odometer1" must match the element Name stored in indicatorWidget1's instrument
			// stream, so the grid edits that odometer directly.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Odometer1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property is listed only when its name is none of these six; the comparison is
			// case-sensitive.
			e.Include = e.PropertyDescriptor.Name != "Name" 
				&& e.PropertyDescriptor.Name != "Visible"
				&& e.PropertyDescriptor.Name != "Style" 
				&& e.PropertyDescriptor.Name != "BreakEventsBubbling" 
				&& e.PropertyDescriptor.Name != "RecalculateAll"
				&& e.PropertyDescriptor.Name != "Active";
		}
	}
}
