/*
 * Shows a needle editor next to a sample dial. The left panel holds a property grid and a widget
 * with a single-needle instrument. The right panel holds a multi-needle dial whose value of 12
 * drives Slider1. On Load, the grid is pointed at Needle1 from the left widget, and a filter hides
 * six of its properties. A static constructor registers GetLinearGradientFill, which the dial's
 * Needle1 Fill binding calls with one argument to colour that needle.
 */
namespace SamplesCenter.Elements
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using GarteTo.Instrumentation;
	using GarteTo.Instrumentation.Model;
	using GarteTo.Instrumentation.Windows.Forms;
	using GarteTo.Instrumentation.Auxiliary;
	using GarteTo.Framework.Drawing;
	using GarteTo.Instrumentation.Model.Drawing;
	using SamplesCenter.Common;

	public class NeedleControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Holds the single-needle instrument whose Needle1 element is edited through
		/// propertyGrid1.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Sample dial; SliderName selects Slider1 as the slider that its Value of 12 moves, within
		/// Minimum 0 and Maximum 100.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public NeedleControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not on the finalizer
			// path.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.groupBox1.Size = new System.Drawing.Size(376, 604);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"484.375;1828.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"3\" StartPoint=\"50;400\" EndPoint=\"450;400\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"4\" Angle=\"0\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"5\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"6\" Portion=\"0\" Color=\"MediumBlue\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"7\" Portion=\"0.75\" Color=\"MediumBlue\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"8\" Portion=\"0.85\" Color=\"White\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"9\" Portion=\"1\" Color=\"White\" /></Colors></Fill><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"11\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"12\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"14\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(155, 585);
			this.indicatorWidget1.StringRegKey = "{REGISTRATION_KEY}";
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(158, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 585);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(161, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 585);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(376, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 604);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(379, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(329, 604);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false" +
				"\" MeasureUnit=\"Pixel\" Size=\"1009.375;1828.125\" GridStep=\"50\" Name=\"Instrument" +
				"\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"" +
				"3\" Center=\"400;400\" Radius=\"240.6331797885498\" Name=\"Joint1\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Circle\" id=\"7\" Center=\"400;400\" Radius=\"368.7632" +
				"4128768584\" Style=\"ExBackCircle\" Name=\"Circle1\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.Circle\" id=\"9\" Center=\"400;400\" Radius=\"3" +
				"50\" Style=\"Back\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"10\" /></Item><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.NumericLabels\" id=\"11\" Distance=\"312.5\" Name=\"NumericLa" +
				"bels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perpetuum" +
				"Soft.Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSepar" +
				"ator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"1" +
				"3\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"14\" /></Item><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Ticks\" id=\"15\" Distance=\"271.875\" Name=\"Ticks1\" S" +
				"ubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"16\" /></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.Slider\" id=\"17\" Value=\"12\" Name=\"Slider1\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"18\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Needle\" id=\"19\" StartPoint=\"400.45677272882131;399.7966316784" +
				"6212\" StartWidth=\"25\" EndPoint=\"150.430800290262;511.1153666802702\" EndWidth=\"0" +
				"\" Name=\"Needle1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBinding\" id=\"21\" Expression=\"r(-0.16px)\" PropertyName=\"StartPoint\" /><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expres" +
				"sion=\"r(87.42px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBinding\" id=\"23\" Expression=\"GetLinearGradientFill(a())\" P" +
				"ropertyName=\"Fill\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentat" +
				"ion.Model.NeedlePointCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.NeedlePoint\" id=\"25\" Width=\"25\" Portion=\"0.5\" /><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.NeedlePoint\" id=\"26\" Width=\"56.25\" Portion=\"0.5\" /><" +
				"/NeedlePoints></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Slider\" id=\"28\" Value=\"50.397829807994\" Name=\"Slider2\"><Eleme" +
				"nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"29\"><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Needle\" id=\"30\" StartPoint=\"400.0240833" +
				"1581961;398.84400084065811\" StartWidth=\"75\" EndPoint=\"405.72466926036674;125.2158" +
				"7550238297\" EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framework.Dra" +
				"wing.SolidFill\" id=\"31\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"32\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBinding\" id=\"33\" Expression=\"r(0.37px)\" PropertyName=\"StartPoint" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"34\" E" +
				"xpression=\"r(87.95px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type" +
				"=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"35\" /></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"36\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slid" +
				"er\" id=\"37\" Value=\"40.315131966974285\" Name=\"Slider3\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"38\"><Item type=\"GarteTo" +
				".Instrumentation.Model.Needle\" id=\"39\" StartPoint=\"401.71492660072454;403.0868678" +
				"8130416\" StartWidth=\"15.625\" EndPoint=\"268.8005268737727;163.84094837279082\" End" +
				"Width=\"0\" Name=\"Needle3\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\"" +
				" id=\"40\" Color=\"Honeydew\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"41\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBinding\" id=\"42\" Expression=\"r(-1.13px)\" PropertyName=\"StartP" +
				"oint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"43" +
				"\" Expression=\"r(86.45px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints " +
				"type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"44\"><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"45\" Width=\"15.625\" Por" +
				"tion=\"0.5\" /><Item type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"46" +
				"\" Width=\"62.5\" Portion=\"0.3\" /></NeedlePoints></Item></Elements><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"48\" Value=\"27.683" +
				"76697215767\" Name=\"Slider4\"><Elements type=\"GarteTo.Instrumentation.Model." +
				"ElementCollection\" id=\"49\"><Item type=\"GarteTo.Instrumentation.Model.Needle" +
				"\" id=\"50\" StartPoint=\"403.24929605706342;401.38267917321849\" StartWidth=\"25\" End" +
				"Point=\"202.08048884276542;315.77893142245347\" EndWidth=\"0\" Name=\"Needle4\"><Fill " +
				"type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"51\" Color=\"AntiqueWhite\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"52\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"53\" Expression=\"r(-1.13px)\" PropertyName=\"StartPoint\" /><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"54\" Expression=\"r(68.83px)\" Prop" +
				"ertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumenta" +
				"tion.Model.NeedlePointCollection\" id=\"55\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.NeedlePoint\" id=\"56\" Width=\"25\" Portion=\"0.8\" /></NeedlePoints></Item></E" +
				"lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"57\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider" +
				"\" id=\"58\" Value=\"67.417731537575122\" Name=\"Slider5\"><Elements type=\"GarteTo." +
				"Instrumentation.Model.ElementCollection\" id=\"59\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.Needle\" id=\"60\" StartPoint=\"397.20775690748837;402.161736587750" +
				"97\" StartWidth=\"12.5\" EndPoint=\"632.5963206178053;219.92542919911867\" EndWidth=\"" +
				"0\" Name=\"Needle5\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\"" +
				" Color=\"Lavender\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"62\"><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"63\" Expression=\"r(-1.13px)\" PropertyName=\"StartPoint\" /" +
				"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"64\" Expre" +
				"ssion=\"r(94.13px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"65\"><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.NeedlePoint\" id=\"66\" Width=\"31.25\" Portion=\"0.8" +
				"\" /></NeedlePoints></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"67\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.Slider\" id=\"68\" Value=\"80.444073284623215\" Name=\"Slider6\"><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"69\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Needle\" id=\"70\" StartPoint=\"396.4697" +
				"0452089863;399.91790010513716\" StartWidth=\"12.5\" EndPoint=\"694.07673756443467;406" +
				".83899389684723\" EndWidth=\"0\" Name=\"Needle6\"><Fill type=\"GarteTo.Framewo" +
				"rk.Drawing.SolidFill\" id=\"71\" Color=\"Lavender\" /><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"73\" Expression=\"r(-1.13px)\" P" +
				"ropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"74\" Expression=\"r(94.13px)\" PropertyName=\"EndPoint\" /></Expression" +
				"s><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" i" +
				"d=\"75\"><Item type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"76\" Widt" +
				"h=\"31.25\" Portion=\"0.8\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Needle\" id=\"77\" StartPoint=\"492.78741214983222;402.15784679418215\" S" +
				"tartWidth=\"9.375\" EndPoint=\"661.9291796175736;406.09137627017606\" EndWidth=\"0\" Na" +
				"me=\"Needle7\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"78\" Color=" +
				"\"Red\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"79\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ng\" id=\"80\" Expression=\"r(29.7px)\" PropertyName=\"StartPoint\" /><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"81\" Expression=\"r(83.84px)\" Pro" +
				"pertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentati" +
				"on.Model.NeedlePointCollection\" id=\"82\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.NeedlePoint\" id=\"83\" Width=\"18.75\" Portion=\"0.8\" /></NeedlePoints></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"84\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
				"\"85\" Center=\"400;400\" Radius=\"46.97905118241534\" Style=\"CenterCircle\" Name=\"Circle2" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"86\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"87\" /><Colorizer type=\"GarteTo.Instrum" +
				"entation.Model.Drawing.SingleColorColorizer\" id=\"88\" Color=\"White\" /></Item></Elem" +
				"ents><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"89\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentatio" +
				"n.Model.ParameterCollection\" id=\"90\" /><Expressions type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBindingCollection\" id=\"91\" /><Styles type=\"GarteTo.In" +
				"strumentation.Styles.StyleCollection\" id=\"92\"><Item type=\"GarteTo.Instrumen" +
				"tation.Styles.Style\" id=\"93\" Name=\"Default\"><Stroke type=\"GarteTo.Framewor" +
				"k.Drawing.SimpleStroke\" id=\"94\" Width=\"1\" /><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"95\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SolidFill\" id=\"96\" /></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Styles.Style\" id=\"97\" Name=\"ExBackCircle\"><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"98\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"99\" EndC" +
				"olor=\"LightGray\" Angle=\"35\" StartColor=\"DimGray\" /></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Styles.Style\" id=\"100\" Name=\"Back\"><Font type=\"PerpetuumSof" +
				"t.Framework.Drawing.FontDescriptor\" id=\"101\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"102\" EndColor=\"Li" +
				"ghtSteelBlue\" Delta=\"0.4\" StartColor=\"Navy\" Angle=\"225\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Styles.Style\" id=\"103\" Name=\"CenterCircle\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"104\" FamilyName=\"Microsoft " +
				"Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"105\" " +
				"Delta=\"0.4\" StartColor=\"LightSlateGray\" Angle=\"225\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Styles.Style\" id=\"106\" Name=\"Needle\"><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"107\" FamilyName=\"Microsoft Sans Serif" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"108\" Color=\"RoyalB" +
				"lue\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(323, 585);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.StringRegKey = "{REGISTRATION_KEY}";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 12;
			// 
			// NeedleControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "NeedleControl";
			this.Size = new System.Drawing.Size(708, 604);
			this.Load += new System.EventHandler(this.NeedleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void NeedleControl_Load(object sender, System.EventArgs e)
		{
			// Runs on Load, after the constructor has set InstrumentationStream, so the instrument
			// exists when Needle1 is looked up by name.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Needle1");
		}

		/// <summary>
		/// The static constructor runs before the first instance is built, so the expression
		/// function exists before InitializeComponent loads the dial whose Needle1 Fill binding
		/// calls GetLinearGradientFill. It registers once for the whole AppDomain.
		/// </summary>
		static NeedleControl()
		{
			GarteTo.Framework.Expressions.BuiltInFunctions.RegisterFunction("GetLinearGradientFill", new GetLinearGradientFill());
		}

		private class GetLinearGradientFill : GarteTo.Framework.Expressions.IFunction
		{
			public object Evaluate(string name, params object[] prms)
			{
				// Exactly one argument is accepted; none or several throw.
				if (prms.Length != 1)
					throw new ArgumentException("The only 1 parameter is needed");

				// The argument is converted to double and used as the gradient angle.
				double alpha = (double)GarteTo.Framework.Expressions.AtomExp.CastType(prms[0], typeof(double));

				MultiGradientFill fill = new MultiGradientFill(alpha);
				// Portions run from 0 to 1: solid lime up to 0.15, blending to blue by 0.25, then
				// solid blue to the end.
				fill.Colors.Add(new GradientColor(Color.Lime, 0));
				fill.Colors.Add(new GradientColor(Color.Lime, 0.15));
				fill.Colors.Add(new GradientColor(Color.Blue, 0.25));
				fill.Colors.Add(new GradientColor(Color.Blue, 1));

				// A new fill is built on every evaluation, so calls never share one fill instance.
				return fill;
			}
		}

		/// <summary>
		/// Names are matched exactly and case-sensitively, so a property spelled differently is not
		/// hidden.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Every property except these six stays visible in the grid.
			e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
		}
	}
}
