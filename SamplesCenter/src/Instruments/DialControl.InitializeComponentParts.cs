/*
 * Declares the dial page's designer fields and builds the page: the constructor runs
 * InitializeComponent, then Init. The InitializeComponentPart methods set widget properties,
 * chiefly InstrumentationStream, an XML instrument model that gives each dial its circles, angular
 * joint, 0–100 scale, needle slider and named styles.
 */
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Instruments
{
    public partial class DialControl : UserControl
    {
        private IndicatorWidget widget1;
        private IndicatorWidget widget4;
        private IndicatorWidget widget6;
        private IndicatorWidget widget7;
        private IndicatorWidget widget8;
        private IndicatorWidget widget9;
        private IndicatorWidget widget12;
        private IndicatorWidget widget13;
        private IndicatorWidget widget14;
        private IndicatorWidget widget15;
        private TabControl tabControl1;
        private TabPage simpleDialsTabPage;
        private TabPage skinDialsTabPage;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel6;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel8;
        private LinkLabel linkLabel9;
        private LinkLabel linkLabel12;
        private LinkLabel linkLabel13;
        private LinkLabel linkLabel14;
        private LinkLabel linkLabel15;

        public DialControl()
        {
            InitializeComponent();
            // Tags each link with its dial; the designer-created fields exist only after
            // InitializeComponent.
            Init();
        }

        /// <summary>
        /// widget12's dial sweeps 270° starting at 135°; its needle's Style binding picks
        /// NeedlePressed while Pressed, otherwise Needle.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.widget12.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"531.25" +
                ";531.25\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" " +
                "id=\"4\" Center=\"265.625;265.625\" Radius=\"246.875\" Name=\"Circle1\"><Fill type=\"GarteTo.Framew" +
                "ork.Drawing.SphericalFill\" id=\"1\" StartColor=\"Black\" EndColor=\"SteelBlue\" Angle=\"225\" Delt" +
                "a=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"2\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"3\"" +
                " /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"7\" Center=\"265.625;265.625" +
                "\" Radius=\"221.875\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"5\" " +
                "Color=\"MidnightBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"6\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"33\" Center" +
                "=\"265.625;265.625\" Radius=\"246.875\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\"><Eleme" +
                "nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"31\"><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Scale\" id=\"30\" Minimum=\"0\" Maximum=\"100\" Name=\"Scale1\"><Elements type=\"" +
                "GarteTo.Instrumentation.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Ticks\" id=\"10\" Dock=\"Inside\" Distance=\"209.375\" Length=\"25\" SubLength=\"12.5\" Divi" +
                "sions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
                "roke\" id=\"8\" Width=\"1\" Color=\"White\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBindingCollection\" id=\"9\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
                "Labels\" id=\"15\" Distance=\"165.625\" Divisions=\"10\" Name=\"ScaleLabels1\" TextRotationMode=\"Sc" +
                "reen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" U" +
                "seGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Fa" +
                "milyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
                "\" id=\"13\" Color=\"White\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"27\" V" +
                "alue=\"35\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
                "id=\"25\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"21\" StartWidth=\"12.5\" EndWid" +
                "th=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation.Model" +
                ".NeedlePointCollection\" id=\"16\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBindingCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
                " id=\"17\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBinding\" id=\"18\" Expression=\"r(63px)\" PropertyName=\"EndPoint\" /><Item" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"if(Pressed, &q" +
                "uot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"24\" Radius=\"21.875\" Style=\"Cap\" Name" +
                "=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"23\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"Ce" +
                "nter\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item></Elements><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /></Item></Eleme" +
                "nts><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" " +
                "/></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" i" +
                "d=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"Gart" +
                "eTo.Instrumentation.Styles.Style\" id=\"35\" Name=\"Needle\"><Fill type=\"GarteTo.Framework.Draw" +
                "ing.SolidFill\" id=\"34\" Color=\"Orange\" /></Item><Item type=\"GarteTo.Instrumentation.Styles." +
                "Style\" id=\"37\" Name=\"NeedlePressed\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"3" +
                "6\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"39\" Name=\"C" +
                "ap\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"38\" StartColor=\"DimGray\" EndC" +
                "olor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
        }

        private void InitializeComponentPart4()
        {
            this.widget13.Location = new System.Drawing.Point(180, 204);
            this.widget13.Maximum = 100;
            this.widget13.Minimum = 0;
            this.widget13.Name = "widget13";
            this.widget13.Size = new System.Drawing.Size(170, 170);
            this.widget13.SliderName = "Slider1";
            this.widget13.TabIndex = 6;
            this.widget14.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget14.Increment = 1D;
            this.widget14.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"531.25" +
                ";531.25\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" " +
                "id=\"14\" Center=\"265.625;265.625\" Radius=\"246.875\" Name=\"Circle1\"><Fill type=\"GarteTo.Frame" +
                "work.Drawing.SphericalFill\" id=\"11\" StartColor=\"SaddleBrown\" EndColor=\"Wheat\" Angle=\"225\" " +
                "Delta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\" Colo" +
                "r=\"Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"13\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"17\" Center=\"265.625;" +
                "265.625\" Radius=\"221.875\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
                "id=\"15\" Color=\"OldLace\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"16\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"49\" Ce" +
                "nter=\"265.625;265.625\" Radius=\"246.875\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\"><E" +
                "lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"47\"><Item type=\"GarteTo" +
                ".Instrumentation.Model.Scale\" id=\"46\" Minimum=\"0\" Maximum=\"100\" Name=\"Scale1\"><Elements ty" +
                "pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"44\"><Item type=\"GarteTo.Instrumen" +
                "tation.Model.Ticks\" id=\"20\" Dock=\"Inside\" Distance=\"209.375\" Length=\"25\" SubLength=\"12.5\" " +
                "Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
                "leStroke\" id=\"18\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"19\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
                ".ScaleLabels\" id=\"25\" Distance=\"165.625\" Divisions=\"10\" Name=\"ScaleLabels1\" TextRotationMo" +
                "de=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"21\" UseCultureSettings=\"t" +
                "rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"" +
                "22\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing.Sol" +
                "idFill\" id=\"23\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=" +
                "\"43\" Value=\"60\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"41\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"31\" StartWidth=\"12.5\" " +
                "EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation" +
                ".Model.NeedlePointCollection\" id=\"26\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "nding\" id=\"27\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(63px)\" PropertyName=\"EndPoint\" /" +
                "><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"if(Press" +
                "ed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><" +
                "/Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"34\" Radius=\"21.875\" Style=\"Cap" +
                "\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"33\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Expressi" +
                "on=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Label\" id=\"40\" Size=\"246.875;50\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Draw" +
                "ing.FontDescriptor\" id=\"35\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill t" +
                "ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"36\" Color=\"Black\" /><Expressions type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\"><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBinding\" id=\"37\" Expression=\"Center + [0, 39.5px]\" PropertyName=\"C" +
                "enter\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expression=\"" +
                "format(Value, &quot;0&quot;)\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /></Item><" +
                "/Elements><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"10" +
                "\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"9" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"6\" Portion=\"0.6\" Col" +
                "or=\"Green\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"7\" Portio" +
                "n=\"0.85\" Color=\"Orange\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" " +
                "id=\"8\" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"45\" /></Item></Elements><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /></Item></Elemen" +
                "ts><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type" +
                "=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentati" +
                "on.Styles.Style\" id=\"51\" Name=\"Needle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
                "=\"50\" Color=\"DarkRed\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"53\" N" +
                "ame=\"NeedlePressed\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Color=\"Lime\" " +
                "/></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"55\" Name=\"Cap\"><Fill type=\"" +
                "GarteTo.Framework.Drawing.SphericalFill\" id=\"54\" StartColor=\"DimGray\" EndColor=\"Gainsboro\"" +
                " Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
            this.widget14.Location = new System.Drawing.Point(4, 4);
            this.widget14.Maximum = 100;
            this.widget14.Minimum = 0;
            this.widget14.Name = "widget14";
            this.widget14.Size = new System.Drawing.Size(170, 170);
            this.widget14.SliderName = "Slider1";
            this.widget14.TabIndex = 0;
            this.widget14.Value = 60D;
        }

        /// <summary>
        /// widget15 is a half dial: its joint starts at 180° and spans 180°, with the centre moved
        /// down to 281.25.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.widget15.Cursor = System.Windows.Forms.Cursors.Default;
            this.widget15.Increment = 1D;
            this.widget15.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"531.25" +
                ";531.25\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrume" +
                "ntation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" " +
                "id=\"9\" Center=\"265.625;281.25\" Radius=\"243.75\" Name=\"Circle1\"><Fill type=\"GarteTo.Framewor" +
                "k.Drawing.SphericalFill\" id=\"6\" StartColor=\"DarkGoldenrod\" EndColor=\"Gold\" Angle=\"225\" Del" +
                "ta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"7\" Width=\"1\" Color=\"G" +
                "ray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"12\" Center=\"265.625;281.2" +
                "5\" Radius=\"218.75\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\"" +
                " Color=\"LightYellow\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"11\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"38\" Cente" +
                "r=\"265.625;281.25\" Radius=\"243.75\" StartAngle=\"180\" TotalAngle=\"180\" Name=\"Joint1\"><Elemen" +
                "ts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"36\"><Item type=\"GarteTo.Inst" +
                "rumentation.Model.Scale\" id=\"35\" Minimum=\"0\" Maximum=\"100\" Name=\"Scale1\"><Elements type=\"G" +
                "arteTo.Instrumentation.Model.ElementCollection\" id=\"33\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.Ticks\" id=\"15\" Dock=\"Inside\" Distance=\"206.25\" Length=\"25\" SubLength=\"12.5\" Divisi" +
                "ons=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
                "ke\" id=\"13\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
                "Labels\" id=\"20\" Distance=\"162.5\" Divisions=\"10\" Name=\"ScaleLabels1\" TextRotationMode=\"Scre" +
                "en\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" Use" +
                "GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" Fami" +
                "lyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
                "id=\"18\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"19\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"32\" Val" +
                "ue=\"0.4061\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
                "\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"26\" StartWidth=\"12.5\" EndW" +
                "idth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation.Mod" +
                "el.NeedlePointCollection\" id=\"21\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"25\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "g\" id=\"22\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBinding\" id=\"23\" Expression=\"r(62px)\" PropertyName=\"EndPoint\" /><It" +
                "em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"if(Pressed, " +
                "&quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"29\" Radius=\"21.875\" Style=\"Cap\" Na" +
                "me=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expression=\"" +
                "Center\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item></Ele" +
                "ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37" +
                "\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\"" +
                " id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"Ga" +
                "rteTo.Instrumentation.Styles.Style\" id=\"40\" Name=\"Needle\"><Fill type=\"GarteTo.Framework.Dr" +
                "awing.SolidFill\" id=\"39\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Styles" +
                ".Style\" id=\"42\" Name=\"NeedlePressed\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
                "41\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"44\" Name=\"" +
                "Cap\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"43\" StartColor=\"DimGray\" End" +
                "Color=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
        }
    }
}
