/*
 * Builds the dial sample tab pages and sets up each indicator widget from instrument XML held in a
 * string.
 */
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Instruments
{
    public partial class DialControl : UserControl
    {
        /// <summary>
        /// Layout is suspended before widgets are configured, and each Value set here falls within
        /// its widget's Minimum–Maximum range.
        /// </summary>
        private void InitializeComponent()
		{
            this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget4 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget8 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget12 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget13 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget14 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget15 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.simpleDialsTabPage = new System.Windows.Forms.TabPage();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.widget7 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget9 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.widget6 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.skinDialsTabPage = new System.Windows.Forms.TabPage();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.tabControl1.SuspendLayout();
            this.simpleDialsTabPage.SuspendLayout();
            this.skinDialsTabPage.SuspendLayout();
            this.SuspendLayout();
            this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget1.HideFocusRectangle = true;
            this.widget1.Increment = 1D;
            this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
    "etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=" +
    "\"false\" MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrume" +
    "nt\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
    "ntCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" i" +
    "d=\"3\" Center=\"234.375;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><" +
    "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"" +
    "><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><" +
    "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\">" +
    "<Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"23.3748" +
    "90551799261\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Mod" +
    "el.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model." +
    "Circle\" id=\"9\" Center=\"234.375;234.375\" Radius=\"173.73674278252977\" Style=\"BC" +
    "ircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Model." +
    "ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentatio" +
    "n.Model.ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\"" +
    " /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle" +
    "\" id=\"12\" Center=\"234.375;234.375\" Radius=\"139.30479185567032\" Style=\"C\" Name" +
    "=\"Circle2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
    "ndingCollection\" id=\"13\"><Item type=\"GarteTo.Instrumentation.Model.Expr" +
    "essionBinding\" id=\"14\" Expression=\"Center\" PropertyName=\"Center\" /></Expressi" +
    "ons></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"15\" Cen" +
    "ter=\"130.88705112467082;215.89500912940559\" Radius=\"26.014672256097555\" Style=" +
    "\"PC\" Name=\"Circle4\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
    "ressionBindingCollection\" id=\"16\"><Item type=\"GarteTo.Instrumentation.M" +
    "odel.ExpressionBinding\" id=\"17\" Expression=\"r(33.64px)\" PropertyName=\"Center" +
    "\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circu" +
    "larNotches\" id=\"18\" LightColor=\"ControlLightLight\" Center=\"234.375;234.375\" D" +
    "arkColor=\"ControlDark\" Count=\"10\" Radius=\"172.61382666801779\" Length=\"15.625" +
    "\" Angle=\"10.12\" Name=\"CircularNotches1\" Style=\"Default\" NotchesStyle=\"Flat\"><" +
    "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
    "on\" id=\"19\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
    "\" id=\"20\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"PerpetuumSo" +
    "ft.Instrumentation.Model.ExpressionBinding\" id=\"21\" Expression=\"a()\" PropertyN" +
    "ame=\"Angle\" /></Expressions></Item></Elements><Expressions type=\"GarteTo." +
    "Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item><Item type" +
    "=\"GarteTo.Instrumentation.Model.Ticks\" id=\"23\" Style=\"Default\" Distance=" +
    "\"179.80806409427345\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumenta" +
    "tion.Model.ExpressionBindingCollection\" id=\"24\" /></Item><Item type=\"PerpetuumS" +
    "oft.Instrumentation.Model.NumericLabels\" id=\"25\" TextAngle=\"90\" Distance=\"204." +
    "36356707317071\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"Perp" +
    "etuumSoft.Framework.Text.TextFormat\" id=\"26\" UseCultureSettings=\"true\" UseGrou" +
    "pSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
    "\" id=\"27\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perp" +
    "etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item>" +
    "</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
    "ndingCollection\" id=\"29\" /><Colorizer type=\"GarteTo.Instrumentation.Mod" +
    "el.Drawing.SectionsColorizer\" id=\"30\"><ColorSections type=\"GarteTo.Instr" +
    "umentation.Model.Drawing.ColorSectionCollection\" id=\"31\"><Item type=\"Perpetuu" +
    "mSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"32\" Portion=\"1\" Color=\"M" +
    "aroon\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection" +
    "\" id=\"33\" Portion=\"0.69711538461538458\" Color=\"255, 128, 0\" /><Item type=\"Perp" +
    "etuumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"34\" Portion=\"0.399" +
    "03846153846151\" Color=\"Green\" /></ColorSections></Colorizer></Item></Elements>" +
    "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
    "tion\" id=\"35\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentati" +
    "on.Model.ParameterCollection\" id=\"36\" /><Expressions type=\"GarteTo.Instru" +
    "mentation.Model.ExpressionBindingCollection\" id=\"37\" /><Styles type=\"PerpetuumS" +
    "oft.Instrumentation.Styles.StyleCollection\" id=\"38\"><Item type=\"GarteTo." +
    "Instrumentation.Styles.Style\" id=\"39\" Name=\"Default\"><Stroke type=\"PerpetuumSo" +
    "ft.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"1\" /><Font type=\"PerpetuumSof" +
    "t.Framework.Drawing.FontDescriptor\" id=\"41\" FamilyName=\"Microsoft Sans Serif\" " +
    "/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"42\" Name=" +
    "\"BCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"43\" " +
    "FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawin" +
    "g.SphericalFill\" id=\"44\" EndColor=\"Gainsboro\" Delta=\"0.7\" StartColor=\"DimGray" +
    "\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
    " id=\"45\" Name=\"C\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
    " id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framew" +
    "ork.Drawing.SphericalFill\" id=\"47\" EndColor=\"LightGray\" Delta=\"0.5\" StartColo" +
    "r=\"Gray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Style" +
    "s.Style\" id=\"48\" Name=\"PC\"><Font type=\"GarteTo.Framework.Drawing.FontDe" +
    "scriptor\" id=\"49\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"PerpetuumSo" +
    "ft.Framework.Drawing.SphericalFill\" id=\"50\" EndColor=\"Gainsboro\" Delta=\"0.5\" " +
    "StartColor=\"DimGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instrumenta" +
    "tion.Styles.Style\" id=\"51\" Name=\"L\"><Font type=\"GarteTo.Framework.Drawi" +
    "ng.FontDescriptor\" id=\"52\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Per" +
    "petuumSoft.Framework.Drawing.SphericalFill\" id=\"53\" EndColor=\"SeaGreen\" Delta" +
    "=\"0.6\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles." +
    "Style\" id=\"54\" Name=\"LH\"><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
    "riptor\" id=\"55\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo" +
    ".Framework.Drawing.SphericalFill\" id=\"56\" EndColor=\"GreenYellow\" Delta=\"0.6\" " +
    "StartColor=\"DarkGreen\" Angle=\"225\" /></Item></Styles></root>";
            this.widget1.Location = new System.Drawing.Point(164, 8);
            this.widget1.Maximum = 100D;
            this.widget1.Minimum = 0D;
            this.widget1.Name = "widget1";
            this.widget1.SliderName = "Slider1";
            this.widget1.TabIndex = 4;
            this.widget1.Value = 23.37489055179926D;
            this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget4.HideFocusRectangle = true;
            this.widget4.Increment = 1D;
            this.widget4.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
    "etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=" +
    "\"false\" MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrume" +
    "nt\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
    "ntCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" i" +
    "d=\"3\" Center=\"234.375;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><" +
    "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"" +
    "><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Na" +
    "me=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
    "ion\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id" +
    "=\"7\" Distance=\"185.90059055118104\" Name=\"NumericLabels1\" TextRotationMode=\"Sc" +
    "reen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFor" +
    "mat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"P" +
    "erpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"9\" Size=\"8\" FamilyName=\"Mic" +
    "rosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
    "ressionBindingCollection\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumen" +
    "tation.Model.Ticks\" id=\"11\" Distance=\"140.36548970183037\" Name=\"Ticks1\"><Expres" +
    "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
    "=\"12\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"13\" Wi" +
    "dth=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"14" +
    "\" Value=\"50\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Mod" +
    "el.ElementCollection\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model." +
    "Circle\" id=\"16\" Center=\"234.375;234.375\" Radius=\"133.73523622047242\" Style=\"" +
    "ExCircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
    "l.ExpressionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentati" +
    "on.Model.ExpressionBinding\" id=\"18\" Expression=\"Center\" PropertyName=\"Center" +
    "\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" " +
    "Expression=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=" +
    "\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model." +
    "Circle\" id=\"20\" Center=\"234.375;234.375\" Radius=\"87.073391377282533\" Style=\"In" +
    "Circle\" Name=\"Circle2\"><Expressions type=\"GarteTo.Instrumentation.Model." +
    "ExpressionBindingCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentatio" +
    "n.Model.ExpressionBinding\" id=\"22\" Expression=\"Center\" PropertyName=\"Center\"" +
    " /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circula" +
    "rNotches\" id=\"23\" LightColor=\"ControlLightLight\" Center=\"234.375;234.375\" Dar" +
    "kColor=\"ControlDark\" Count=\"9\" Radius=\"122.16015306634277\" Length=\"31.25\" Ang" +
    "le=\"260\" Name=\"CircularNotches1\"><Expressions type=\"GarteTo.Instrumentat" +
    "ion.Model.ExpressionBindingCollection\" id=\"24\"><Item type=\"GarteTo.Instr" +
    "umentation.Model.ExpressionBinding\" id=\"25\" Expression=\"Center\" PropertyName=" +
    "\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
    "d=\"26\" Expression=\"a() + 20\" PropertyName=\"Angle\" /></Expressions></Item><Item" +
    " type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" StartPoint=\"235.078" +
    "125;235.59284822407187\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"277.046875;30" +
    "8.28485555422822\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"GarteTo" +
    ".Instrumentation.Model.ExpressionBindingCollection\" id=\"28\"><Item type=\"Perpet" +
    "uumSoft.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"r(0.45px)" +
    "\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model" +
    ".ExpressionBinding\" id=\"30\" Expression=\"r(27.31px)\" PropertyName=\"EndPoint\" " +
    "/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"31\" Ex" +
    "pression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyNam" +
    "e=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Mod" +
    "el.NeedlePointCollection\" id=\"32\" /></Item><Item type=\"GarteTo.Instrumen" +
    "tation.Model.Needle\" id=\"33\" Visible=\"false\" StartPoint=\"345.29687499999994;426" +
    ".49732317080407\" StartWidth=\"25\" EndPoint=\"336.39062499999994;411.0712456658938" +
    "\" EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framework.Drawing.Soli" +
    "dFill\" id=\"34\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentatio" +
    "n.Model.ExpressionBindingCollection\" id=\"35\"><Item type=\"GarteTo.Instrum" +
    "entation.Model.ExpressionBinding\" id=\"36\" Expression=\"r(65.29px)\" PropertyName" +
    "=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
    "g\" id=\"37\" Expression=\"r(70.99px)\" PropertyName=\"StartPoint\" /><Item type=\"Pe" +
    "rpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expression=\"Press" +
    "ed\" PropertyName=\"Visible\" /></Expressions><NeedlePoints type=\"GarteTo.In" +
    "strumentation.Model.NeedlePointCollection\" id=\"39\" /></Item><Item type=\"Perpet" +
    "uumSoft.Instrumentation.Model.Circle\" id=\"40\" Center=\"234.375;234.375\" Radius=" +
    "\"12.584480267088452\" Style=\"Needle\" Name=\"Circle3\"><Expressions type=\"Perpetu" +
    "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\"><Item type=" +
    "\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"Ce" +
    "nter\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model" +
    ".ExpressionBinding\" id=\"43\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, " +
    "&quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions></Item></Elements><Exp" +
    "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
    "\" id=\"44\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
    ".Model.ExpressionBindingCollection\" id=\"45\" /><Colorizer type=\"GarteTo.I" +
    "nstrumentation.Model.Drawing.SectionsColorizer\" id=\"46\"><ColorSections type=\"P" +
    "erpetuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"47\"><I" +
    "tem type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"48\" Por" +
    "tion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawin" +
    "g.ColorSection\" id=\"49\" Portion=\"0.77644230769230771\" Color=\"0, 0, 160\" /><Item" +
    " type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"50\" Portio" +
    "n=\"0.35336538461538469\" Color=\"Teal\" /></ColorSections></Colorizer></Item></Ele" +
    "ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
    "Collection\" id=\"51\" /></Item></Elements><Parameters type=\"GarteTo.Instrum" +
    "entation.Model.ParameterCollection\" id=\"52\" /><Expressions type=\"GarteTo" +
    ".Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><Styles type=\"Pe" +
    "rpetuumSoft.Instrumentation.Styles.StyleCollection\" id=\"54\"><Item type=\"Perpetu" +
    "umSoft.Instrumentation.Styles.Style\" id=\"55\" Name=\"ExCircle\"><Font type=\"Perpe" +
    "tuumSoft.Framework.Drawing.FontDescriptor\" id=\"56\" FamilyName=\"Microsoft Sans" +
    " Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"57\" En" +
    "dColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item" +
    " type=\"GarteTo.Instrumentation.Styles.Style\" id=\"58\" Name=\"InCircle\"><Fon" +
    "t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Mi" +
    "crosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill" +
    "\" id=\"60\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /" +
    "></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"61\" Name=" +
    "\"Needle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"62\" " +
    "FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawin" +
    "g.SolidFill\" id=\"63\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrum" +
    "entation.Styles.Style\" id=\"64\" Name=\"NeedlePressed\"><Font type=\"GarteTo." +
    "Framework.Drawing.FontDescriptor\" id=\"65\" FamilyName=\"Microsoft Sans Serif\" /" +
    "><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" Color=\"Lime\" />" +
    "</Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"67\" Name=\"E" +
    "xCircleHot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"68" +
    "\" Width=\"4\" Color=\"DodgerBlue\" /><Font type=\"GarteTo.Framework.Drawing.F" +
    "ontDescriptor\" id=\"69\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetuu" +
    "mSoft.Framework.Drawing.SphericalFill\" id=\"70\" EndColor=\"Gainsboro\" Delta=\"0.6" +
    "\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumen" +
    "tation.Styles.Style\" id=\"71\" Name=\"__Circle\"><Font type=\"GarteTo.Framewor" +
    "k.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" /><Fill typ" +
    "e=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"73\" EndColor=\"DarkGray\" " +
    "Delta=\"0.4\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styl" +
    "es.Style\" id=\"74\" Name=\"Ld\"><Font type=\"GarteTo.Framework.Drawing.FontDe" +
    "scriptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"PerpetuumSof" +
    "t.Framework.Drawing.SphericalFill\" id=\"76\" EndColor=\"ForestGreen\" Delta=\"0.6\" " +
    "Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id" +
    "=\"77\" Name=\"LdH\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
    "id=\"78\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewor" +
    "k.Drawing.SphericalFill\" id=\"79\" EndColor=\"SpringGreen\" Delta=\"0.6\" StartColor" +
    "=\"DarkOliveGreen\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentatio" +
    "n.Styles.Style\" id=\"80\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Dr" +
    "awing.SimpleStroke\" id=\"81\" Width=\"1\" /><Font type=\"GarteTo.Framework.Dra" +
    "wing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /></Item></Style" +
    "s></root>";
            this.widget4.Location = new System.Drawing.Point(8, 8);
            this.widget4.Maximum = 50D;
            this.widget4.Minimum = 0D;
            this.widget4.Name = "widget4";
            this.widget4.SliderName = "Slider1";
            this.widget4.TabIndex = 0;
            this.widget4.Value = 50D;
            this.widget8.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget8.HideFocusRectangle = true;
            this.widget8.Increment = 1D;
            this.widget8.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
    "etuumSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=" +
    "\"false\" MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instrume" +
    "nt\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
    "ntCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" i" +
    "d=\"3\" Center=\"234.375;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><" +
    "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"" +
    "><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Na" +
    "me=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
    "ion\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Va" +
    "lue=\"20.273134278404381\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrume" +
    "ntation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentat" +
    "ion.Model.Circle\" id=\"9\" Center=\"234.375;234.375\" Radius=\"153.125\" Style=\"InC" +
    "ircle\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Model." +
    "ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentatio" +
    "n.Model.ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" " +
    "/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" i" +
    "d=\"12\" Center=\"234.375;234.375\" Radius=\"143.75\" Style=\"ExCircle\" Name=\"Circle7" +
    "\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
    "ction\" id=\"13\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
    "ng\" id=\"14\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"PerpetuumS" +
    "oft.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expression=\"if(Hot, &quot;" +
    "ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expressions></" +
    "Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"16\" Center=\"2" +
    "34.375;234.375\" Radius=\"102.92656147775182\" Style=\"InCircle\" Name=\"Circle8\"><Ex" +
    "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
    "\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
    "d=\"18\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item " +
    "type=\"GarteTo.Instrumentation.Model.Needle\" id=\"19\" StartPoint=\"193.19598" +
    "201302617;158.09255684380261\" StartWidth=\"6.25\" Style=\"Needle\" EndPoint=\"164.90" +
    "210736155822;105.67931363698494\" EndWidth=\"6.25\" Name=\"Needle2\"><Expressions ty" +
    "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\"><" +
    "Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"21\" Expre" +
    "ssion=\"r(27.74px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instru" +
    "mentation.Model.ExpressionBinding\" id=\"22\" Expression=\"r(46.8px)\" PropertyName=" +
    "\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" " +
    "id=\"23\" Expression=\"if(Pressed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" Pr" +
    "opertyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumenta" +
    "tion.Model.NeedlePointCollection\" id=\"24\" /></Item><Item type=\"GarteTo.In" +
    "strumentation.Model.CircularNotches\" id=\"25\" LightColor=\"ControlLightLight\" Ce" +
    "nter=\"234.375;234.375\" DarkColor=\"ControlDark\" Count=\"15\" Radius=\"139.5963040" +
    "3290487\" Length=\"31.25\" Angle=\"61.64\" Name=\"CircularNotches2\"><Expressions type" +
    "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\"><It" +
    "em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Express" +
    "ion=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation." +
    "Model.ExpressionBinding\" id=\"28\" Expression=\"a()\" PropertyName=\"Angle\" /></Exp" +
    "ressions></Item><Item type=\"GarteTo.Instrumentation.Model.RangedLevel\" id" +
    "=\"29\" Value=\"20.2731342784044\" Divisions=\"20\" Distance=\"143.75\" StartWidth=\"9" +
    ".375\" Name=\"RangedLevel1\" EndWidth=\"9.375\"><Fill type=\"GarteTo.Framework" +
    ".Drawing.SolidFill\" id=\"30\" Color=\"Gold\" /><Expressions type=\"GarteTo.In" +
    "strumentation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"PerpetuumS" +
    "oft.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expression=\"Value\" Proper" +
    "tyName=\"Value\" /></Expressions><Colors type=\"GarteTo.Instrumentation.Model" +
    ".Drawing.ColorSectionCollection\" id=\"33\" /><DivisionsStroke type=\"GarteTo" +
    ".Framework.Drawing.SimpleStroke\" id=\"34\" Width=\"1\" /></Item></Elements><Express" +
    "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
    "\"35\" /></Item><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id" +
    "=\"36\" TextAngle=\"90\" Distance=\"194.17967898126545\" Name=\"NumericLabels1\" OddL" +
    "abelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"37" +
    "\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
    ".Framework.Drawing.FontDescriptor\" id=\"38\" Size=\"8\" FamilyName=\"Microsoft Sans" +
    " Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
    "ngCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Instrumentation.Model." +
    "Ticks\" id=\"40\" Distance=\"164.10097450825293\" Name=\"Ticks1\"><Expressions type=" +
    "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /><St" +
    "roke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"42\" Width=\"1\" /></" +
    "Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
    "nBindingCollection\" id=\"43\" /><Colorizer type=\"GarteTo.Instrumentation.Mo" +
    "del.Drawing.SectionsColorizer\" id=\"44\"><ColorSections type=\"GarteTo.Instru" +
    "mentation.Model.Drawing.ColorSectionCollection\" id=\"45\"><Item type=\"PerpetuumSo" +
    "ft.Instrumentation.Model.Drawing.ColorSection\" id=\"46\" Portion=\"1\" Color=\"Red" +
    "\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"4" +
    "7\" Portion=\"0.77163461538461542\" Color=\"0, 64, 128\" /><Item type=\"GarteTo" +
    ".Instrumentation.Model.Drawing.ColorSection\" id=\"48\" Portion=\"0.53846153846153" +
    "844\" Color=\"Black\" /></ColorSections></Colorizer></Item></Elements><Expressions" +
    " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\"" +
    " /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Param" +
    "eterCollection\" id=\"50\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
    "l.ExpressionBindingCollection\" id=\"51\" /><Styles type=\"GarteTo.Instrument" +
    "ation.Styles.StyleCollection\" id=\"52\"><Item type=\"GarteTo.Instrumentation." +
    "Styles.Style\" id=\"53\" Name=\"ExCircle\"><Font type=\"GarteTo.Framework.Draw" +
    "ing.FontDescriptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Pe" +
    "rpetuumSoft.Framework.Drawing.SphericalFill\" id=\"55\" EndColor=\"Gainsboro\" Delta" +
    "=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Ins" +
    "trumentation.Styles.Style\" id=\"56\" Name=\"InCircle\"><Font type=\"GarteTo.F" +
    "ramework.Drawing.FontDescriptor\" id=\"57\" FamilyName=\"Microsoft Sans Serif\" /><F" +
    "ill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"58\" EndColor=\"Gain" +
    "sboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></Item><Item type=\"Perpe" +
    "tuumSoft.Instrumentation.Styles.Style\" id=\"59\" Name=\"Needle\"><Font type=\"Perpe" +
    "tuumSoft.Framework.Drawing.FontDescriptor\" id=\"60\" FamilyName=\"Microsoft Sans " +
    "Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" Color=" +
    "\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"62" +
    "\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
    "r\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Frame" +
    "work.Drawing.SolidFill\" id=\"64\" Color=\"Red\" /></Item><Item type=\"GarteTo." +
    "Instrumentation.Styles.Style\" id=\"65\" Name=\"ExCircleHot\"><Stroke type=\"Perpetu" +
    "umSoft.Framework.Drawing.SimpleStroke\" id=\"66\" Width=\"4\" Color=\"DodgerBlue\" />" +
    "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=" +
    "\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalF" +
    "ill\" id=\"68\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"22" +
    "5\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"69\" Nam" +
    "e=\"Sector\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\"" +
    " FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing" +
    ".SolidFill\" id=\"71\" Color=\"Gold\" /></Item></Styles></root>";
            this.widget8.Location = new System.Drawing.Point(320, 8);
            this.widget8.Maximum = 50D;
            this.widget8.Minimum = 0D;
            this.widget8.Name = "widget8";
            this.widget8.SliderName = "Slider1";
            this.widget8.TabIndex = 8;
            this.widget8.Value = 20.27313427840438D;
            this.widget12.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget12.Increment = 1D;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
		}
    }
}
