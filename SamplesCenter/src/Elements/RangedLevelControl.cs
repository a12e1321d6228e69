/*
 * Lays out two group boxes side by side, each holding an IndicatorWidget whose gauge is built from
 * the XML string assigned to its InstrumentationStream. The constructor runs InitializeComponent,
 * which wires the Load and FilterProperty handlers. When Load fires, the property grid is given an
 * element looked up by name in the left widget's instrument, and each property the grid lists
 * first passes through the filter handler.
 */
using GarteTo.Instrumentation.Windows.Forms;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using System;
using SamplesCenter.Common;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace SamplesCenter.Elements
{
    /// <summary>
    /// The left half edits one ranged level through the filtered grid; the right half shows
    /// finished gauges built from such elements.
    /// </summary>
    public class RangedLevelControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Added to groupBox1 last and docked Right, beside a Right-docked splitter, so
        /// indicatorWidget1 (docked Fill) takes whatever width remains.
        /// </summary>
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public RangedLevelControl()
        {
            InitializeComponent();
        }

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
			this.groupBox1.Size = new System.Drawing.Size(388, 424);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixe" +
				"l\" Size=\"671.875;1265.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Joint\" id=\"3\" Center=\"350;400\" Radius=\"250\" Name=" +
				"\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"S" +
				"cale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"6\"><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"7\" Distan" +
				"ce=\"250\" StartWidth=\"9.375\" Name=\"RangedLevel1\" EndWidth=\"46.875\"><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /><" +
				"Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" " +
				"id=\"10\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"11\" /></Item></Elements><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item></El" +
				"ements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" " +
				"id=\"13\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"14\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCo" +
				"llection\" id=\"15\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(215, 405);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(218, 16);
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
			this.propertyGrid1.Location = new System.Drawing.Point(221, 16);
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
			this.splitter2.Location = new System.Drawing.Point(388, 0);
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
			this.groupBox2.Location = new System.Drawing.Point(391, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(253, 424);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixe" +
				"l\" Size=\"771.875;1265.625\" GridStep=\"12.5\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"337.5;325\" " +
				"Radius=\"237.5\" Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Circ" +
				"le\" id=\"5\" Center=\"337.5;325\" Radius=\"312.5\" Name=\"Circle3\"><Fill type=\"Perpet" +
				"uumSoft.Framework.Drawing.SolidFill\" id=\"6\" Color=\"DimGray\" /><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\"><Item " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"8\" Expression=" +
				"\"Joint1.Center\" PropertyName=\"Center\" /></Expressions><Stroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Circle\" id=\"10\" Center=\"337.5;325\" Radius=\"256.478" +
				"55660853986\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFil" +
				"l\" id=\"11\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"12\"><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBinding\" id=\"13\" Expression=\"Joint1.Center\" PropertyName=\"Cen" +
				"ter\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
				"id=\"14\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale\" " +
				"id=\"15\" Maximum=\"200\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"16\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.RangedLevel\" id=\"17\" MinLimit=\"120\" Distance=\"176.77669529663689\" Name=\"Ranged" +
				"Level1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" Color=\"Red" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"19\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSe" +
				"ctionCollection\" id=\"20\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
				"RangedLevel\" id=\"21\" MinLimit=\"0\" Distance=\"275\" Name=\"RangedLevel2\" MaxLimit=\"1" +
				"20\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"22\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" />" +
				"<Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" " +
				"id=\"24\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id" +
				"=\"25\" Distance=\"225\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDist" +
				"ance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"26\" UseCult" +
				"ureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework" +
				".Drawing.FontDescriptor\" id=\"27\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"28\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsCol" +
				"orizer\" id=\"29\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.C" +
				"olorSectionCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.Dr" +
				"awing.ColorSection\" id=\"31\" Portion=\"0.68028846153846156\" Color=\"White\" /><Item " +
				"type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"32\" Portion=" +
				"\"1\" Color=\"255, 85, 85\" /></ColorSections></Colorizer></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Slider\" id=\"33\" Value=\"20.395207292844244\" Name=\"Slide" +
				"r1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"34" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"35\" StartPoint=\"337." +
				"5;325\" EndPoint=\"152.4890495703502;429.27889933307529\" Name=\"Line1\"><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"37\" Expression" +
				"=\"r(0px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"38\" Expression=\"r(67.96px)\" PropertyName=\"EndPoint\" /" +
				"></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"39\"" +
				" Width=\"7\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Model.S" +
				"pecialized.Odometer\" id=\"40\" Center=\"337.5;462.5\" Value=\"203.95207292844245\" Size" +
				"=\"125;50\" Name=\"Odometer1\"><FirstDigitForeFill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"41\" /><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"42\" FamilyName=\"Arial\" /><ForeFill type=\"GarteTo.Framework.Drawing.S" +
				"olidFill\" id=\"43\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"44\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"45\" Expression=\"Value * 10\" PropertyName=\"Value" +
				"\" /></Expressions><FirstDigitBackFill type=\"GarteTo.Framework.Drawing.MultiGr" +
				"adientFill\" id=\"46\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawing.Grad" +
				"ientColorCollection\" id=\"47\"><Item type=\"GarteTo.Framework.Drawing.Gradient" +
				"Color\" id=\"48\" Portion=\"0\" Color=\"DarkRed\" /><Item type=\"GarteTo.Framework" +
				".Drawing.GradientColor\" id=\"49\" Portion=\"0.5\" Color=\"Red\" /><Item type=\"Perpetuum" +
				"Soft.Framework.Drawing.GradientColor\" id=\"50\" Portion=\"1\" Color=\"DarkRed\" /></Co" +
				"lors></FirstDigitBackFill><BackFill type=\"GarteTo.Framework.Drawing.MultiGradi" +
				"entFill\" id=\"51\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawing.Gradien" +
				"tColorCollection\" id=\"52\"><Item type=\"GarteTo.Framework.Drawing.GradientColo" +
				"r\" id=\"53\" Portion=\"0\" Color=\"DarkGreen\" /><Item type=\"GarteTo.Framework.D" +
				"rawing.GradientColor\" id=\"54\" Portion=\"0.5\" Color=\"Lime\" /><Item type=\"Perpetuum" +
				"Soft.Framework.Drawing.GradientColor\" id=\"55\" Portion=\"1\" Color=\"DarkGreen\" /></C" +
				"olors></BackFill></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"56\" /></Item></Elements><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"58\" Center=\"337.5;32" +
				"5\" Radius=\"35.355339059327378\" Name=\"Circle2\"><Fill type=\"GarteTo.Framewor" +
				"k.Drawing.SolidFill\" id=\"59\" Color=\"Black\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"60\"><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"61\" Expression=\"Joint1.Center\" Prop" +
				"ertyName=\"Center\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.Sim" +
				"pleStroke\" id=\"62\" Width=\"1\" Color=\"Lime\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"64\" Center=\"325;862." +
				"5\" Radius=\"200.39024427351745\" Name=\"Joint2\"><Elements type=\"GarteTo.Instr" +
				"umentation.Model.ElementCollection\" id=\"65\"><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Scale\" id=\"66\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumentati" +
				"on.Model.ElementCollection\" id=\"67\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Slider\" id=\"68\" Value=\"93.575628021823519\" Name=\"Slider2\"><Elements type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ElementCollection\" id=\"69\"><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.RangedLevel\" id=\"70\" EndColor=\"DarkSeaGreen\" AlignmentMode" +
				"=\"Center\" Divisions=\"10\" Distance=\"156.25\" StartWidth=\"15.625\" Name=\"RangedLevel" +
				"3\" StartColor=\"RosyBrown\" EndWidth=\"46.875\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"71\" /><Colors type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"72\"><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"73\" Portion=\"0.3\" Color" +
				"=\"RosyBrown\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectio" +
				"n\" id=\"74\" Portion=\"0.35\" Color=\"Khaki\" /><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Drawing.ColorSection\" id=\"75\" Portion=\"0.65\" Color=\"Khaki\" /><Item type" +
				"=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"76\" Portion=\"0.7\"" +
				" Color=\"DarkSeaGreen\" /></Colors><DivisionsStroke type=\"GarteTo.Framework.Dra" +
				"wing.SimpleStroke\" id=\"77\" Width=\"5\" /></Item><Item type=\"GarteTo.Instrument" +
				"ation.Model.RangedLevel\" id=\"78\" EndColor=\"Chartreuse\" AlignmentMode=\"Center\" Val" +
				"ue=\"93.5756280218235\" Divisions=\"10\" Distance=\"156.25\" StartWidth=\"15.625\" Name=" +
				"\"RangedLevel4\" StartColor=\"Red\" EndWidth=\"46.875\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"79\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"80\" Expression=\"Value\" Propert" +
				"yName=\"Value\" /></Expressions><Colors type=\"GarteTo.Instrumentation.Model.Dra" +
				"wing.ColorSectionCollection\" id=\"81\"><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.Drawing.ColorSection\" id=\"82\" Portion=\"0.3\" Color=\"Red\" /><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"83\" Portion=\"0.35\" Color=\"Y" +
				"ellow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"" +
				"84\" Portion=\"0.65\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Drawing.ColorSection\" id=\"85\" Portion=\"0.7\" Color=\"Chartreuse\" /></Colors><Divi" +
				"sionsStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"86\" Width=\"5\"" +
				" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"87\" Size=\"175" +
				";100\" Active=\"false\" Center=\"325;975\" Text=\"94%\" Name=\"Label1\"><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"88\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"89\" Color=\"Black\" " +
				"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"90\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"9" +
				"1\" Expression=\"format(Value, &quot;0&quot;) &amp; &quot;%&quot;\" PropertyName=\"Text" +
				"\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"92\" /></Item></Elements><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"93\" /></Ite" +
				"m></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"94\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guid" +
				"e\" id=\"95\" StartPoint=\"50;1162.5\" EndPoint=\"637.5;1162.5\" Name=\"Guide1\"><Elements" +
				" type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"96\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Scale\" id=\"97\" Name=\"Scale3\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"98\"><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Slider\" id=\"99\" Value=\"19.148936170212767\" Name=\"S" +
				"lider3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"100\"><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"101\" EndCo" +
				"lor=\"DarkSeaGreen\" AlignmentMode=\"Near\" Divisions=\"10\" Distance=\"-37.5\" StartWid" +
				"th=\"15.625\" Name=\"RangedLevel5\" StartColor=\"RosyBrown\" EndWidth=\"46.875\"><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"102" +
				"\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection" +
				"\" id=\"103\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id" +
				"=\"104\" Portion=\"0.3\" Color=\"RosyBrown\" /><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.Drawing.ColorSection\" id=\"105\" Portion=\"0.35\" Color=\"Khaki\" /><Item type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"106\" Portion=\"0.65" +
				"\" Color=\"Khaki\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSect" +
				"ion\" id=\"107\" Portion=\"0.7\" Color=\"DarkSeaGreen\" /></Colors><DivisionsStroke type" +
				"=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"108\" Width=\"5\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"109\" EndColor=\"Chartre" +
				"use\" AlignmentMode=\"Near\" Value=\"19.1489361702128\" Divisions=\"10\" Distance=\"-37.5" +
				"\" StartWidth=\"15.625\" Name=\"RangedLevel6\" StartColor=\"Red\" EndWidth=\"46.875\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"110\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"111\" E" +
				"xpression=\"Value\" PropertyName=\"Value\" /></Expressions><Colors type=\"GarteTo" +
				".Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"112\"><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"113\" Portion=\"0.3\" Color=\"" +
				"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"11" +
				"4\" Portion=\"0.35\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".Drawing.ColorSection\" id=\"115\" Portion=\"0.65\" Color=\"Yellow\" /><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"116\" Portion=\"0.7\" Color=" +
				"\"Chartreuse\" /></Colors><DivisionsStroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"117\" Width=\"5\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.Label\" id=\"118\" Size=\"175;100\" Active=\"false\" Center=\"325;1225\" Text=\"19%\" Na" +
				"me=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"119\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
				"ill\" id=\"120\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"121\"><Item type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBinding\" id=\"122\" Expression=\"format(Slider3.Value, &quot;0&quot;) &" +
				"amp; &quot;%&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"123\" " +
				"/></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"124\" /></Item></Elements><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"125\" /></Item></Elements><Para" +
				"meters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"126\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"127\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"1" +
				"28\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(247, 405);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// RangedLevelControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "RangedLevelControl";
			this.Size = new System.Drawing.Size(644, 424);
			this.Load += new System.EventHandler(this.RangedLevelControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

		#region Private Methods

		private void RangedLevelControl_Load(object sender, System.EventArgs e)
		{
			// This name must match the element inside indicatorWidget1's InstrumentationStream. If
			// the element found is not a RangedLevel, the grid gets null and shows nothing.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("RangedLevel1") as RangedLevel;
		}

		/// <summary>
		/// Hides general element properties so only the ranged level's own settings can be edited
		/// live. Every property not named here stays visible.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
				// Names are compared exactly with !=, so "Visible" is hidden but a property named
				// "visible" or "Value" stays listed.
				e.Include = e.PropertyDescriptor.Name!="Name" && e.PropertyDescriptor.Name!="Visible" && e.PropertyDescriptor.Name!="Style" &&
							e.PropertyDescriptor.Name!="BreakEventsBubbling" && e.PropertyDescriptor.Name!="RecalculateAll" &&
							e.PropertyDescriptor.Name!="Active";
		}
		#endregion
	}
}
