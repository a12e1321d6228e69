/*
 * Shows four instruments, each an IndicatorWidget loaded from an embedded XML description whose
 * slider is bound to a value from 0 to 100, with a link beneath it. Init stores each widget in its
 * link's Tag. The shared click handler reads that Tag, opens a designer dialog on a serialized
 * copy of the widget's instrument, and on OK gives the widget the edited instrument.
 */
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Level instruments on guide and joint trajectories.
	/// </summary>
	public class LevelControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget3;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.LinkLabel linkLabel4;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LevelControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init tags the links with their instruments, so it must follow InitializeComponent.
			Init();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null here, and only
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
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget3 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Increment = 1;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"343.75" +
                ";812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"28\" Center=\"171.875;406.25\" Size=\"331.25;800\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"25\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"34\" StartPoint=\"187.5;718." +
                "75\" EndPoint=\"187.5;62.5\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.Elem" +
                "entCollection\" id=\"32\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"31\" Minimum=\"0" +
                "\" Maximum=\"100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
                "ion\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distan" +
                "ce=\"-43.75\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><St" +
                "roke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"21\" Distance=\"-100\" Divisions=\"" +
                "10\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.Tex" +
                "tFormat\" id=\"17\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo." +
                "Framework.Drawing.FontDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fi" +
                "ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"G" +
                "arteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"Gar" +
                "teTo.Instrumentation.Model.Slider\" id=\"24\" Value=\"35\" Name=\"Slider1\"><Elements type=\"Garte" +
                "To.Instrumentation.Model.ElementCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.LinearLevel\" id=\"7\" Distance=\"0\" Dock=\"Center\" Width=\"43.75\" StartColor=\"SeaGreen\" End" +
                "Color=\"Lime\" Name=\"LinearLevel1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
                "d=\"5\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.RoundedRectangle\" id=\"13\" Size=\"81.25;37.5\" Radius=\"12.5\" Style=\"Knob" +
                "\" Name=\"RoundedRectangle1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Wi" +
                "dth=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"12\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"9\" " +
                "Expression=\"r(0)\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBinding\" id=\"10\" Expression=\"a() + 90\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"if(Pressed, &quot;KnobPressed&quo" +
                "t;, &quot;Knob&quot;)\" PropertyName=\"Style\" /></Expressions></Item></Elements><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item></Eleme" +
                "nts><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" " +
                "/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
                "ection\" id=\"33\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"39\" Center=\"" +
                "171.875;768.75\" Size=\"312.5;56.25\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.Fon" +
                "tDescriptor\" id=\"35\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"Ga" +
                "rteTo.Framework.Drawing.SolidFill\" id=\"36\" Color=\"DimGray\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"37\" Expression=\"format(Slider1.Value, &quot;0&quot;)\" Prop" +
                "ertyName=\"Text\" /></Expressions></Item></Elements><Parameters type=\"GarteTo.Instrumentatio" +
                "n.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleColle" +
                "ction\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"2\" Name=\"Knob\"><Fill t" +
                "ype=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"1\" StartColor=\"DimGray\" EndColor=\"Gainsb" +
                "oro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id" +
                "=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"3\" StartC" +
                "olor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(110, 260);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 35;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 270);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(110, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Increment = 1;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"812.5;" +
                "343.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"30\" Center=\"406.25;171.875\" Size=\"800;331.25\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"27\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"28\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"36\" StartPoint=\"62.5;156.2" +
                "5\" EndPoint=\"750;156.25\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
                "ntCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"33\" Minimum=\"0\"" +
                " Maximum=\"100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
                "on\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18\" Dock=\"Inside\" Distanc" +
                "e=\"62.5\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Strok" +
                "e type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"16\" Width=\"1\" Color=\"Black\" /><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></Item><It" +
                "em type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"23\" Distance=\"106.25\" Divisions=\"1" +
                "0\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.Text" +
                "Format\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
                "ramework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fil" +
                "l type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"21\" Color=\"Black\" /><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item><Item type=\"Gart" +
                "eTo.Instrumentation.Model.Slider\" id=\"26\" Value=\"70\" Name=\"Slider1\"><Elements type=\"GarteT" +
                "o.Instrumentation.Model.ElementCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Mod" +
                "el.RangedLevel\" id=\"9\" Distance=\"0\" AlignmentMode=\"Center\" StartWidth=\"6.25\" EndWidth=\"75\"" +
                " StartColor=\"Gold\" Name=\"RangedLevel1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
                "=\"6\" Color=\"Orange\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                "llection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"7\" Expre" +
                "ssion=\"Value\" PropertyName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.RoundedRectangle\" id=\"15\" Size=\"37.5;93.75\" Radius=\"12.5\" Style=\"Knob\" Name=\"Rou" +
                "ndedRectangle1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" Co" +
                "lor=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expressio" +
                "n=\"r(0)\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ng\" id=\"12\" Expression=\"a() + 90\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"13\" Expression=\"if(Pressed, &quot;KnobPressed&quot;, &quot" +
                ";Knob&quot;)\" PropertyName=\"Style\" /></Expressions></Item></Elements><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Elements><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /></Item>" +
                "</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"35\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"41\" Center=\"406.25;30" +
                "0\" Size=\"781.25;56.25\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
                " id=\"37\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteTo.Framew" +
                "ork.Drawing.SolidFill\" id=\"38\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBindingCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBinding\" id=\"39\" Expression=\"format(Slider1.Value, &quot;0&quot;) &amp; &quot;%&quo" +
                "t;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Parameters type=\"GarteTo.Instru" +
                "mentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.St" +
                "yleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"2\" Name=\"Knob\"" +
                "><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"1\" StartColor=\"DimGray\" EndColor" +
                "=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.S" +
                "tyle\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"3" +
                "\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></" +
                "root>";
			this.widget2.Location = new System.Drawing.Point(126, 8);
			this.widget2.Maximum = 100;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(260, 110);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 70;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(126, 120);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(260, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget3
			// 
			this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget3.Increment = 1;
			this.widget3.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"625;62" +
                "5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"33" +
                "\" Center=\"312.5;312.5\" Radius=\"300\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.S" +
                "phericalFill\" id=\"31\" StartColor=\"WhiteSmoke\" EndColor=\"Silver\" Angle=\"225\" Delta=\"0.6\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /></" +
                "Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"39\" Center=\"312.5;312.5\" Radius=" +
                "\"250\" StartAngle=\"150\" TotalAngle=\"240\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentat" +
                "ion.Model.ElementCollection\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"" +
                "36\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"34\"" +
                "><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"11\" Dock=\"Inside\" Distance=\"243.75\" L" +
                "ength=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"Ga" +
                "rteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" Color=\"Black\" /><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /></Item><Item type=\"Ga" +
                "rteTo.Instrumentation.Model.ScaleLabels\" id=\"16\" Distance=\"168.75\" Divisions=\"10\" Name=\"Sc" +
                "aleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
                "\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
                "awing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"14\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Slider\" id=\"30\" Value=\"60\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.LinearLe" +
                "vel\" id=\"8\" Distance=\"212.5\" Width=\"31.25\" StartColor=\"Blue\" EndColor=\"Red\" Name=\"LinearLe" +
                "vel1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\"" +
                "><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"6\" Expression=\"Value\" Pr" +
                "opertyName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle" +
                "\" id=\"21\" Radius=\"25\" Name=\"Circle2\" Style=\"Knob\"><Stroke type=\"GarteTo.Framework.Drawing." +
                "SimpleStroke\" id=\"17\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBinding\" id=\"18\" Expression=\"r(Joint1.Radius + 2px)\" PropertyName=\"Center\" /><Item" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"if(Pressed, &q" +
                "uot;KnobPressed&quot;, &quot;Knob&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Ite" +
                "m type=\"GarteTo.Instrumentation.Model.Label\" id=\"27\" Size=\"187.5;62.5\" Name=\"Label1\"><Font" +
                " type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"22\" FamilyName=\"Microsoft Sans Serif\"" +
                " Size=\"12\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"23\" Color=\"Dim" +
                "Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "26\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"Cente" +
                "r + [0, 25px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBinding\" id=\"25\" Expression=\"format(Value, &quot;0&quot;)\" PropertyName=\"Text\" /></Expres" +
                "sions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"29\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"38\" /></Item></Elements><Parameters type=\"" +
                "GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumenta" +
                "tion.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"" +
                "2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"1\" StartColor=\"Dim" +
                "Gray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Framework.Drawing.Spheri" +
                "calFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></It" +
                "em></Styles></root>";
			this.widget3.Location = new System.Drawing.Point(394, 8);
			this.widget3.Maximum = 100;
			this.widget3.Minimum = 0;
			this.widget3.Name = "widget3";
			this.widget3.Size = new System.Drawing.Size(200, 200);
			this.widget3.SliderName = "Slider1";
			this.widget3.TabIndex = 4;
			this.widget3.Value = 60;
			// 
			// linkLabel3
			// 
			this.linkLabel3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel3.Location = new System.Drawing.Point(394, 210);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(200, 20);
			this.linkLabel3.TabIndex = 5;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "Run designer";
			this.linkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.Increment = 1;
			this.widget4.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"625;62" +
                "5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"34" +
                "\" Center=\"312.5;312.5\" Radius=\"300\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.S" +
                "phericalFill\" id=\"32\" StartColor=\"DarkSlateGray\" EndColor=\"LightCyan\" Angle=\"225\" Delta=\"0" +
                ".6\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"40\" Center=\"312.5;312.5\" R" +
                "adius=\"250\" StartAngle=\"150\" TotalAngle=\"240\" Name=\"Joint1\"><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.Scale" +
                "\" id=\"37\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i" +
                "d=\"35\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"12\" Dock=\"Inside\" Distance=\"24" +
                "3.75\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke ty" +
                "pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" Color=\"Black\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"17\" Distance=\"168.75\" Divisions=\"10\" N" +
                "ame=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextForm" +
                "at\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Frame" +
                "work.Drawing.FontDescriptor\" id=\"14\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill ty" +
                "pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"Black\" /><Expressions type=\"GarteT" +
                "o.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item><Item type=\"GarteTo." +
                "Instrumentation.Model.Slider\" id=\"31\" Value=\"45\" Name=\"Slider1\"><Elements type=\"GarteTo.In" +
                "strumentation.Model.ElementCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.R" +
                "angedLevel\" id=\"9\" Distance=\"206.25\" AlignmentMode=\"Near\" StartWidth=\"3.125\" EndWidth=\"68." +
                "75\" StartColor=\"Teal\" Name=\"RangedLevel1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\"" +
                " id=\"6\" Color=\"MediumSeaGreen\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
                "d=\"7\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Circle\" id=\"22\" Radius=\"25\" Name=\"Circle2\" Style=\"Knob\"><Stroke type=" +
                "\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" Color=\"DimGray\" /><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\"><Item type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(Joint1.Radius + 2px)\" Pr" +
                "opertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\"" +
                " Expression=\"if(Pressed, &quot;KnobPressed&quot;, &quot;Knob&quot;)\" PropertyName=\"Style\" " +
                "/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"28\" Size=\"187." +
                "5;62.5\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"23\" Family" +
                "Name=\"Microsoft Sans Serif\" Size=\"12\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.So" +
                "lidFill\" id=\"24\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "\" id=\"25\" Expression=\"Center + [0, 25px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"format(Value, &quot;0&quot;)\" Pro" +
                "pertyName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"30\" /></Item></Elements><Expressions type=\"Gart" +
                "eTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /></Item></" +
                "Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Style" +
                "s type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrum" +
                "entation.Styles.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalF" +
                "ill\" id=\"1\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><It" +
                "em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"Garte" +
                "To.Framework.Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Ang" +
                "le=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget4.Location = new System.Drawing.Point(126, 144);
			this.widget4.Maximum = 100;
			this.widget4.Minimum = 0;
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(200, 200);
			this.widget4.SliderName = "Slider1";
			this.widget4.TabIndex = 6;
			this.widget4.Value = 45;
			// 
			// linkLabel4
			// 
			this.linkLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel4.Location = new System.Drawing.Point(126, 346);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(200, 20);
			this.linkLabel4.TabIndex = 7;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Run designer";
			this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// LevelControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel3);
			this.Controls.Add(this.linkLabel4);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget3);
			this.Controls.Add(this.widget4);
			this.Name = "LevelControl";
			this.Size = new System.Drawing.Size(604, 380);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// Each link carries the instrument above it in Tag, so one click handler serves them all.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
			linkLabel3.Tag = widget3;
			linkLabel4.Tag = widget4;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
			{
				// If Init has not run, Tag is null, the cast yields null and the next line throws.
				// A tag that is not a Widget throws on the cast itself.
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel leaves the instrument shown untouched.
				form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				// Any result other than OK, such as closing the window, discards the edits.
				if (form.ShowDialog() == DialogResult.OK)
				{
					widget.Instrument = form.Instrument;
				}
			}
		}
	}
}
