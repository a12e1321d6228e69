/*
 * Shows eight slider gauges, each built from the instrument description embedded in its
 * InstrumentationStream, with a "Run designer" link next to each. The constructor first creates
 * and lays out all the controls, then Init stores each gauge in the Tag of its link. Every link
 * raises one shared click handler. That handler opens a designer dialog on a clone of the clicked
 * gauge's instrument and puts the edited instrument back only when the dialog returns OK.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

#endregion

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for SliderControl.
	/// </summary>
	public class SliderControl : UserControl
	{
		#region Construction

		/// <summary>
		/// Constructor
		/// </summary>
		public SliderControl()
		{
			// required for Windows.Forms ClassDesigner support
			InitializeComponent();

			// Must follow InitializeComponent, which creates the links and gauges that Init pairs
			// up.
			Init();
		}

		#endregion

		#region Cleanup

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The child controls are disposed by the base call; components is disposed only on an
			// explicit Dispose, where disposing is true.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Component

		/// <summary>
		/// Each widgetN is paired with runDesignerLinkLabelN by Init. For example, widget1 sits at
		/// (8, 8) and is 260 high, so its link starts at (8, 268).
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel1;

		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel2;

		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget3;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget4;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel3;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel4;

		/// <summary>
		/// These four gauges are wider than tall. widget7 has a Maximum of 50, while the others use
		/// 100.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget6;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget7;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget8;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel5;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel6;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel7;
		private System.Windows.Forms.LinkLabel runDesignerLinkLabel8;

		private System.ComponentModel.Container components = null;

		#endregion

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.runDesignerLinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.runDesignerLinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.runDesignerLinkLabel3 = new System.Windows.Forms.LinkLabel();
			this.widget3 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.runDesignerLinkLabel4 = new System.Windows.Forms.LinkLabel();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.runDesignerLinkLabel5 = new System.Windows.Forms.LinkLabel();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget7 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget8 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.runDesignerLinkLabel6 = new System.Windows.Forms.LinkLabel();
			this.runDesignerLinkLabel7 = new System.Windows.Forms.LinkLabel();
			this.runDesignerLinkLabel8 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Increment = 1;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"343.75;812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"fal" +
				"se\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"16" +
				"8.75;750\" EndPoint=\"168.75;50\" Name=\"Guide1\"><Elements type=\"GarteTo.Instr" +
				"umentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.NumericLabels\" id=\"7\" Style=\"LabelsStyle\" Distance=\"-118.75\" Name=\"NumericLabel" +
				"s1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fr" +
				"amework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9\" Size=\"8\" F" +
				"amilyName=\"Microsoft Sans Serif\"/><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"10\"/></Item><Item type=\"GarteTo.In" +
				"strumentation.Model.Ticks\" id=\"11\" Length=\"15.625\" Style=\"Default\" Distance=\"-93.7" +
				"5\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\"/></Item><It" +
				"em type=\"GarteTo.Instrumentation.Model.Slider\" id=\"13\" Value=\"0.446428571428" +
				"5714\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"15" +
				"\" StartPoint=\"168.75;746.875\" StartWidth=\"18.75\" Active=\"false\" Style=\"InactiveS" +
				"tyle\" EndPoint=\"168.74999999999986;50\" EndWidth=\"18.75\" Name=\"InactiveZone\"><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"16\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Ex" +
				"pression=\"Center\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"18\" Expression=\"r(Maximum, 0)\" PropertyName=\"End" +
				"Point\"/></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Nee" +
				"dlePointCollection\" id=\"19\"/></Item><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Needle\" id=\"20\" StartPoint=\"168.75;750\" StartWidth=\"18.75\" Active=\"false\" Style" +
				"=\"ActiveStyle\" EndPoint=\"168.75;746.875\" EndWidth=\"18.75\" Name=\"ActiveZone\"><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"21\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Ex" +
				"pression=\"r(Minimum, 0)\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(0)\" PropertyName=\"EndPoi" +
				"nt\"/></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Needle" +
				"PointCollection\" id=\"24\"/></Item><Item type=\"GarteTo.Instrumentation.Model.L" +
				"abel\" id=\"25\" Size=\"175;62.500000000000114\" Active=\"false\" Center=\"289.0625;746.875\"" +
				" Style=\"CurrentValueStyle\" Text=\"0.4\" Name=\"Label1\"><Font type=\"GarteTo.Fram" +
				"ework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\"/><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Express" +
				"ion=\"r(38.5px)\" PropertyName=\"Center\"/><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBinding\" id=\"29\" Expression=\"format(Value, &quot;##0.0&quot;)\" Prope" +
				"rtyName=\"Text\"/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Ellipse\" id=\"30\" Center=\"168.75;746.875\" Size=\"162.77075519011925;84.48122861241" +
				"2\" Style=\"SliderStyle1\" Name=\"Ellipse1\"><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBinding\" id=\"32\" Expression=\"Center\" PropertyName=\"Cente" +
				"r\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expr" +
				"ession=\"if(Hot, &quot;SliderStyle1Hot&quot;, &quot;SliderStyle1&quot;)\" PropertyName=" +
				"\"Style\"/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Ellip" +
				"se\" id=\"34\" Center=\"168.75;746.875\" Size=\"118.61462240494046;71.761182422535285\" " +
				"Style=\"SliderStyle\" Name=\"Ellipse2\"><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"35\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"36\" Expression=\"Center\" PropertyName=\"Center\"/></" +
				"Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"37\" S" +
				"tartPoint=\"118.53125;746.875\" Style=\"NeedleStyle\" EndPoint=\"221.78125;746.875\" Nam" +
				"e=\"Line1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"39\" Expression=\"r(16.97px)\" PropertyName=\"EndPoint\"/><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBinding\" id=\"40\" Expression=\"r(-16.07px)\" Pro" +
				"pertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"41\" Expression=\"if(Pressed, &quot;NeedleStylePressed&quot;, &quot;Needl" +
				"eStyle&quot;)\" PropertyName=\"Style\"/></Expressions></Item></Elements><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\"/></" +
				"Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"43\"/><Colorizer type=\"GarteTo.Instrumentation.Model.Dr" +
				"awing.SectionsColorizer\" id=\"44\"><ColorSections type=\"GarteTo.Instrumentatio" +
				"n.Model.Drawing.ColorSectionCollection\" id=\"45\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Drawing.ColorSection\" id=\"46\" Portion=\"0.79326923076923062\" Color=\"1" +
				"28, 64, 64\"/><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" " +
				"id=\"47\" Portion=\"1\" Color=\"Red\"/><Item type=\"GarteTo.Instrumentation.Model." +
				"Drawing.ColorSection\" id=\"48\" Portion=\"0.49278846153846151\" Color=\"Black\"/></Color" +
				"Sections></Colorizer></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"49\"/></Item></Elements><Parameters typ" +
				"e=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"50\"/><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\"/><S" +
				"tyles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"52\"><Item type" +
				"=\"GarteTo.Instrumentation.Styles.Style\" id=\"53\" Name=\"Default\"><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"1\"/><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"55\" FamilyName=\"Microsoft Sans Seri" +
				"f\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"56\"/></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Styles.Style\" id=\"57\" Name=\"NeedleStyle\"><Stroke " +
				"type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"58\" Width=\"3\" Color=\"DarkGr" +
				"een\"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyNam" +
				"e=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"60\" Color=\"Black\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
				" id=\"61\" Name=\"SliderStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
				"ptor\" id=\"62\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework" +
				".Drawing.LinearGradientFill\" id=\"63\" EndColor=\"Gainsboro\" Angle=\"30\" StartColor=\"D" +
				"arkGray\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"64\" Nam" +
				"e=\"SliderStyle1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"65" +
				"\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.Li" +
				"nearGradientFill\" id=\"66\" EndColor=\"Gainsboro\" Angle=\"210\" StartColor=\"DarkGray\"/>" +
				"</Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"67\" Name=\"Label" +
				"sStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"68\" Size=\"7" +
				"\" FamilyName=\"Microsoft Sans Serif\"/></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"69\" Name=\"ActiveStyle\"><Font type=\"GarteTo.Framework.Dr" +
				"awing.FontDescriptor\" id=\"70\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"Perpetu" +
				"umSoft.Framework.Drawing.LinearGradientFill\" id=\"71\" EndColor=\"Maroon\" StartColor=" +
				"\"Red\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"72\" Name" +
				"=\"InactiveStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"73\"" +
				" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.Linea" +
				"rGradientFill\" id=\"74\" EndColor=\"DarkGray\" Angle=\"180\" StartColor=\"Gainsboro\"/></Item" +
				"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"75\" Name=\"LevelStyle\"><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"76\" FamilyName=\"Microso" +
				"ft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"77\" Color=" +
				"\"DeepSkyBlue\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"78\"" +
				" Name=\"CurrentValueStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"79\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Dr" +
				"awing.SolidFill\" id=\"80\" Color=\"RoyalBlue\"/></Item><Item type=\"GarteTo.Instru" +
				"mentation.Styles.Style\" id=\"81\" Name=\"SliderStyle1Hot\"><Stroke type=\"GarteTo." +
				"Framework.Drawing.SimpleStroke\" id=\"82\" Width=\"1\" Color=\"CornflowerBlue\"/><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"83\" FamilyName=\"Microsoft San" +
				"s Serif\"/><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"84\" En" +
				"dColor=\"Gainsboro\" Angle=\"210\" StartColor=\"DarkGray\"/></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Styles.Style\" id=\"85\" Name=\"NeedleStylePressed\"><Stroke type=\"Per" +
				"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"86\" Width=\"2\" Color=\"Lime\"/><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyName=\"Microsoft S" +
				"ans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"88\" Color=\"Re" +
				"d\"/></Item></Styles></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(110, 260);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 0.4464285714285714;
			// 
			// runDesignerLinkLabel1
			// 
			this.runDesignerLinkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel1.Location = new System.Drawing.Point(8, 268);
			this.runDesignerLinkLabel1.Name = "runDesignerLinkLabel1";
			this.runDesignerLinkLabel1.Size = new System.Drawing.Size(112, 20);
			this.runDesignerLinkLabel1.TabIndex = 1;
			this.runDesignerLinkLabel1.TabStop = true;
			this.runDesignerLinkLabel1.Text = "Run designer";
			this.runDesignerLinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// runDesignerLinkLabel2
			// 
			this.runDesignerLinkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel2.Location = new System.Drawing.Point(124, 268);
			this.runDesignerLinkLabel2.Name = "runDesignerLinkLabel2";
			this.runDesignerLinkLabel2.Size = new System.Drawing.Size(72, 20);
			this.runDesignerLinkLabel2.TabIndex = 3;
			this.runDesignerLinkLabel2.TabStop = true;
			this.runDesignerLinkLabel2.Text = "Run designer";
			this.runDesignerLinkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Increment = 1;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"225;812.5\" GridStep=\"50\" Name=\"Instrument\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"100;750\" EndPoint=\"100;12" +
				"5\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
				"tion\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"S" +
				"cale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"18.75\" Smoo" +
				"th=\"false\" Style=\"Default\" Distance=\"-38.607620817977335\" SubLength=\"9.375\" Name=" +
				"\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"8\"/></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Ticks\" id=\"9\" Length=\"18.75\" Smooth=\"false\" Style=\"Default\" Distance=" +
				"\"17.572704293631517\" SubLength=\"9.375\" Name=\"Ticks2\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"/></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Slider\" id=\"11\" Value=\"100\" Name=\"Slider1\"><Elemen" +
				"ts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"12\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Needle\" id=\"13\" StartPoint=\"99.999999999999886" +
				";125\" StartWidth=\"12.5\" Active=\"false\" Style=\"InactiveStyle\" EndPoint=\"99.999999999" +
				"999886;125\" Smooth=\"false\" EndWidth=\"12.5\" Name=\"InactiveZone\"><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\"><Item type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expression=\"Center" +
				"\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"16\" Expression=\"r(Maximum, 0)\" PropertyName=\"EndPoint\"/></Expressio" +
				"ns><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id" +
				"=\"17\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"18\" Start" +
				"Point=\"100;750\" StartWidth=\"12.5\" Active=\"false\" Style=\"ActiveStyle\" EndPoint=\"99." +
				"999999999999886;125\" Smooth=\"false\" EndWidth=\"12.5\" Name=\"ActiveZone\"><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(" +
				"Minimum, 0)\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"21\" Expression=\"r(0)\" PropertyName=\"EndPoint\"/></Expressi" +
				"ons><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" i" +
				"d=\"22\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"23\" Vi" +
				"sible=\"false\" Center=\"146.87499999999989;46.875\" Size=\"100;50\" Style=\"LevelStyle\"" +
				" Name=\"Rectangle1\" Smooth=\"false\"><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBinding\" id=\"25\" Expression=\"Center+[15px, -25px]\" PropertyName=" +
				"\"Center\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"26" +
				"\" Expression=\"Hot\" PropertyName=\"Visible\"/></Expressions></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Label\" id=\"27\" Size=\"100;50\" Visible=\"false\" Center=" +
				"\"146.87499999999989;46.875\" Smooth=\"false\" Style=\"CurrentValueStyle\" Text=\"100\" Na" +
				"me=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" Size" +
				"=\"7\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"29\" Color=\"Black\"/><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBinding\" id=\"31\" Expression=\"Center+[15px, -25px]\" PropertyNa" +
				"me=\"Center\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"32\" Expression=\"format(Value, &quot;##0&quot;)\" PropertyName=\"Text\"/><Item type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"Hot\" Prop" +
				"ertyName=\"Visible\"/></Expressions></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.Picture\" id=\"34\" Visible=\"false\" Size=\"125;112.5\" Center=\"99.99999999999988" +
				"6;125\" Style=\"Default\" Name=\"Picture1\" Active=\"false\"><Image type=\"System.Drawing" +
				".Bitmap\" id=\"35\">iVBORw0KGgoAAAANSUhEUgAAADIAAAAyCAYAAAAeP4ixAAAAAXNSR0IArs4c6QAAAA" +
				"RnQU1BAACxjwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAA" +
				"DvhJREFUaEPtWQlQlFe6xS2aCWoSd3FBQdn3rdmbfVVQFBQURVmisiNbQ7M33eyLgigSF3CMcRRNEKPx" +
				"vVcT8yrjmzhbxMSZSaJBM+MSJS+pMklNct65l2glk0VSY1lTeVp16/+7++fee77zfed893cUAL2fxT8B" +
				"5OcwfhYgZFb9HNh4DOTfkcXHqfXvxsr/X0Y+/fRT/VdPnwrt/dXhgud3dez74MqV2Q+Dnf17dmtP9/dV" +
				"9L10LPbG9es/ec4RMcLNP9XR3lbo6ep802D6FMyeOhllxWU43PMCPrjyvuXDAFJarMbJl16Bn5sDHCwW" +
				"Y1lo4Of1uuo9Vy5fNhnJ/A8EotNWa6c9MwlTJz8Fy8VGUDjYwcHGHAd7evHe23/F9b9/aDqShR70TGfH" +
				"3s9vX/9fqLI2Y+vmRCTFrUSIjwdcbCygyss5devmzR9l6QeBDAwMWFlbmA3pjx8L80UL4KlwgrerM/w8" +
				"3eDmZItjvzqFd9++hGtXB60etMmR/L636+AXN67dgqY4F82VxWiqKEJtaSFyNm2EvzvX9XDB8aNHUn9o" +
				"ru8F0tf3ctRk/Scxd+Y0uDvZQUkAQUovhPp5I9RfCR8PZ/S+2Ie3f/97fHjtqvVINvqgZ3r2HPxi8N3L" +
				"0JUVEogK27Wl2N2kQ3tNFaoKs7Flwxp4u9ijoaa65/vm+g6Qk/39kU9PfAqLDA3IgBMCvN0Q7OOJ8AAf" +
				"AhFgCIQROtT9Iv507g2m1t8eSo3s2bX38z//8S3UlhOEhoxUFmFXow676jUEVoSW6nLkpSbDycoETXW6" +
				"rn8G8y0gly5dMpv27NMwWWgIL6IXAJYQwJIAX0SGBEgwYWTEz9MVfUf6cPniAO7cuW34oGiP5Pf+Yydu" +
				"fPjX91BXXogdZGNXfTX2bmtEQ3kxWjUl6GyqQWt1GVI3xBLMYhzYv1f9zXm/BcTV2Wlw3qwZ8PVwRSCZ" +
				"CA9QIowshHPzVBEsCfTF0iA/BCo98GrfGdwavIro5ZE3loYE3owMCxmKCA0aCg/yGwr29xlSODncsbIw" +
				"u2NjaTFka201ZGNlcYc1d8fK3FRe7WyshuysLYdsLM3umJsYD3a2deLjGx+hungrOuuqsJts7GtvQldz" +
				"HQGUoqNOw1GFRgJNWRsNTxc7XL06aHwPzH0g9XV1FU+OG8tCticIdwIQbCgJwpsAlIgI9pNDABJA/uv0" +
				"r/HxR3cQGxWJuOVLsS5mBdZGL8fqZaGIi4qAv5cbLEyMYWmyCFZmJsPDlPcc1maLYWthChuzRVTCBazF" +
				"KTjUcwhDtz5GTUke9jVVY9+2OnTvaMae1np01FZiO9kQzLTpSqFV5cDXzRGJ8XGXvgPEcN4cLrJYshHi" +
				"64lQX3fKnztrwpMAfBEVFkjlUMBisTFmTnsWZ175T1x59wN4KBzhaGMFhaMdFAyCi70NXB3t5WcXSrW4" +
				"Otlaw8bCDAsN52P+XAMsnD8Xxgvmy+t8g1l4Wn8CDh14EX+/dhMxy8KRvnENftnRisNdO8iIDp0NGuzh" +
				"taG8CG01ZRSCEhSkJcPWdCF+9+Zv/e+38c93daVOGDsartyIkFdR1EFKBWvEjanEdCIjDtYWMOQmFrN+" +
				"jOYZ4Pz//AG3bw1hxZIQxK2IwJoowUoU1q7kNXoZ4ldGIGH1Cn63HOtjliF57WqyFyEFxMXeGq4OBMzh" +
				"bGsB4/mz0Xf8BP7xBRAZFgQnG0uKjAe2acvxwq5m7GyoJDM16GKd1JcWoE2rRrUqCwFUz+y0zb+5D2RJ" +
				"WOibhgYzoXRXIIgmJIAEeDqTFQ8sD/VnGpjICDrZWkk5tjI1xsAFwSqQsn4tVBlbUJydhqKsdGzdtA4l" +
				"uRkozcvkd1tQkpMOTVEeqlS5UOekYuWSIK7jwiB5y7V8qYC25sY42X9azpe4NgZb1q+W6SvSvKO2Ants" +
				"atOhsrMbzLTVorhLFr0aLpgjPxcdQlBzEnw2fECfr/wJ2VhYIUDKl6BWiyEVKrWS0RQRNjY3gxhTxIdB" +
				"APqNgRC9ceEcunJa0ATp1IerK1FSc4Uhp1blSfTRFW1FTqkIrvaC+Qo0a9VakcHGxyfBAf8l2CFlX2Jm" +
				"jv/+UnO+5hFhoi7KRlbIB3m7MCl8vHOxopILVEpAOO+sqaZR5BFSIwvQUWC4yxMWBCy56169fnzF+jB7" +
				"cnFnkPsOmFxEcwOGPmMhwFuwimVYCULAvQQb6kRV7vDUwzEhGSiJVpRyt2kopj3ViEVGYNRXcfBGamR5" +
				"tVBvxW0NZPgq4uJDwiBCqoAgYgXg4WqP/5DAjaUnxaGIQatT5ZGc1jFhXOrr9gfZGGqRWpldVYRZZKUI" +
				"1r56ONjjee2SL3rlz59zHjxkl81ZsNIxeIRhZGkTPIChRkG58WJhgqD89hRLsSTr/+NZFufCWjetoWIL" +
				"qMkqjCjXFOYxWCdrrqrGNsrmjoRqdQnkaa9DRUIXS3HTO4UNf8kdkMOfz96Jj2+HE10C2JK5BWzXVSVs" +
				"GNdPV2txU1t8v2xuk/O7d1kBly6WKqVGvzoOSYtNUX9uu98rJkxFPjhvDZtD2PhBRI8u4kL+XOyMyjxu" +
				"3l0BCRIvCIYD892/ODTOSvAFttYy4roKjnGm1VfZIzdxMAxnZ2VSHNrpzW10FdtRXSCARnDtqSbCsv4g" +
				"gJTdjj8NHjt5nRKjUdgIp2ZoJdxcnpqI7etrqsKO2DHsoy/VlBdLt6wgklAqrVuUf0evr61umP+EJeLg" +
				"4sviEWnmwEN1JuzelWCEZEUCUbs4yt4NZoEJtTp4aToXNCXFS+zWqTDRUljCdVKwXFe/VrJ18tOiqCEq" +
				"kXgVZUyPruQQsZdoKP4qkLwlFFED2dXffB7Kbhd1cxWdTEli75nLt7u1klMHoaq6lDBdwruIva4pypeeV" +
				"FhUc0Xv97FnfCeNGUyEcJAMBRB+kdJOOHkR3nzdntty4B2sogH8kgArl2te9H4MfXkMSVaaiMIeOnEcm" +
				"VOyVmLu8r6Jp6UryUU9w2tJ8Fn0B6ghuY1y0rJF76RXO1FIqHFDXUI+bt28jcU20VKVyql7S2lUwY42u" +
				"CA9iSunISCWeZ5qKmmlgHYmrkrWrKS/Zrzc4ODh/3Gg9Ka1KN5fhqHMIUwwP8JKpZUP5Faol5NmH0ilU" +
				"S6PT4tSZ00iIXYnirelQ51Juc4QEp8qrKnMTyvKyCEaFsvxMSnI6Cpnzq5eHI4hKFMSAiRQO9HZljTig" +
				"QFWIX7/+OtatWg5NQbZs34UgzDGYLdWpq7majFSigz1YaW4aqvIzCDZddgcHe/bnSvn9BVNLtA2eLByR" +
				"j6Kgg752dWFOc9h/2Vma0altCcgW9lZmKC4txeHDh7AyIhSpifFUrw1I58janMT0SUR68npkb05GbtomN" +
				"npreE3BxjWrCMKTrHvBn+z68ozhpWAHYGuJzOwsHDvei2gqZVZyAuKjI2FushiO7Ar20gw72bYIIIKVG" +
				"sp7I+skLzURJgvm4Pybv/WVQBTOTu/Pmz0D7s4Osi5EQYv0EkOo1yK6uUgx0WYIKTYzXoDSsjK8eLAbI" +
				"VQ50VvF09XjV62QDMWz54qnoyfERiOBqbSWzr8hLoZi4cNg2LCAHeVBTaihAGFlYoT0zAy81HsYoQxiF" +
				"N3dioGdNWM6qlkHe5q1BEAZ11HCKSBC4rWUXgHWhs999dVXw4bY1NhYNH7sKKlcohaC2B4IEKIDFrksj" +
				"Es4+/SpU+TVcM4saDQa9B7qkW1NgKfi677MiynpLdt80WKIIQLjzWJ15txmPCqbGi+UV7NFRjAxWgATf" +
				"jaYOZ2MZOPMieOwpjFPeXoyQUyj52zCwZ3bpAm2UxFb6erbCaaJJ0h19mZ4s7ZioiLfu+/s4uXCJLq7i" +
				"ZEhGz5buRFR6IFervKIGUxQwluc7GwkmHFjx6CqsgIH9nVhxvRpmPLMZMzg9zN5L8a0Kc9iGj+L6xSeb" +
				"yZPnAh9/acwaaK+HJMnTeJ1oryfqK+PUYxnVlYmjr7QA0MaoC9rsYmnxO62Rtm+CzaEodbSP5oIRsMT4" +
				"6Z1q2E8dxZe6T8Rdx+IuMnMyNgtit6ecudOVkQPFOClkEB82DKL4gxhkYaxrVcQrE5ThZ3t29jNzpE1J" +
				"LpY0VQazp2NBeykxb24Cvk2kmPe/Y53Ib9fILrgr69TGYiCvFx0tG2TLUr3dmF+9CVNKbvdSrRw8/X0p" +
				"urCTLp6DvJTk+BqbwU/b4+bYu/fAvLZZ589wU3dncUW3d7anC2JI8E4EYizLEh/siP6rACeM7z4W1Up3" +
				"bxeh2cZcRHRMaP0MHb0KIzmvfgshri/95n/mSS/E1fx7L178VmM5MQEtLc0sgmNZRrRc+gjLZTrVnYMw" +
				"viaK4qpVFS/7FTELA2BAff5+tnXAr8DRHzxH2fOBIlJjebPYSttAQ++LfFj/vtzBBNEGPssf6ad6LtUe" +
				"VvZdmgxcHFAtJ8PfK30Y8/841sHlU/qzRk/tV36YUzHuHh6HTnR/lYEmBIt2gOpYp/G+mwxmyKOV06vf" +
				"+cWOI+UaI9q7a0tP9/L1snRxvaLZ/bgvdnQ/HgrgjuPs+OLXNWEHl9qy2UBnThmv1DtzZgEFhLHTaWyL" +
				"CSmzuP1BMLCNr8A3bHEFg8F0QvRAwN96DVHnIF2ZNwpA4hxIXAcHiCtFWEJAQ4gS+OZUiIuS/N0NQYUC" +
				"BeDsDvYJl+ubGhoRIYiFqNMdbP8eSIgRfAtoWtvDEjTEAXlt16VeO4nFp+0hr2P0mgDQVBJk+8n2Frns" +
				"QP0x6ft+yWPIm35m0fEeQyzCeJXn4AkWvdfjGe6RwJXbhUzOzvkvJvo3a/yAYaKWP7TgpoOy9qAr8gKm" +
				"2fvLsvr1L4Au/3+ed+f8W3mFd5KWgVTIXOlcuvjO8ON8K2AYlFB7WB6Qt7UzGmLGzCGMz/Vc4aimhFOu" +
				"hWX+r9GJQcmgb2hKfqt0lu5fDCN6fOXlbt5nw8lZ7jO/XmoZ0Gw4C6YiUpdKozMJU0uuTzrfcZH17ZgK" +
				"tOtYCLAt3xwHJYjdGfeTZ2W+1k6JCzdeSfVxsFGrbG8s1rDWFLbIjrUqj+1xc9mgpqLKJcEPHSMGvqpR" +
				"fodyX6HllUP6a+BmQr2DIbXhDFy9V6hYB8HrRF5j2DDZeqF6GAeQOvDvEQrF5ouPyVJPUzfkVbvSQGQQ" +
				"rKAI7IIGVshq8WwokyY2GHD+fkcbdDuvyEFR0+Z45Is6Ev3HOi9T2FDKN5dRePx8kOZQWy6h9HSqSb6r" +
				"XntMj2F3IMNB2b4blHbnVdlBT4S7cdcqwnt4W4AAAAAElFTkSuQm" +
				"CC</Image><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"36\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"37\" Expression=\"Center\" PropertyName=\"Center\"/><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"38\" Expression=\"hot\" PropertyName=\"V" +
				"isible\"/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Pie\" i" +
				"d=\"39\" Size=\"68.75;65.625\" Center=\"74.999999999999886;125\" StartAngle=\"90\" SweepAn" +
				"gle=\"180\" Name=\"Pie1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBinding\" id=\"41\" Expression=\"Center - [25, 0]\" PropertyName=\"Center\"/></Expre" +
				"ssions></Item><Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"42\" Size=\"68" +
				".75;65.625\" Center=\"124.99999999999989;125\" StartAngle=\"270\" SweepAngle=\"180\" Name=" +
				"\"Pie2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"43\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
				"=\"44\" Expression=\"Center + [25, 0]\" PropertyName=\"Center\"/></Expressions></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"45\" Center=\"99.999999999999" +
				"886;125\" Size=\"93.749999999999829;62.5\" Name=\"Rectangle2\" Smooth=\"false\"><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"46\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"" +
				"Center\" PropertyName=\"Center\"/></Expressions></Item><Item type=\"GarteTo.Instru" +
				"mentation.Model.Circle\" id=\"48\" Center=\"99.999999999999886;125\" Radius=\"31.25\" Nam" +
				"e=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"49\" End" +
				"Color=\"147, 143, 137\" Delta=\"0.3\" StartColor=\"87, 73, 67\" Angle=\"315\"/><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"51\" Expression=\"Cen" +
				"ter\" PropertyName=\"Center\"/><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBinding\" id=\"52\" Expression=\"not hot\" PropertyName=\"Visible\"/></Expressions><Strok" +
				"e type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"53\" Width=\"1\"/></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.Circle\" id=\"54\" Center=\"99.9999999999998" +
				"86;125\" Radius=\"15.625\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"55\" Color=\"75, 69, 65\"/><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"56\"><Item type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBinding\" id=\"57\" Expression=\"Center\" PropertyName=\"Center\"" +
				"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"58\" Express" +
				"ion=\"not hot\" PropertyName=\"Visible\"/></Expressions><Stroke type=\"GarteTo.Fram" +
				"ework.Drawing.SimpleStroke\" id=\"59\" Width=\"1\"/></Item></Elements><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\"/></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"61\"/><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.S" +
				"ingleColorColorizer\" id=\"62\" Color=\"138, 145, 138\"/></Item></Elements><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\"/></Ite" +
				"m></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollectio" +
				"n\" id=\"64\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"65\"/><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollecti" +
				"on\" id=\"66\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"67\" Name=\"De" +
				"fault\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"68\" Width=\"1\"/>" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" FamilyName=\"Micro" +
				"soft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"70\"/></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"71\" Name=\"NeedleStyl" +
				"e\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"72\" Width=\"3\" Co" +
				"lor=\"DarkGreen\"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"73" +
				"\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.Soli" +
				"dFill\" id=\"74\" Color=\"Black\"/></Item><Item type=\"GarteTo.Instrumentation.Style" +
				"s.Style\" id=\"75\" Name=\"SliderStyle\"><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"76\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Frame" +
				"work.Drawing.LinearGradientFill\" id=\"77\" EndColor=\"Gainsboro\" Angle=\"30\" StartColor=" +
				"\"DarkGray\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"78\" Na" +
				"me=\"SliderStyle1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"79\"" +
				" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.Linear" +
				"GradientFill\" id=\"80\" EndColor=\"Gainsboro\" Angle=\"210\" StartColor=\"DarkGray\"/></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"81\" Name=\"LabelsStyle\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" Size=\"7\" FamilyNa" +
				"me=\"Microsoft Sans Serif\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.St" +
				"yle\" id=\"83\" Name=\"ActiveStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
				"riptor\" id=\"84\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framew" +
				"ork.Drawing.LinearGradientFill\" id=\"85\" EndColor=\"Maroon\" StartColor=\"Red\"/></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"86\" Name=\"InactiveStyle" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyName=\"Mi" +
				"crosoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" " +
				"id=\"88\" EndColor=\"DarkGray\" Angle=\"180\" StartColor=\"Gainsboro\"/></Item><Item type=" +
				"\"GarteTo.Instrumentation.Styles.Style\" id=\"89\" Name=\"LevelStyle\"><Stroke type" +
				"=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"90\" Width=\"1\"/><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"91\" FamilyName=\"Microsoft Sans Serif" +
				"\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"92\" Color=\"Cornsilk\"/" +
				"></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"93\" Name=\"Curren" +
				"tValueStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"94\" Fam" +
				"ilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"95\" Color=\"RoyalBlue\"/></Item><Item type=\"GarteTo.Instrumentation.Styles" +
				".Style\" id=\"96\" Name=\"SliderStyle1Hot\"><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"97\" Width=\"1\" Color=\"CornflowerBlue\"/><Font type=\"GarteTo." +
				"Framework.Drawing.FontDescriptor\" id=\"98\" FamilyName=\"Microsoft Sans Serif\"/><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"99\" EndColor=\"Gainsboro" +
				"\" Angle=\"210\" StartColor=\"DarkGray\"/></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"100\" Name=\"NeedleStylePressed\"><Stroke type=\"GarteTo.Fram" +
				"ework.Drawing.SimpleStroke\" id=\"101\" Width=\"2\" Color=\"Lime\"/><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"102\" FamilyName=\"Microsoft Sans Serif\"/><F" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"103\" Color=\"Red\"/></Item></" +
				"Styles></root>";
			this.widget2.Location = new System.Drawing.Point(124, 8);
			this.widget2.Maximum = 100;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(72, 260);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 100;
			// 
			// runDesignerLinkLabel3
			// 
			this.runDesignerLinkLabel3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel3.Location = new System.Drawing.Point(200, 268);
			this.runDesignerLinkLabel3.Name = "runDesignerLinkLabel3";
			this.runDesignerLinkLabel3.Size = new System.Drawing.Size(104, 20);
			this.runDesignerLinkLabel3.TabIndex = 5;
			this.runDesignerLinkLabel3.TabStop = true;
			this.runDesignerLinkLabel3.Text = "Run designer";
			this.runDesignerLinkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget3
			// 
			this.widget3.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget3.Increment = 1;
			this.widget3.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"325;812.5\" GridStep=\"50\" Name=\"Instrument\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"84.375;750\" EndPoint=\"84.3" +
				"75;50\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
				"ection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"" +
				"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"" +
				"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Padding=\"6.25\" Length" +
				"=\"18.75\" Smooth=\"false\" Dock=\"Inside\" Distance=\"-48.4375\" SubLength=\"9.375\" Name=\"" +
				"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"8\"/><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"9\" Width=\"1\"/></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Ticks\" id=\"10\" Padding=\"6.25\" Length=\"18.75\" Smooth=\"false\" Dock=\"Outside\" Dis" +
				"tance=\"29.6875\" SubLength=\"9.375\" Name=\"Ticks2\"><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"11\"/><Stroke type=\"PerpetuumSo" +
				"ft.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\"/></Item><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.CustomLabels\" id=\"13\" Dock=\"Outside\" Distance=\"120.125\" P" +
				"osition=\"Near\" Name=\"CustomLabels1\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"14\" UseCultureSettings=\"true\" UseGroupSeparator=" +
				"\"true\"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"15\" Family" +
				"Name=\"Microsoft Sans Serif\"/><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"16\"/><Labels type=\"GarteTo.Instrumentation." +
				"Model.TextItemCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.Te" +
				"xtItem\" id=\"18\" Text=\"Bottom\"/><Item type=\"GarteTo.Instrumentation.Model.Text" +
				"Item\" id=\"19\" Text=\"Middle\"/><Item type=\"GarteTo.Instrumentation.Model.TextIt" +
				"em\" id=\"20\" Text=\"Top\"/></Labels></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.Slider\" id=\"21\" Value=\"49.553571428571431\" Name=\"Slider1\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"22\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.LinearLevel\" id=\"23\" Width=\"46.875\" EndColor=\"Blue\" Dock=\"" +
				"Center\" Distance=\"0\" Name=\"LinearLevel1\" StartColor=\"Navy\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\"/><Colors type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"25\"/></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"26\" Width=\"46.875" +
				"\" EndColor=\"Red\" Value=\"49.5535714285714\" Dock=\"Center\" Distance=\"0\" Name=\"Linear" +
				"Level2\" StartColor=\"Maroon\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"28\" Expression=\"Value\" PropertyName=\"Value\"/></Expressions>" +
				"<Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=" +
				"\"29\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"30\" Cen" +
				"ter=\"84.374999999999943;403.125\" Size=\"78.125;56.25\" Style=\"SliderNormal\" Name=\"Rec" +
				"tangle2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
				"d=\"32\" Expression=\"r(0)\" PropertyName=\"Center\"/><Item type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBinding\" id=\"33\" Expression=\"Label1.Size\" PropertyName=\"Size\"" +
				"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" Expressi" +
				"on=\"if(Slider1.Pressed, &quot;SliderPressed&quot;, &quot;SliderNormal&quot;)\" Propert" +
				"yName=\"Style\"/></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStr" +
				"oke\" id=\"35\" Width=\"1\" Color=\"White\"/></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Label\" id=\"36\" Size=\"78.125;56.25\" Center=\"84.374999999999943;403.125\" Te" +
				"xt=\"50\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
				"d=\"37\" Underline=\"Off\" Size=\"8.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" I" +
				"talic=\"Off\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"38\" Color=" +
				"\"Black\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"g\" id=\"40\" Expression=\"r(0)\" PropertyName=\"Center\"/><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBinding\" id=\"41\" Expression=\"format(Value, &quot;0&quot;" +
				")\" PropertyName=\"Text\"/></Expressions></Item></Elements><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\"/></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"43\"/><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColor" +
				"izer\" id=\"44\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.Color" +
				"SectionCollection\" id=\"45\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.C" +
				"olorSection\" id=\"46\" Portion=\"1\" Color=\"Red\"/><Item type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"47\" Portion=\"0.79326923076923062\" Colo" +
				"r=\"Maroon\"/><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"4" +
				"8\" Portion=\"0.49519230769230771\" Color=\"Black\"/></ColorSections></Colorizer></Item><" +
				"/Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"49\"/></Item></Elements><Parameters type=\"GarteTo.Instrumentation." +
				"Model.ParameterCollection\" id=\"50\"/><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"51\"/><Styles type=\"GarteTo.Instrumenta" +
				"tion.Styles.StyleCollection\" id=\"52\"><Item type=\"GarteTo.Instrumentation.Style" +
				"s.Style\" id=\"53\" Name=\"SliderNormal\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo." +
				"Framework.Drawing.SphericalFill\" id=\"55\" EndColor=\"LightGray\" Delta=\"0.5\" StartCol" +
				"or=\"Gray\" Angle=\"200\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style" +
				"\" id=\"56\" Name=\"SliderPressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
				"iptor\" id=\"57\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framewo" +
				"rk.Drawing.SphericalFill\" id=\"58\" EndColor=\"LightGray\" Delta=\"0.5\" StartColor=\"Gray" +
				"\" Angle=\"20\"/></Item></Styles></root>";
			this.widget3.Location = new System.Drawing.Point(200, 8);
			this.widget3.Maximum = 100;
			this.widget3.Minimum = 0;
			this.widget3.Name = "widget3";
			this.widget3.Size = new System.Drawing.Size(104, 260);
			this.widget3.SliderName = "Slider1";
			this.widget3.TabIndex = 4;
			this.widget3.Value = 49.55357142857143;
			// 
			// runDesignerLinkLabel4
			// 
			this.runDesignerLinkLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel4.Location = new System.Drawing.Point(312, 268);
			this.runDesignerLinkLabel4.Name = "runDesignerLinkLabel4";
			this.runDesignerLinkLabel4.Size = new System.Drawing.Size(96, 20);
			this.runDesignerLinkLabel4.TabIndex = 7;
			this.runDesignerLinkLabel4.TabStop = true;
			this.runDesignerLinkLabel4.Text = "Run designer";
			this.runDesignerLinkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.Increment = 1;
			this.widget4.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"300;812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false" +
				"\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;750\" End" +
				"Point=\"150;50\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=" +
				"\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" Dock" +
				"=\"Outside\" Divisions=\"5\" Distance=\"96.6875\" Name=\"ScaleLabels1\" OddLabelsDistance=" +
				"\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"8\" UseCultureSetting" +
				"s=\"true\" UseGroupSeparator=\"true\"/><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"9\" Underline=\"Off\" Size=\"8.25\" Bold=\"Off\" FamilyName=\"Microsoft San" +
				"s Serif\" Italic=\"Off\"/><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"10\"/></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleLabels\" id=\"11\" Dock=\"Inside\" Divisions=\"5\" Distance=\"-96.687499999999943\" Nam" +
				"e=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\"/><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"13\" Underline=\"Off\" Size=\"8.25\" Bold=" +
				"\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\"/><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\"/></Item><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Slider\" id=\"15\" Step=\"1\" Value=\"49.553571428571431\" Na" +
				"me=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"16\"><Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"17\" Width=\"78.12" +
				"5\" EndColor=\"Blue\" Active=\"false\" StartCap=\"Flat\" Dock=\"Center\" Distance=\"0\" EndCap=" +
				"\"Flat\" Name=\"LinearLevel1\" StartColor=\"Navy\"><Fill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"18\"/><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"19\"/><Colors type=\"GarteTo.Instrumentation.Model.Drawing" +
				".ColorSectionCollection\" id=\"20\"/></Item><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.LinearLevel\" id=\"21\" Width=\"78.125\" EndColor=\"Red\" Active=\"false\" StartCap=\"Flat\" " +
				"Value=\"49.5535714285714\" Dock=\"Center\" Distance=\"0\" EndCap=\"Flat\" Name=\"LinearLevel2" +
				"\" StartColor=\"Maroon\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"22\" C" +
				"olor=\"SpringGreen\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ng\" id=\"24\" Expression=\"Value\" PropertyName=\"Value\"/></Expressions><Colors type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"25\"/></Item><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Ticks\" id=\"26\" Length=\"125\" Smooth=\"false\" Do" +
				"ck=\"Center\" Distance=\"-62.5\" SubLength=\"62.5\" Name=\"Ticks1\" SubTicksPosition=\"Center" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"27\"/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"28\" Width=\"1\"/" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"29\" Center=\"149" +
				".99999999999994;403.125\" Size=\"78.125;56.25\" Name=\"Rectangle1\"><Fill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"30\" Color=\"Gray\"/><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expression=\"r(0)\" PropertyName=" +
				"\"Center\"/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Rectang" +
				"le\" id=\"33\" Center=\"149.99999999999994;403.125\" Size=\"71.875;50\" Style=\"SliderNorma" +
				"l\" Name=\"Rectangle2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"35\" Expression=\"r(0)\" PropertyName=\"Center\"/><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"if(Slider1.Pressed, &qu" +
				"ot;SliderPressed&quot;, &quot;SliderNormal&quot;)\" PropertyName=\"Style\"/></Expressions" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"37\" Size=\"71.875;5" +
				"0\" Center=\"153.12499999999994;403.125\" Text=\"50\" Name=\"Label1\"><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"38\" Underline=\"Off\" Size=\"8.25\" Bold=\"Off" +
				"\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\"/><Fill type=\"GarteTo.Framewor" +
				"k.Drawing.SolidFill\" id=\"39\" Color=\"Black\"/><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"40\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBinding\" id=\"41\" Expression=\"r(1px)\" PropertyName=\"Center\"/><" +
				"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=" +
				"\"format(Value, &quot;0&quot;)\" PropertyName=\"Text\"/></Expressions></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"43\"/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"44\"/></Item></Elements><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"45\"/></Item></Elements><Paramete" +
				"rs type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"46\"/><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\"/><" +
				"Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"48\"><Item type" +
				"=\"GarteTo.Instrumentation.Styles.Style\" id=\"49\" Name=\"SliderNormal\"><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"50\" FamilyName=\"Microsoft San" +
				"s Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"51\" EndColo" +
				"r=\"Gainsboro\" Delta=\"0.5\" StartColor=\"Gray\" Angle=\"200\"/></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Styles.Style\" id=\"52\" Name=\"SliderPressed\"><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"53\" FamilyName=\"Microsoft Sans Serif\"/><F" +
				"ill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"54\" EndColor=\"Gainsboro" +
				"\" Delta=\"0.5\" StartColor=\"Gray\" Angle=\"20\"/></Item></Styles></root>";
			this.widget4.Location = new System.Drawing.Point(312, 8);
			this.widget4.Maximum = 100;
			this.widget4.Minimum = 0;
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(96, 260);
			this.widget4.SliderName = "Slider1";
			this.widget4.TabIndex = 6;
			this.widget4.Value = 49.55357142857143;
			// 
			// runDesignerLinkLabel5
			// 
			this.runDesignerLinkLabel5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel5.Location = new System.Drawing.Point(428, 96);
			this.runDesignerLinkLabel5.Name = "runDesignerLinkLabel5";
			this.runDesignerLinkLabel5.Size = new System.Drawing.Size(276, 20);
			this.runDesignerLinkLabel5.TabIndex = 11;
			this.runDesignerLinkLabel5.TabStop = true;
			this.runDesignerLinkLabel5.Text = "Run designer";
			this.runDesignerLinkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Increment = 1;
			this.widget5.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"862.5;275\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false" +
				"\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"46.875;137.5\"" +
				" Margins=\"0; 0; 46.875; 46.875\" GuideDirection=\"LeftToRight\" EndPoint=\"815.625;137.5" +
				"\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
				"n\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale" +
				"1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" Padding=\"15.625\" Te" +
				"xtAngle=\"270\" Dock=\"Outside\" Divisions=\"5\" Distance=\"98.625\" Name=\"ScaleLabels1\" O" +
				"ddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"8\" U" +
				"seCultureSettings=\"true\" UseGroupSeparator=\"true\"/><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"9\" Underline=\"Off\" Size=\"8.25\" Bold=\"Off\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" Italic=\"Off\"/><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"10\"/></Item><Item type=\"GarteTo.In" +
				"strumentation.Model.ScaleLabels\" id=\"11\" Padding=\"15.625\" TextAngle=\"270\" Dock=\"Ins" +
				"ide\" Divisions=\"5\" Distance=\"-98.625\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Fo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\"/><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"13\" Underline=\"Off\" Size=\"8.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif" +
				"\" Italic=\"Off\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"14\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks" +
				"\" id=\"15\" Length=\"125\" Smooth=\"false\" Dock=\"Center\" Distance=\"-62.5\" SubLength=\"1" +
				"03.125\" Name=\"Ticks1\" SubTicksPosition=\"Center\" SubDivisions=\"5\"><Expressions type="+
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"/><Stroke ty" +
				"pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\"/></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Slider\" id=\"18\" Step=\"1\" Value=\"41\" Name=\"Sl" +
				"ider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"19\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"20\" Width=\"78.125\" En" +
				"dColor=\"Blue\" Active=\"false\" StartCap=\"Flat\" Dock=\"Center\" Distance=\"0\" EndCap=\"Flat" +
				"\" Name=\"LinearLevel1\" StartColor=\"Navy\"><Fill type=\"GarteTo.Framework.Drawing.S" +
				"olidFill\" id=\"21\" Color=\"LightCyan\"/><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"22\"/><Colors type=\"GarteTo.Instrumentation" +
				".Model.Drawing.ColorSectionCollection\" id=\"23\"/></Item><Item type=\"GarteTo.Instr" +
				"umentation.Model.LinearLevel\" id=\"24\" Width=\"78.125\" EndColor=\"Red\" Active=\"false\" S" +
				"tartCap=\"Flat\" Value=\"41\" Dock=\"Center\" Distance=\"0\" EndCap=\"Flat\" Name=\"LinearLeve" +
				"l2\" StartColor=\"Maroon\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"25" +
				"\" Color=\"CornflowerBlue\"/><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBindingCollection\" id=\"26\"><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"27\" Expression=\"Value\" PropertyName=\"Value\"/></Expressions><Colors ty" +
				"pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"28\"/></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"29\" Center=\"362.0625" +
				";137.5\" Size=\"31.25;140.625\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Frame" +
				"work.Drawing.SolidFill\" id=\"30\" Color=\"Gray\"/><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBinding\" id=\"32\" Expression=\"r(0)\" PropertyName=\"Center\"/></Ex" +
				"pressions></Item><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"33\" Cen" +
				"ter=\"362.0625;137.5\" Size=\"18.75;109.375\" Style=\"SliderNormal\" Name=\"Rectangle2\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=" +
				"\"r(0)\" PropertyName=\"Center\"/><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"36\" Expression=\"if(Slider1.Pressed, &quot;SliderPressed&quot;, &quot;Slider" +
				"Normal&quot;)\" PropertyName=\"Style\"/></Expressions></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\"/></Item></E" +
				"lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"38\"/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"39\"/></Item></Elements><Parameters type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ParameterCollection\" id=\"40\"/><Expressions type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\"/><Styles type=\"Perpe" +
				"tuumSoft.Instrumentation.Styles.StyleCollection\" id=\"42\"><Item type=\"GarteTo.I" +
				"nstrumentation.Styles.Style\" id=\"43\" Name=\"SliderNormal\"><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"44\" FamilyName=\"Microsoft Sans Serif\"/><Fill typ" +
				"e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"45\" Color=\"SeaGreen\"/></Item><Item" +
				" type=\"GarteTo.Instrumentation.Styles.Style\" id=\"46\" Name=\"SliderPressed\"><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" FamilyName=\"Microsoft" +
				" Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"48\" Color=\"" +
				"SpringGreen\"/></Item></Styles></root>";
			this.widget5.Location = new System.Drawing.Point(428, 8);
			this.widget5.Maximum = 100;
			this.widget5.Minimum = 0;
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(276, 88);
			this.widget5.SliderName = "Slider1";
			this.widget5.TabIndex = 10;
			this.widget5.Value = 41;
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.Increment = 1;
			this.widget6.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"862.5;225\" GridStep=\"50\" Name=\"Instrument\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"68.75;112.5\" Margins=\"0; 0;" +
				" 68.75; 68.75\" GuideDirection=\"LeftToRight\" EndPoint=\"793.75;112.5\" Name=\"Guide1\"><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Ticks\" id=\"7\" Padding=\"6.25\" Length=\"18.75\" Smooth=\"false\" " +
				"Dock=\"Inside\" Distance=\"-48.4375\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"" +
				"Far\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"8\"/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"" +
				"1\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Padding=\"6" +
				".25\" Length=\"18.75\" Smooth=\"false\" Dock=\"Outside\" Distance=\"29.6875\" SubLength=\"9.3" +
				"75\" Name=\"Ticks2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"11\"/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" i" +
				"d=\"12\" Width=\"1\"/></Item><Item type=\"GarteTo.Instrumentation.Model.CustomLabels" +
				"\" id=\"13\" Padding=\"21.875\" TextAngle=\"270\" Dock=\"Inside\" Distance=\"-90.812500000000" +
				"014\" Position=\"Near\" Name=\"CustomLabels2\" OddLabelsDistance=\"0\"><Format type=\"Perpet" +
				"uumSoft.Framework.Text.TextFormat\" id=\"14\" UseCultureSettings=\"true\" UseGroupSeparato" +
				"r=\"true\"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"15\" Size=\"8" +
				"\" FamilyName=\"Microsoft Sans Serif\"/><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"16\"/><Labels type=\"GarteTo.Instrumentat" +
				"ion.Model.TextItemCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model." +
				"TextItem\" id=\"18\" Text=\"Red\"/><Item type=\"GarteTo.Instrumentation.Model.TextIte" +
				"m\" id=\"19\" Text=\"Orange\"/><Item type=\"GarteTo.Instrumentation.Model.TextItem\" " +
				"id=\"20\" Text=\"Yellow\"/><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=" +
				"\"21\" Text=\"Green\"/><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"22\"" +
				" Text=\"Blue\"/><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"23\" Text=" +
				"\"Violet\"/></Labels></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=" +
				"\"24\" Value=\"12.556053811659194\" Name=\"Slider1\"><Elements type=\"GarteTo.Instr" +
				"umentation.Model.ElementCollection\" id=\"25\"><Item type=\"GarteTo.Instrumentation" +
				".Model.LinearLevel\" id=\"26\" Width=\"46.875\" EndColor=\"BlueViolet\" Active=\"false\" Doc" +
				"k=\"Center\" Distance=\"0\" Name=\"LinearLevel1\" StartColor=\"Maroon\"><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\"/><Colors t" +
				"ype=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"28\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"29\" Portion=\"0" +
				".2\" Color=\"DarkGoldenrod\"/><Item type=\"GarteTo.Instrumentation.Model.Drawing.Co" +
				"lorSection\" id=\"30\" Portion=\"0.4\" Color=\"DarkKhaki\"/><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Drawing.ColorSection\" id=\"31\" Portion=\"0.6\" Color=\"DarkOliveGreen\"" +
				"/><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"32\" Portio" +
				"n=\"0.8\" Color=\"Navy\"/></Colors></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".LinearLevel\" id=\"33\" Width=\"46.875\" EndColor=\"Violet\" Active=\"false\" Value=\"12.55" +
				"60538116592\" Dock=\"Center\" Distance=\"0\" Name=\"LinearLevel2\" StartColor=\"Red\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expressi" +
				"on=\"Value\" PropertyName=\"Value\"/></Expressions><Colors type=\"GarteTo.Instrumen" +
				"tation.Model.Drawing.ColorSectionCollection\" id=\"36\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.Drawing.ColorSection\" id=\"37\" Portion=\"0.4\" Color=\"Yellow\"/><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"38\" Portion=\"0.8\"" +
				" Color=\"Blue\"/><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" i" +
				"d=\"39\" Portion=\"0.6\" Color=\"Green\"/><Item type=\"GarteTo.Instrumentation.Model" +
				".Drawing.ColorSection\" id=\"40\" Portion=\"0.2\" Color=\"Orange\"/></Colors></Item><Item " +
				"type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"41\" Size=\"46.875;14" +
				"0.625\" Center=\"159.78139013452915;112.5\" Style=\"SliderNormal\" Name=\"RoundedRectangle" +
				"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"42\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"43\" E" +
				"xpression=\"r(0)\" PropertyName=\"Center\"/><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBinding\" id=\"44\" Expression=\"switch(Slider1.Pressed, &quot;SliderPressed" +
				"&quot;, Slider1.Hot, &quot;SliderHot&quot;, &quot;SliderNormal&quot;)\" PropertyName=\"Style" +
				"\"/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectan" +
				"gle\" id=\"45\" Size=\"31.25;109.375\" Center=\"159.78139013452915;112.5\" Name=\"RoundedR" +
				"ectangle2\"><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"46\" An" +
				"gle=\"45\" StartColor=\"Gray\"/><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"47\"><Item type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBinding\" id=\"48\" Expression=\"r(0)\" PropertyName=\"Center\"/></Expressions></It" +
				"em></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"49\"/></Item></Elements><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"50\"/><Colorizer type=\"GarteTo.Instru" +
				"mentation.Model.Drawing.SectionsColorizer\" id=\"51\"><ColorSections type=\"PerpetuumSof" +
				"t.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"52\"><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"53\" Portion=\"1\" Color=\"Fuchsia" +
				"\"/><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"54\" Port" +
				"ion=\"0.85336538461538458\" Color=\"Blue\"/><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Drawing.ColorSection\" id=\"55\" Portion=\"0.68028846153846156\" Color=\"Green\"/><Item" +
				" type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"56\" Portion=\"0." +
				"50721153846153844\" Color=\"Yellow\"/><Item type=\"GarteTo.Instrumentation.Model.Dr" +
				"awing.ColorSection\" id=\"57\" Portion=\"0.31490384615384615\" Color=\"255, 128, 0\"/><Item" +
				" type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"58\" Portion=\"0." +
				"14423076923076922\" Color=\"Red\"/></ColorSections></Colorizer></Item></Elements><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\"/><" +
				"/Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollect" +
				"ion\" id=\"60\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"61\"/><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollectio" +
				"n\" id=\"62\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"63\" Name=\"Sli" +
				"derNormal\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"64\" Family" +
				"Name=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SphericalFill" +
				"\" id=\"65\" Delta=\"0.5\" StartColor=\"Gray\" Angle=\"225\"/></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Styles.Style\" id=\"66\" Name=\"SliderPressed\"><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.SimpleStroke\" id=\"67\" Width=\"1\" Color=\"Blue\"/><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"68\" FamilyName=\"Microsoft Sans Serif\"/>" +
				"<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"69\" EndColor=\"Gray\" De" +
				"lta=\"0.5\" StartColor=\"White\" Angle=\"45\"/></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Styles.Style\" id=\"70\" Name=\"SliderHot\"><Stroke type=\"GarteTo.Framework.Dra" +
				"wing.SimpleStroke\" id=\"71\" Width=\"1\" Color=\"Blue\"/><Font type=\"GarteTo.Framewor" +
				"k.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"Perpe" +
				"tuumSoft.Framework.Drawing.SphericalFill\" id=\"73\" Delta=\"0.5\" StartColor=\"Gray\" Angle" +
				"=\"225\"/></Item></Styles></root>";
			this.widget6.Location = new System.Drawing.Point(428, 120);
			this.widget6.Maximum = 100;
			this.widget6.Minimum = 0;
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(276, 72);
			this.widget6.SliderName = "Slider1";
			this.widget6.TabIndex = 12;
			this.widget6.Value = 12.556053811659194;
			// 
			// widget7
			// 
			this.widget7.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget7.Increment = 1;
			this.widget7.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"937.5;300\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false" +
				"\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"468.75;1700\" Rad" +
				"ius=\"1565\" TotalAngle=\"30\" Name=\"Joint1\" StartAngle=\"255\"><Elements type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrum" +
				"entation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><Elements type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Ticks\" id=\"7\" Padding=\"12.5\" Dock=\"Outside\" Distance=\"1593.125\" Name=\"" +
				"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"8\"/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width" +
				"=\"1\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Padding=\"" +
				"12.5\" Dock=\"Inside\" Distance=\"1526.875\" Name=\"Ticks2\" SubTicksPosition=\"Far\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"/>" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\"/></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"13\" Padding=\"25\" Te" +
				"xtAngle=\"90\" Dock=\"Outside\" Divisions=\"5\" Distance=\"1648.6250000000002\" Name=\"Scale" +
				"Labels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
				" id=\"14\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\"/><Font type=\"PerpetuumS" +
				"oft.Framework.Drawing.FontDescriptor\" id=\"15\" Size=\"8\" FamilyName=\"Microsoft Sans Ser" +
				"if\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"16\"/></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"1" +
				"7\" Padding=\"25\" TextAngle=\"90\" Dock=\"Inside\" Divisions=\"5\" Distance=\"1481.375\" Name" +
				"=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"18\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\"/><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"19\" Size=\"8\" FamilyName=\"Microsoft S" +
				"ans Serif\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"20\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"21" +
				"\" Value=\"27.874188797556048\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentat" +
				"ion.Model.ElementCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.Ra" +
				"ngedLevel\" id=\"23\" EndColor=\"Khaki\" AlignmentMode=\"Center\" Dock=\"Center\" Distance=\"15" +
				"65\" StartWidth=\"31.25\" Name=\"RangedLevel1\" StartColor=\"DarkGoldenrod\" EndWidth=\"31.25" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"24\"/><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection" +
				"\" id=\"25\"/></Item><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"26" +
				"\" EndColor=\"Yellow\" AlignmentMode=\"Center\" Value=\"27.874188797556\" Dock=\"Center\" Di" +
				"stance=\"1565\" StartWidth=\"31.25\" Name=\"RangedLevel2\" StartColor=\"Gold\" EndWidth=\"31." +
				"25\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" E" +
				"xpression=\"Value\" PropertyName=\"Value\"/></Expressions><Colors type=\"GarteTo.Instr" +
				"umentation.Model.Drawing.ColorSectionCollection\" id=\"29\"/></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.RoundedRectangle\" id=\"30\" Size=\"112.01494101965712;93.898491" +
				"511829675\" Center=\"515.84693858476214;135.70882557755795\" Style=\"ExCircle\" Angle=\"91.7" +
				"2\" Name=\"RoundedRectangle1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBinding\" id=\"32\" Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" Pr" +
				"opertyName=\"Style\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
				"=\"33\" Expression=\"r(Joint1.Radius)\" PropertyName=\"Center\"/><Item type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBinding\" id=\"34\" Expression=\"a()\" PropertyName=\"Angle\"/><" +
				"/Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=" +
				"\"35\" Size=\"99.234789291214909;58.778190580190731\" Center=\"515.84693858476214;135.70882557" +
				"755795\" Style=\"InCircle\" Angle=\"91.72\" Name=\"RoundedRectangle2\"><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"37\" Expression=\"r(Joint1.Radius)\" " +
				"PropertyName=\"Center\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"g\" id=\"38\" Expression=\"a()\" PropertyName=\"Angle\"/></Expressions></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Needle\" id=\"39\" StartPoint=\"514.43628746900447;182.56" +
				"259477950812\" StartWidth=\"15.625\" Style=\"Needle\" EndPoint=\"517.25758970051982;88.855056" +
				"375607774\" EndWidth=\"15.625\" Name=\"Needle2\"><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"40\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"41\" Expression=\"r(Joint1.Radius - 15px)\" PropertyNam" +
				"e=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"42\" Expression=\"r(Joint1.Radius + 15px)\" PropertyName=\"EndPoint\"/><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"43\" Expression=\"if(Pressed, &quo" +
				"t;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\"/></Expressions><Needle" +
				"Points type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"44\"/></Ite" +
				"m></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"45\"/></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"46\"/><Colorizer type=\"GarteTo.Instrume" +
				"ntation.Model.Drawing.SingleColorColorizer\" id=\"47\" Color=\"Black\"/></Item></Elements" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"48\"/></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Parame" +
				"terCollection\" id=\"49\"/><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"50\"/><Styles type=\"GarteTo.Instrumentation.Styles.Sty" +
				"leCollection\" id=\"51\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"52\"" +
				" Name=\"ExCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"53\" F" +
				"amilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.Spherica" +
				"lFill\" id=\"54\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\"/>" +
				"</Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"55\" Name=\"InCircle" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Mic" +
				"rosoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"57" +
				"\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\"/></Item><Item t" +
				"ype=\"GarteTo.Instrumentation.Styles.Style\" id=\"58\" Name=\"Needle\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Microsoft Sans " +
				"Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\"" +
				"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"61\" Name=\"Needle" +
				"Pressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"62\" FamilyN" +
				"ame=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"63\" Color=\"Red\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=" +
				"\"64\" Name=\"ExCircleHot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"65\" Width=\"4\" Color=\"DodgerBlue\"/><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"66\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Fram" +
				"ework.Drawing.SphericalFill\" id=\"67\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"Di" +
				"mGray\" Angle=\"225\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=" +
				"\"68\" Name=\"Sector\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69" +
				"\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"70\" Color=\"Gold\"/></Item></Styles></root>";
			this.widget7.Location = new System.Drawing.Point(416, 216);
			this.widget7.Maximum = 50;
			this.widget7.Minimum = 0;
			this.widget7.Name = "widget7";
			this.widget7.Size = new System.Drawing.Size(300, 96);
			this.widget7.SliderName = "Slider1";
			this.widget7.TabIndex = 14;
			this.widget7.Value = 27.874188797556048;
			// 
			// widget8
			// 
			this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget8.Increment = 1;
			this.widget8.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"1262.5;375\" GridStep=\"50\" Name=\"Instrument\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Frame\" id=\"3\" InnerColor=\"Transparent\" Center=\"631" +
				".25;187.5\" BevelStyle=\"DoubleRaised\" Size=\"1262.5;375\" Name=\"Frame1\"><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\"><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"5\" Expression=\"Instru" +
				"ment.Size\" PropertyName=\"Size\"/><Item type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBinding\" id=\"6\" Expression=\"Instrument.Size / 2\" PropertyName=\"Center\"/></Expre" +
				"ssions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"1\"/" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"8\" StartPoint=\"46" +
				".875;187.5\" Margins=\"0; 0; 46.875; 46.875\" GuideDirection=\"LeftToRight\" EndPoint=\"121" +
				"5.625;187.5\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"9\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"10\" Na" +
				"me=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"11\"><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"12\" Smooth=" +
				"\"false\" Style=\"LabelsStyle\" Distance=\"-140.625\" Name=\"NumericLabels1\" TextRotationMo" +
				"de=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\"/><Font type=\"PerpetuumS" +
				"oft.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"8\" FamilyName=\"Microsoft Sans Ser" +
				"if\"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"15\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Leng" +
				"th=\"15.625\" Smooth=\"false\" Style=\"Default\" Distance=\"-115.625\" SubLength=\"9.375\" Nam" +
				"e=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"17\"/></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.NumericLabels\" id=\"18\" Smooth=\"false\" Style=\"LabelsStyle\" Distance=\"131.25" +
				"\" Name=\"NumericLabels2\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroup" +
				"Separator=\"true\"/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\"" +
				" Size=\"8\" FamilyName=\"Microsoft Sans Serif\"/><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"21\"/></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.Ticks\" id=\"22\" Length=\"15.625\" Smooth=\"false\" Style=\"Default" +
				"\" Distance=\"90.625\" SubLength=\"9.375\" Name=\"Ticks2\"><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\"/></Item><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Slider\" id=\"24\" Value=\"68.359375\" Name=\"Slider1\"><El" +
				"ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"25\"><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Needle\" id=\"26\" StartPoint=\"845.8251953125;18" +
				"7.5\" StartWidth=\"37.5\" Active=\"false\" Style=\"InactiveStyle\" EndPoint=\"1215.625;187.5" +
				"\" ShowMode=\"ShowRigth\" Smooth=\"false\" EndWidth=\"37.5\" Name=\"InactiveZone\"><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"Cen" +
				"ter\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBinding\" id=\"29\" Expression=\"r(Maximum, 0)\" PropertyName=\"EndPoint\"/></Expressio" +
				"ns><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"3" +
				"0\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"31\" StartPoint" +
				"=\"46.875;187.5\" StartWidth=\"37.5\" Active=\"false\" Style=\"ActiveStyle\" EndPoint=\"845." +
				"8251953125;187.5\" ShowMode=\"ShowRigth\" Smooth=\"false\" EndWidth=\"37.5\" Name=\"ActiveZo" +
				"ne\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"32\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" E" +
				"xpression=\"r(Minimum, 0)\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBinding\" id=\"34\" Expression=\"r(0)\" PropertyName=\"EndPoint\"/>" +
				"</Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollect" +
				"ion\" id=\"35\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"36\" S" +
				"tartPoint=\"845.8251953125;187.5\" Style=\"SliderStyle1\" EndPoint=\"845.8251953125;87.5" +
				"\" Smooth=\"false\" EndWidth=\"0\" Name=\"Needle2\"><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"37\"><Item type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBinding\" id=\"38\" Expression=\"r(0px)\" PropertyName=\"StartPoi" +
				"nt\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"39\" Expre" +
				"ssion=\"r(-32px)\" PropertyName=\"EndPoint\"/><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"40\" Expression=\"if(Hot, &quot;SliderStyle1Hot&quot;, &quot" +
				";SliderStyle1&quot;)\" PropertyName=\"Style\"/></Expressions><NeedlePoints type=\"Perpetu" +
				"umSoft.Instrumentation.Model.NeedlePointCollection\" id=\"41\"><Item type=\"GarteTo" +
				".Instrumentation.Model.NeedlePoint\" id=\"42\" Width=\"50\" Portion=\"0.8\"/></NeedlePoint" +
				"s></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"43\" StartPoint=" +
				"\"845.8251953125;159.09375\" StartWidth=\"25\" Style=\"Led\" EndPoint=\"845.8251953125;116" +
				".1875\" Smooth=\"false\" EndWidth=\"25\" Name=\"Needle3\"><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"44\"><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"45\" Expression=\"r(-9.09px)\" PropertyNa" +
				"me=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
				"=\"46\" Expression=\"r(-22.82px)\" PropertyName=\"EndPoint\"/><Item type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"if (Pressed, &quot;LedPress" +
				"ed&quot;, &quot;Led&quot;)\" PropertyName=\"Style\"/></Expressions><NeedlePoints type=\"Per" +
				"petuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"48\"/></Item></Elements><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49" +
				"\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"50\" Value=\"28.9" +
				"0625\" Name=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"51\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"52\" StartP" +
				"oint=\"384.716796875;187.5\" StartWidth=\"37.5\" Active=\"false\" Style=\"InactiveStyle\" End" +
				"Point=\"1215.625;187.5\" ShowMode=\"ShowLeft\" Smooth=\"false\" EndWidth=\"37.5\" Name=\"Needl" +
				"e1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"53\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"54\" E" +
				"xpression=\"Center\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBinding\" id=\"55\" Expression=\"r(Maximum, 0)\" PropertyName=\"EndPoint" +
				"\"/></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCol" +
				"lection\" id=\"56\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"5" +
				"7\" StartPoint=\"46.875;187.5\" StartWidth=\"37.5\" Active=\"false\" Style=\"ActiveStyle\" En" +
				"dPoint=\"384.716796875;187.5\" ShowMode=\"ShowLeft\" Smooth=\"false\" EndWidth=\"37.5\" Name=\"" +
				"Needle4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"58\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"59\" E" +
				"xpression=\"r(Minimum, 0)\" PropertyName=\"StartPoint\"/><Item type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBinding\" id=\"60\" Expression=\"r(0)\" PropertyName=\"EndPoint\"/>" +
				"</Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollect" +
				"ion\" id=\"61\"/></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"62\" S" +
				"tartPoint=\"384.716796875;186.75\" Style=\"SliderStyle1\" EndPoint=\"384.716796875;278.5312" +
				"5\" Smooth=\"false\" EndWidth=\"0\" Name=\"Needle5\"><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"63\"><Item type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBinding\" id=\"64\" Expression=\"r(-0.24px)\" PropertyName=\"Start" +
				"Point\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"65\" Exp" +
				"ression=\"r(29.13px)\" PropertyName=\"EndPoint\"/><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBinding\" id=\"66\" Expression=\"if(Hot, &quot;SliderStyle1Hot&quot;, &q" +
				"uot;SliderStyle1&quot;)\" PropertyName=\"Style\"/></Expressions><NeedlePoints type=\"Perpetu" +
				"umSoft.Instrumentation.Model.NeedlePointCollection\" id=\"67\"><Item type=\"GarteTo." +
				"Instrumentation.Model.NeedlePoint\" id=\"68\" Width=\"50\" Portion=\"0.8\"/></NeedlePoints>" +
				"</Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"69\" StartPoint=\"38" +
				"4.716796875;251.09375\" StartWidth=\"25\" Style=\"Led\" EndPoint=\"384.716796875;215.65625\"" +
				" Smooth=\"false\" EndWidth=\"25\" Name=\"Needle6\"><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"70\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBinding\" id=\"71\" Expression=\"r(20.35px)\" PropertyName=\"StartPoi" +
				"nt\"/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"72\" Expre" +
				"ssion=\"r(9.01px)\" PropertyName=\"EndPoint\"/><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"73\" Expression=\"if (Pressed, &quot;LedPressed&quot;, &quot;" +
				"Led&quot;)\" PropertyName=\"Style\"/></Expressions><NeedlePoints type=\"GarteTo.Instr" +
				"umentation.Model.NeedlePointCollection\" id=\"74\"/></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\"/></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"76\"/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"77\"/></Item></Elements><Parameters type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ParameterCollection\" id=\"78\"/><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"79\"/><Styles type=\"Perpetu" +
				"umSoft.Instrumentation.Styles.StyleCollection\" id=\"80\"><Item type=\"GarteTo.Inst" +
				"rumentation.Styles.Style\" id=\"81\" Name=\"Default\"><Stroke type=\"GarteTo.Framewor" +
				"k.Drawing.SimpleStroke\" id=\"82\" Width=\"1\"/><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"83\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo" +
				".Framework.Drawing.SolidFill\" id=\"84\"/></Item><Item type=\"GarteTo.Instrumentatio" +
				"n.Styles.Style\" id=\"85\" Name=\"NeedleStyle\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"86\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"PerpetuumSof" +
				"t.Framework.Drawing.SolidFill\" id=\"87\" Color=\"Black\"/></Item><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Styles.Style\" id=\"88\" Name=\"SliderStyle\"><Font type=\"GarteTo." +
				"Framework.Drawing.FontDescriptor\" id=\"89\" FamilyName=\"Microsoft Sans Serif\"/><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"90\" EndColor=\"Gainsboro" +
				"\" Angle=\"30\" StartColor=\"DarkGray\"/></Item><Item type=\"GarteTo.Instrumentation." +
				"Styles.Style\" id=\"91\" Name=\"SliderStyle1\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"92\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"PerpetuumSof" +
				"t.Framework.Drawing.LinearGradientFill\" id=\"93\" EndColor=\"Gainsboro\" Angle=\"210\" Sta" +
				"rtColor=\"DarkGray\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=" +
				"\"94\" Name=\"LabelsStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
				"=\"95\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\"/></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Styles.Style\" id=\"96\" Name=\"ActiveStyle\"><Font type=\"GarteTo.Fra" +
				"mework.Drawing.FontDescriptor\" id=\"97\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=" +
				"\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"98\" EndColor=\"Maroon\" Angle=" +
				"\"90\" StartColor=\"Red\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" " +
				"id=\"99\" Name=\"InactiveStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"100\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.D" +
				"rawing.LinearGradientFill\" id=\"101\" EndColor=\"DarkGray\" Angle=\"270\" StartColor=\"Gainsb" +
				"oro\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"102\" Name=\"Lev" +
				"elStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"103\" FamilyName" +
				"=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"104" +
				"\" Color=\"DeepSkyBlue\"/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id" +
				"=\"105\" Name=\"CurrentValueStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
				"tor\" id=\"106\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"GarteTo.Framework.D" +
				"rawing.SolidFill\" id=\"107\" Color=\"RoyalBlue\"/></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Styles.Style\" id=\"108\" Name=\"SliderStyle1Hot\"><Stroke type=\"GarteTo.Frame" +
				"work.Drawing.SimpleStroke\" id=\"109\" Width=\"1\" Color=\"CornflowerBlue\"/><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"110\" FamilyName=\"Microsoft Sans Serif\"/" +
				"><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"111\" EndColor=\"Gain" +
				"sboro\" Angle=\"210\" StartColor=\"DarkGray\"/></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Styles.Style\" id=\"112\" Name=\"NeedleStylePressed\"><Font type=\"GarteTo.Framewor" +
				"k.Drawing.FontDescriptor\" id=\"113\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"Perpe" +
				"tuumSoft.Framework.Drawing.SolidFill\" id=\"114\" Color=\"Red\"/></Item><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Styles.Style\" id=\"115\" Name=\"Led\"><Font type=\"GarteTo.Frame" +
				"work.Drawing.FontDescriptor\" id=\"116\" FamilyName=\"Microsoft Sans Serif\"/><Fill type=\"Per" +
				"petuumSoft.Framework.Drawing.SolidFill\" id=\"117\" Color=\"DarkGreen\"/></Item><Item type=\"" +
				"GarteTo.Instrumentation.Styles.Style\" id=\"118\" Name=\"LedPressed\"><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"119\" FamilyName=\"Microsoft Sans Serif\"/><F" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"120\" Color=\"Lime\"/></Item></Style" +
				"s></root>";
			this.widget8.Location = new System.Drawing.Point(4, 292);
			this.widget8.Maximum = 100;
			this.widget8.Minimum = 0;
			this.widget8.Name = "widget8";
			this.widget8.Size = new System.Drawing.Size(404, 120);
			this.widget8.SliderName = "Slider1";
			this.widget8.TabIndex = 16;
			this.widget8.Value = 68.359375;
			// 
			// runDesignerLinkLabel6
			// 
			this.runDesignerLinkLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel6.Location = new System.Drawing.Point(428, 192);
			this.runDesignerLinkLabel6.Name = "runDesignerLinkLabel6";
			this.runDesignerLinkLabel6.Size = new System.Drawing.Size(276, 20);
			this.runDesignerLinkLabel6.TabIndex = 13;
			this.runDesignerLinkLabel6.TabStop = true;
			this.runDesignerLinkLabel6.Text = "Run designer";
			this.runDesignerLinkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// runDesignerLinkLabel7
			// 
			this.runDesignerLinkLabel7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel7.Location = new System.Drawing.Point(416, 312);
			this.runDesignerLinkLabel7.Name = "runDesignerLinkLabel7";
			this.runDesignerLinkLabel7.Size = new System.Drawing.Size(300, 20);
			this.runDesignerLinkLabel7.TabIndex = 15;
			this.runDesignerLinkLabel7.TabStop = true;
			this.runDesignerLinkLabel7.Text = "Run designer";
			this.runDesignerLinkLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// runDesignerLinkLabel8
			// 
			this.runDesignerLinkLabel8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.runDesignerLinkLabel8.Location = new System.Drawing.Point(4, 416);
			this.runDesignerLinkLabel8.Name = "runDesignerLinkLabel8";
			this.runDesignerLinkLabel8.Size = new System.Drawing.Size(404, 20);
			this.runDesignerLinkLabel8.TabIndex = 17;
			this.runDesignerLinkLabel8.TabStop = true;
			this.runDesignerLinkLabel8.Text = "Run designer";
			this.runDesignerLinkLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.runDesignerLinkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// SliderControl
			// 
			this.Controls.Add(this.runDesignerLinkLabel8);
			this.Controls.Add(this.runDesignerLinkLabel7);
			this.Controls.Add(this.runDesignerLinkLabel6);
			this.Controls.Add(this.widget8);
			this.Controls.Add(this.widget7);
			this.Controls.Add(this.widget6);
			this.Controls.Add(this.runDesignerLinkLabel5);
			this.Controls.Add(this.widget5);
			this.Controls.Add(this.runDesignerLinkLabel4);
			this.Controls.Add(this.widget4);
			this.Controls.Add(this.runDesignerLinkLabel3);
			this.Controls.Add(this.widget3);
			this.Controls.Add(this.runDesignerLinkLabel2);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.runDesignerLinkLabel1);
			this.Controls.Add(this.widget1);
			this.Name = "SliderControl";
			this.Size = new System.Drawing.Size(724, 460);
			this.ResumeLayout(false);

		}

		#endregion

		#region Implementation

		/// <summary>
		/// Stores each gauge in the Tag of the link below it, for the shared click handler.
		/// </summary>
		private void Init()
		{
			// The N-th link edits the N-th gauge. A link left out here keeps a null Tag, so the
			// handler fails when it reads the gauge's Instrument.
			runDesignerLinkLabel1.Tag = widget1;
			runDesignerLinkLabel2.Tag = widget2;
			runDesignerLinkLabel3.Tag = widget3;
			runDesignerLinkLabel4.Tag = widget4;

			runDesignerLinkLabel5.Tag = widget5;
			runDesignerLinkLabel6.Tag = widget6;
			runDesignerLinkLabel7.Tag = widget7;
			runDesignerLinkLabel8.Tag = widget8;
		}

		/// <summary>
		/// The sender is whichever of the eight links was clicked.
		/// </summary>
		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The form is disposed after the dialog closes, whatever the result.
			using (DesignerForm designerForm = Instrument.CreateInstrumentDesignerForm())
			{
				// All eight links share this handler and find their gauge through Tag, so a link
				// without a gauge in Tag fails this cast.
				IndicatorWidget indicatorWidget = (IndicatorWidget)((LinkLabel)sender).Tag;
				// The designer edits a clone, so changes touch the live gauge only when the dialog
				// returns OK; Cancel leaves it unchanged.
				designerForm.Instrument = (Instrument)XSerializationManager.Clone(indicatorWidget.Instrument);
				// ShowDialog blocks until the user closes the dialog.
				if (designerForm.ShowDialog() == DialogResult.OK)
				{
					// The gauge takes the edited instrument object as a whole.
					indicatorWidget.Instrument = designerForm.Instrument;
				}
			}
		}

		#endregion
	}
}
