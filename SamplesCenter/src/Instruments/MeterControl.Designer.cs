using System.Windows.Forms;

namespace SamplesCenter.Instruments
{
	public partial class MeterControl : UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget6;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget17;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget18;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel6;
		private System.Windows.Forms.LinkLabel linkLabel17;
		private System.Windows.Forms.LinkLabel linkLabel18;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MeterControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init tags the links with their meters, so it must follow InitializeComponent.
			Init();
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
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget17 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget18 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.linkLabel17 = new System.Windows.Forms.LinkLabel();
			this.linkLabel18 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Increment = 1;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"656.25" +
                ";468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangl" +
                "e\" id=\"9\" Center=\"328.125;234.375\" Size=\"643.75;456.25\" Name=\"Rectangle1\"><Fill type=\"Gart" +
                "eTo.Framework.Drawing.LinearGradientFill\" id=\"6\" StartColor=\"WhiteSmoke\" EndColor=\"Gainsbo" +
                "ro\" Angle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"2\" Co" +
                "lor=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"8\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"13\" Center=\"328.1" +
                "25;343.75\" Size=\"250;50\" Text=\"%\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.Font" +
                "Descriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill type=\"Ga" +
                "rteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Inst" +
                "rumentation.Model.Joint\" id=\"39\" Center=\"328.125;531.25\" Radius=\"437.5\" StartAngle=\"225\" T" +
                "otalAngle=\"90\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
                "on\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"36\" Minimum=\"0\" Maximum=\"" +
                "100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"34" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"400\" Le" +
                "ngth=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"Gar" +
                "teTo.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"Ga" +
                "rteTo.Instrumentation.Model.ScaleLabels\" id=\"21\" Distance=\"356.25\" Divisions=\"10\" Name=\"Sc" +
                "aleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
                "\"17\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
                "awing.FontDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Slider\" id=\"33\" Value=\"40\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" " +
                "id=\"27\" StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints typ" +
                "e=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /><Expressions type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /" +
                "><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(124px)" +
                "\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
                "d=\"25\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyNam" +
                "e=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"30\"" +
                " Radius=\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBinding\" id=\"28\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></Elem" +
                "ents><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\"" +
                " /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"38\" /></Item></Elements><Parameters type=\"GarteTo.Instrumenta" +
                "tion.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCo" +
                "llection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" Name=\"Needle\"><" +
                "Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"Black\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Styles.Style\" id=\"43\" Name=\"NeedlePressed\"><Fill type=\"GarteTo.Fr" +
                "amework.Drawing.SolidFill\" id=\"42\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentati" +
                "on.Styles.Style\" id=\"45\" Name=\"Cap\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" i" +
                "d=\"44\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles" +
                "></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(210, 150);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 40;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 160);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(210, 20);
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
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"656.25" +
                ";468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangl" +
                "e\" id=\"9\" Center=\"328.125;234.375\" Size=\"643.75;456.25\" Name=\"Rectangle1\"><Fill type=\"Gart" +
                "eTo.Framework.Drawing.LinearGradientFill\" id=\"6\" StartColor=\"Honeydew\" EndColor=\"DarkSeaGr" +
                "een\" Angle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"2\" C" +
                "olor=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"8\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"13\" Center=\"328." +
                "125;343.75\" Size=\"250;50\" Text=\"+/-\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.F" +
                "ontDescriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Joint\" id=\"39\" Center=\"328.125;531.25\" Radius=\"437.5\" StartAngle=\"225" +
                "\" TotalAngle=\"90\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
                "ction\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"36\" Minimum=\"-50\" Maxi" +
                "mum=\"50\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
                "=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"400" +
                "\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=" +
                "\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"21\" Distance=\"356.25\" Divisions=\"10\" Name" +
                "=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
                " id=\"17\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewor" +
                "k.Drawing.FontDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Slider\" id=\"33\" Value=\"10\" Name=\"Slider1\"><Elements type=\"GarteTo.Instr" +
                "umentation.Model.ElementCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Need" +
                "le\" id=\"27\" StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints" +
                " type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /><Expressions type=\"G" +
                "arteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(-10px)\" PropertyName=\"StartPoin" +
                "t\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(12" +
                "4px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "g\" id=\"25\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Propert" +
                "yName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
                "\"30\" Radius=\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBinding\" id=\"28\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></" +
                "Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"32\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"38\" /></Item></Elements><Parameters type=\"GarteTo.Instrum" +
                "entation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.Sty" +
                "leCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" Name=\"Needl" +
                "e\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"DarkGreen\" /></Item><It" +
                "em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"43\" Name=\"NeedlePressed\"><Fill type=\"Ga" +
                "rteTo.Framework.Drawing.SolidFill\" id=\"42\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instr" +
                "umentation.Styles.Style\" id=\"45\" Name=\"Cap\"><Fill type=\"GarteTo.Framework.Drawing.Spherica" +
                "lFill\" id=\"44\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item>" +
                "</Styles></root>";
			this.widget2.Location = new System.Drawing.Point(226, 8);
			this.widget2.Maximum = 50;
			this.widget2.Minimum = -50;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(210, 150);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 10;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(226, 160);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(210, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Increment = 1;
			this.widget5.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"656.25" +
                ";468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangl" +
                "e\" id=\"13\" Center=\"328.125;234.375\" Size=\"643.75;456.25\" Name=\"Rectangle1\"><Fill type=\"Gar" +
                "teTo.Framework.Drawing.LinearGradientFill\" id=\"10\" StartColor=\"Black\" EndColor=\"DimGray\" A" +
                "ngle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"11\" Width=\"2\" Color=" +
                "\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
                "id=\"12\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"17\" Center=\"328.125;" +
                "343.75\" Size=\"250;50\" Text=\"x1000 rpm\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing" +
                ".FontDescriptor\" id=\"14\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill typ" +
                "e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"DimGray\" /><Expressions type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.Joint\" id=\"43\" Center=\"328.125;531.25\" Radius=\"437.5\" StartAngle=\"2" +
                "25\" TotalAngle=\"90\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
                "lection\" id=\"41\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"40\" Minimum=\"0\" Maxi" +
                "mum=\"10\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
                "=\"38\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"20\" Dock=\"Inside\" Distance=\"400" +
                "\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=" +
                "\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" Color=\"Black\" /><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"25\" Distance=\"356.25\" Divisions=\"10\" Name" +
                "=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
                " id=\"21\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewor" +
                "k.Drawing.FontDescriptor\" id=\"22\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"23\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Slider\" id=\"37\" Value=\"7\" Name=\"Slider1\"><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Model.Needl" +
                "e\" id=\"31\" StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints " +
                "type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"26\" /><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"27\" Expression=\"r(-10px)\" PropertyName=\"StartPoint" +
                "\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(124" +
                "px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "\" id=\"29\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Property" +
                "Name=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"" +
                "34\" Radius=\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"33\"><Item type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBinding\" id=\"32\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></E" +
                "lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "36\" /></Item></Elements><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsCol" +
                "orizer\" id=\"9\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionColl" +
                "ection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"6\" Port" +
                "ion=\"0.7\" Color=\"White\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" " +
                "id=\"7\" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"39\" /></Item></Elements><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /></Item></Elemen" +
                "ts><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type" +
                "=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentati" +
                "on.Styles.Style\" id=\"45\" Name=\"Needle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
                "=\"44\" Color=\"Orange\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"47\" Na" +
                "me=\"NeedlePressed\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"46\" Color=\"Lime\" /" +
                "></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"49\" Name=\"Cap\"><Fill type=\"G" +
                "arteTo.Framework.Drawing.SphericalFill\" id=\"48\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" " +
                "Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget5.Location = new System.Drawing.Point(444, 8);
			this.widget5.Maximum = 10;
			this.widget5.Minimum = 0;
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(210, 150);
			this.widget5.SliderName = "Slider1";
			this.widget5.TabIndex = 4;
			this.widget5.Value = 7;
			// 
			// linkLabel5
			// 
			this.linkLabel5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel5.Location = new System.Drawing.Point(444, 160);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(210, 20);
			this.linkLabel5.TabIndex = 5;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run designer";
			this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.Increment = 1;
			this.widget6.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"656.25" +
                ";468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangl" +
                "e\" id=\"9\" Center=\"328.125;234.375\" Size=\"643.75;456.25\" Name=\"Rectangle1\"><Fill type=\"Gart" +
                "eTo.Framework.Drawing.LinearGradientFill\" id=\"6\" StartColor=\"Ivory\" EndColor=\"Khaki\" Angle" +
                "=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"2\" Color=\"DimG" +
                "ray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"13\" Center=\"328.125;343.75" +
                "\" Size=\"250;50\" Text=\"V\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
                "r\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill type=\"GarteTo.Fra" +
                "mework.Drawing.SolidFill\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Joint\" id=\"39\" Center=\"328.125;531.25\" Radius=\"437.5\" StartAngle=\"225\" TotalAngle" +
                "=\"90\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"3" +
                "7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"36\" Minimum=\"0\" Maximum=\"220\" Name" +
                "=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"34\"><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"400\" Length=\"25\"" +
                " SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Fram" +
                "ework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ScaleLabels\" id=\"21\" Distance=\"356.25\" Divisions=\"10\" Name=\"ScaleLabels" +
                "1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"17\" UseC" +
                "ultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fon" +
                "tDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Fram" +
                "ework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Instrumentation." +
                "Model.Slider\" id=\"33\" Value=\"127\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.M" +
                "odel.ElementCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" " +
                "StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints type=\"Garte" +
                "To.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBinding\" id=\"23\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(124px)\" Proper" +
                "tyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" E" +
                "xpression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style" +
                "\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"30\" Radius=" +
                "\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "g\" id=\"28\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></Elements><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /></Ite" +
                "m></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "ndingCollection\" id=\"38\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mod" +
                "el.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection" +
                "\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" Name=\"Needle\"><Fill typ" +
                "e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"Red\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Styles.Style\" id=\"43\" Name=\"NeedlePressed\"><Fill type=\"GarteTo.Framework.Dr" +
                "awing.SolidFill\" id=\"42\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Styles." +
                "Style\" id=\"45\" Name=\"Cap\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"44\" Sta" +
                "rtColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget6.Location = new System.Drawing.Point(8, 190);
			this.widget6.Maximum = 220;
			this.widget6.Minimum = 0;
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(210, 150);
			this.widget6.SliderName = "Slider1";
			this.widget6.TabIndex = 6;
			this.widget6.Value = 127;
			// 
			// linkLabel6
			// 
			this.linkLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel6.Location = new System.Drawing.Point(8, 342);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(210, 20);
			this.linkLabel6.TabIndex = 7;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Run designer";
			this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget17
			// 
			this.widget17.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget17.Increment = 0.05;
			this.widget17.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"656.25" +
                ";468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangl" +
                "e\" id=\"9\" Center=\"328.125;234.375\" Size=\"643.75;456.25\" Name=\"Rectangle1\"><Fill type=\"Gart" +
                "eTo.Framework.Drawing.LinearGradientFill\" id=\"6\" StartColor=\"AliceBlue\" EndColor=\"LightSte" +
                "elBlue\" Angle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"2" +
                "\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
                "ection\" id=\"8\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"13\" Center=\"3" +
                "28.125;343.75\" Size=\"250;50\" Text=\"mA\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing" +
                ".FontDescriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill typ" +
                "e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Model.Joint\" id=\"39\" Center=\"328.125;531.25\" Radius=\"437.5\" StartAngle=\"2" +
                "25\" TotalAngle=\"90\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
                "lection\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"36\" Minimum=\"0\" Maxi" +
                "mum=\"1\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
                "\"34\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"400\"" +
                " Length=\"25\" SubLength=\"12.5\" Divisions=\"5\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"G" +
                "arteTo.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"" +
                "GarteTo.Instrumentation.Model.ScaleLabels\" id=\"21\" Distance=\"356.25\" Divisions=\"5\" Name=\"S" +
                "caleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
                "=\"17\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
                "rawing.FontDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"Ga" +
                "rteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Instru" +
                "mentation.Model.Slider\" id=\"33\" Value=\"0.25\" Name=\"Slider1\"><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Needl" +
                "e\" id=\"27\" StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints " +
                "type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(-10px)\" PropertyName=\"StartPoint" +
                "\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(124" +
                "px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "\" id=\"25\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Property" +
                "Name=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"" +
                "30\" Radius=\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBinding\" id=\"28\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></E" +
                "lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "32\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"38\" /></Item></Elements><Parameters type=\"GarteTo.Instrume" +
                "ntation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.Styl" +
                "eCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" Name=\"Needle" +
                "\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"Navy\" /></Item><Item typ" +
                "e=\"GarteTo.Instrumentation.Styles.Style\" id=\"43\" Name=\"NeedlePressed\"><Fill type=\"GarteTo." +
                "Framework.Drawing.SolidFill\" id=\"42\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Styles.Style\" id=\"45\" Name=\"Cap\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\"" +
                " id=\"44\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styl" +
                "es></root>";
			this.widget17.Location = new System.Drawing.Point(226, 190);
			this.widget17.Maximum = 1;
			this.widget17.Minimum = 0;
			this.widget17.Name = "widget17";
			this.widget17.Size = new System.Drawing.Size(210, 150);
			this.widget17.SliderName = "Slider1";
			this.widget17.TabIndex = 8;
			this.widget17.Value = 0.25;
			// 
			// linkLabel17
			// 
			this.linkLabel17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel17.Location = new System.Drawing.Point(226, 342);
			this.linkLabel17.Name = "linkLabel17";
			this.linkLabel17.Size = new System.Drawing.Size(210, 20);
			this.linkLabel17.TabIndex = 9;
			this.linkLabel17.TabStop = true;
			this.linkLabel17.Text = "Run designer";
			this.linkLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget18
			// 
			this.widget18.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget18.Increment = 1;
			this.widget18.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"656.25" +
                ";468.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangl" +
                "e\" id=\"9\" Center=\"328.125;234.375\" Size=\"643.75;456.25\" Name=\"Rectangle1\"><Fill type=\"Gart" +
                "eTo.Framework.Drawing.LinearGradientFill\" id=\"6\" StartColor=\"MistyRose\" EndColor=\"LightPin" +
                "k\" Angle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"2\" Col" +
                "or=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"8\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"13\" Center=\"328.12" +
                "5;343.75\" Size=\"250;50\" Text=\"A\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.FontD" +
                "escriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instr" +
                "umentation.Model.Joint\" id=\"39\" Center=\"328.125;531.25\" Radius=\"437.5\" StartAngle=\"225\" To" +
                "talAngle=\"90\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
                "n\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"36\" Minimum=\"0\" Maximum=\"6" +
                "0\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"34\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"400\" Leng" +
                "th=\"25\" SubLength=\"12.5\" Divisions=\"6\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteT" +
                "o.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions type=\"Gar" +
                "teTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"Garte" +
                "To.Instrumentation.Model.ScaleLabels\" id=\"21\" Distance=\"356.25\" Divisions=\"6\" Name=\"ScaleL" +
                "abels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"17\"" +
                " UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
                "g.FontDescriptor\" id=\"18\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo" +
                ".Framework.Drawing.SolidFill\" id=\"19\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Slider\" id=\"33\" Value=\"42\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentati" +
                "on.Model.ElementCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"" +
                "27\" StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints type=\"G" +
                "arteTo.Instrumentation.Model.NeedlePointCollection\" id=\"22\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"26\"><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBinding\" id=\"23\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /><It" +
                "em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(124px)\" Pr" +
                "opertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"2" +
                "5\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"S" +
                "tyle\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"30\" Rad" +
                "ius=\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "nding\" id=\"28\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></Elements" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /><" +
                "/Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"38\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation" +
                ".Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollec" +
                "tion\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" Name=\"Needle\"><Fill" +
                " type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"DarkRed\" /></Item><Item type=\"G" +
                "arteTo.Instrumentation.Styles.Style\" id=\"43\" Name=\"NeedlePressed\"><Fill type=\"GarteTo.Fram" +
                "ework.Drawing.SolidFill\" id=\"42\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation" +
                ".Styles.Style\" id=\"45\" Name=\"Cap\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
                "\"44\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles><" +
                "/root>";
			this.widget18.Location = new System.Drawing.Point(444, 190);
			this.widget18.Maximum = 60;
			this.widget18.Minimum = 0;
			this.widget18.Name = "widget18";
			this.widget18.Size = new System.Drawing.Size(210, 150);
			this.widget18.SliderName = "Slider1";
			this.widget18.TabIndex = 10;
			this.widget18.Value = 42;
			// 
			// linkLabel18
			// 
			this.linkLabel18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel18.Location = new System.Drawing.Point(444, 342);
			this.linkLabel18.Name = "linkLabel18";
			this.linkLabel18.Size = new System.Drawing.Size(210, 20);
			this.linkLabel18.TabIndex = 11;
			this.linkLabel18.TabStop = true;
			this.linkLabel18.Text = "Run designer";
			this.linkLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// MeterControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel5);
			this.Controls.Add(this.linkLabel6);
			this.Controls.Add(this.linkLabel17);
			this.Controls.Add(this.linkLabel18);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget5);
			this.Controls.Add(this.widget6);
			this.Controls.Add(this.widget17);
			this.Controls.Add(this.widget18);
			this.Name = "MeterControl";
			this.Size = new System.Drawing.Size(664, 376);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
