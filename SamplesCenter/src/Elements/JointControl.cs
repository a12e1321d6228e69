/*
 * Builds a two-pane view. On the left, an IndicatorWidget loaded from an embedded serialized
 * instrument sits beside a property grid. On the right, a second widget shows a standalone sample.
 * When the control loads, the grid is pointed at the left widget's element named "Joint1", and its
 * FilterProperty handler decides which properties the grid lists.
 */
using System;
using System.Windows.Forms;
using SamplesCenter.Common;
using System.ComponentModel;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace SamplesCenter.Elements
{
    public class JointControl : UserControl
    {
        SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        GroupBox groupBox1;
        Splitter splitter1;
        IndicatorWidget indicatorWidget1;
        Splitter splitter2;
        GroupBox groupBox2;
        IndicatorWidget indicatorWidget2;
        private Container components = null;

        public JointControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SpecificPropertyGrid();
            this.splitter2 = new Splitter();
            this.groupBox2 = new GroupBox();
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
            this.groupBox1.Dock = DockStyle.Left;
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 396);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            //
            // indicatorWidget1
            //
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
                "umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" " +
                "MeasureUnit=\"Pixel\" Size=\"671.875;1178.125\" GridStep=\"50\" Name=\"Instrument\"><Ele" +
                "ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=\"335.9375;589.0625\"" +
                " Radius=\"276.18749999999909\" TotalAngle=\"306.86\" Dock=\"Center\" Name=\"Joint1\" St" +
                "artAngle=\"116.57\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name" +
                "=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
                " id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"18" +
                ".75\" Dock=\"Outside\" Distance=\"276.18749999999909\" SubLength=\"9.375\" Name=\"Ticks1" +
                "\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.Sim" +
                "pleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ScaleLabels\" id=\"10\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"315.4374999999" +
                "9983\" Name=\"ScaleLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Fram" +
                "ework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
                "\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" Size=\"8\"" +
                " FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Slider\" id=\"14\" Value=\"62.434734597982491\" Name=\"Slide" +
                "r1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"15" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"16\" Size=\"505.4999999" +
                "9999818;505.49999999999818\" Center=\"335.9375;589.0625\" StartAngle=\"116.57\" Sweep" +
                "Angle=\"306.86\" Name=\"Pie1\" Active=\"false\"><Fill type=\"GarteTo.Framework.D" +
                "rawing.SphericalFill\" id=\"17\" Delta=\"0.4\" Angle=\"225\" /><Expressions type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\"><Item type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"Cent" +
                "er\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBinding\" id=\"20\" Expression=\"Joint1.StartAngle\" PropertyName=\"StartAngle\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"21\" Expres" +
                "sion=\"Joint1.TotalAngle\" PropertyName=\"SweepAngle\" /><Item type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"[Joint1.Radius * 2 -" +
                " 15px, Joint1.Radius * 2 - 15px]\" PropertyName=\"Size\" /></Expressions><Stroke type" +
                "=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"23\" Width=\"1\" /></Item><Item" +
                " type=\"GarteTo.Instrumentation.Model.Needle\" id=\"24\" StartPoint=\"335.9375;5" +
                "89.0625\" EndPoint=\"530.82158578751967;341.02820899770256\" EndWidth=\"0\" Name=\"Need" +
                "le1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"25\" Color=\"192, " +
                "135, 206, 235\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
                "BindingCollection\" id=\"26\"><Item type=\"GarteTo.Instrumentation.Model.Express" +
                "ionBinding\" id=\"27\" Expression=\"r(0px)\" PropertyName=\"StartPoint\" /><Item type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(Scale" +
                "Labels1.Distance)\" PropertyName=\"EndPoint\" /></Expressions><Stroke type=\"Perpetuum" +
                "Soft.Framework.Drawing.SimpleStroke\" id=\"29\" Width=\"1\" /><NeedlePoints type=\"Perp" +
                "etuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"30\" /></Item></Element" +
                "s><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"31\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"32\" /></Item></Elements><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Item><" +
                "/Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection" +
                "\" id=\"34\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"35\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleC" +
                "ollection\" id=\"36\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(215, 377);
            this.indicatorWidget1.TabIndex = 4;
            //
            // splitter1
            //
            this.splitter1.Dock = DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(218, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 377);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            //
            // propertyGrid1
            //
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(221, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(156, 377);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            //
            // splitter2
            //
            this.splitter2.Location = new System.Drawing.Point(380, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 396);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.FlatStyle = FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(383, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 396);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            //
            // indicatorWidget2
            //
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
                "umSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel" +
                "\" Size=\"809.375;1178.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Circle\" id=\"3\" Center=\"413.38582677165357;413.38582677165" +
                "357\" Radius=\"369.64850060674826\" Name=\"Circle1\"><Fill type=\"GarteTo.Framew" +
                "ork.Drawing.LinearGradientFill\" id=\"4\" Angle=\"45\" StartColor=\"Gray\" /><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"6\" Width=\"3\" /></" +
                "Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"7\" Center=\"416." +
                "51082677165357;413.38582677165357\" Radius=\"358.28237806147246\" Name=\"Circle2\"><Fil" +
                "l type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"8\" EndColor=\"DarkGray" +
                "\" Delta=\"0.6\" Angle=\"45\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"9\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.Specialized.Digits\" id=\"10\" Center=\"275;643.75\" ActiveColor=\"Red\" Di" +
                "gitHeight=\"50\" DigitWidth=\"25\" DigitSpace=\"7\" Size=\"196.87500000000534;67.187499" +
                "999987722\" SegmentSpace=\"3\" Name=\"Digits1\" InactiveColor=\"Black\" Text=\"000001\" S" +
                "egmentThickness=\"5\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\"" +
                " Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Specialized.Digits\" id=\"13\" Center=\"413.38582677165357;295.2755905511811\" Di" +
                "gitHeight=\"100\" DigitWidth=\"50\" DigitSpace=\"15\" Size=\"271.87500000000517;162.49" +
                "999999998767\" SegmentSpace=\"5\" Name=\"Digits2\" Text=\"3501\" SegmentThickness=\"10\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"15\" " +
                "Size=\"340.62500000000017;37.499999999998977\" Center=\"418.75;475\" Text=\"instrumen" +
                "tation\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
                "id=\"16\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"Per" +
                "petuumSoft.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Ivory\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"19\" Size=\"228.125" +
                ";46.874999999999204\" Center=\"265.625;406.25\" Text=\"MODEL\" Name=\"Label2\"><F" +
                "ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Micr" +
                "osoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"21\" C" +
                "olor=\"Red\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"22\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Lab" +
                "el\" id=\"23\" Size=\"228.125;46.874999999999204\" Center=\"544.63582677165357;" +
                "403.371062992126\" Text=\"KIT\" Name=\"Label3\"><Font type=\"GarteTo.Framework.Dra" +
                "wing.FontDescriptor\" id=\"24\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpet" +
                "uumSoft.Framework.Drawing.SolidFill\" id=\"25\" Color=\"Yellow\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item><It" +
                "em type=\"GarteTo.Instrumentation.Model.Joint\" id=\"27\" Center=\"413.38582677165" +
                "357;413.38582677165357\" Radius=\"243.49048970183031\" TotalAngle=\"255.84\" Name=\"Join" +
                "t1\" StartAngle=\"143.23\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
                "Collection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"29" +
                "\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
                "on\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"31" +
                "\" TextAngle=\"90\" Distance=\"295.29212654649086\" Name=\"NumericLabels1\" OddLabelsDis" +
                "tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCultu" +
                "reSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
                "rawing.FontDescriptor\" id=\"33\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"3" +
                "4\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorize" +
                "r\" id=\"35\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorS" +
                "ectionCollection\" id=\"36\"><Item type=\"GarteTo.Instrumentation.Model.Drawing." +
                "ColorSection\" id=\"37\" Portion=\"0.3\" Color=\"White\" /><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Drawing.ColorSection\" id=\"38\" Portion=\"0.7\" Color=\"Yellow\" " +
                "/><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"39\" Por" +
                "tion=\"1\" Color=\"Red\" /></ColorSections></Colorizer></Item><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Ticks\" id=\"40\" Distance=\"264.41934743892386\" Name=\"Ticks" +
                "1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"41\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.Sections" +
                "Colorizer\" id=\"42\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawin" +
                "g.ColorSectionCollection\" id=\"43\"><Item type=\"GarteTo.Instrumentation.Model." +
                "Drawing.ColorSection\" id=\"44\" Portion=\"0.3\" Color=\"White\" /><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Drawing.ColorSection\" id=\"45\" Portion=\"0.7\" Color=\"Yell" +
                "ow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"46" +
                "\" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer></Item><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.Slider\" id=\"47\" Value=\"24.478060516141305\" Name=\"Slid" +
                "er1\" Active=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"48\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"49\" St" +
                "artPoint=\"413.38582677165357;413.38582677165357\" StartWidth=\"35\" EndPoint=\"188.4100" +
                "5769105686;304.36333676801246\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"PerpetuumSo" +
                "ft.Framework.Drawing.SolidFill\" id=\"50\" Color=\"Red\" /><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"52\" Expression=\"r(0)\" Property" +
                "Name=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "g\" id=\"53\" Expression=\"r(250)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoin" +
                "ts type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"54\" /></Ite" +
                "m></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"55\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider" +
                "\" id=\"56\" Value=\"25.706931884880309\" Name=\"Slider4\" Active=\"false\"><Elements type=" +
                "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"57\"><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.Needle\" id=\"58\" StartPoint=\"107.26482625929293;243.7098" +
                "6192892374\" StartWidth=\"35\" EndPoint=\"133.50376916035236;258.25351605830053\" EndWidth" +
                "=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"59\"" +
                " Color=\"Yellow\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "ndingCollection\" id=\"60\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "inding\" id=\"61\" Expression=\"r(350)\" PropertyName=\"StartPoint\" /><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ExpressionBinding\" id=\"62\" Expression=\"r(320)\" Propert" +
                "yName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Mo" +
                "del.NeedlePointCollection\" id=\"63\" /></Item></Elements><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.Slider\" id=\"65\" Value=\"81.356255066572658\" Nam" +
                "e=\"Slider5\" Active=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
                "ntCollection\" id=\"66\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"6" +
                "7\" StartPoint=\"759.42479803907213;360.87839525775615\" StartWidth=\"35\" EndPoint=\"729." +
                "76431478757922;365.37903224466163\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"Perpetuu" +
                "mSoft.Framework.Drawing.SolidFill\" id=\"68\" Color=\"Chartreuse\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"69\"><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"70\" Expression=\"r(350)" +
                "\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBinding\" id=\"71\" Expression=\"r(320)\" PropertyName=\"EndPoint\" /></Expressions" +
                "><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"" +
                "72\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"73\" /></Item></Elements><Expressions type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /></Item><Item type=\"P" +
                "erpetuumSoft.Instrumentation.Model.Scale\" id=\"75\" Maximum=\"1\" Name=\"Scale3\"><Eleme" +
                "nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"76\"><Item type" +
                "=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"77\" TextAngle=\"90\" Divisio" +
                "ns=\"5\" Distance=\"239.66535433070862\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\">" +
                "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"78\" UseCultureSettings=\"" +
                "true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDes" +
                "criptor\" id=\"79\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /><Colorize" +
                "r type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"81\" Co" +
                "lor=\"White\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"82" +
                "\" Value=\"0.64149412031464059\" Name=\"Slider2\" Active=\"false\"><Elements type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ElementCollection\" id=\"83\"><Item type=\"GarteTo." +
                "Instrumentation.Model.Needle\" id=\"84\" StartPoint=\"413.38582677165357;413.38582677165" +
                "357\" StartWidth=\"35\" EndPoint=\"534.72189667118664;254.3966505949854\" EndWidth=\"0\" Na" +
                "me=\"Needle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"85\" Color=" +
                "\"DodgerBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"86\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ng\" id=\"87\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBinding\" id=\"88\" Expression=\"r(200)\" PropertyName=\"E" +
                "ndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Model.Needle" +
                "PointCollection\" id=\"89\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Pict" +
                "ure\" id=\"90\" Size=\"60;60\" Center=\"413.38582677165357;413.38582677165357\" Name=\"Pictu" +
                "re1\"><Image type=\"System.Drawing.Bitmap\" id=\"91\">" +
                "iVBORw0KGgoAAAANSUhEUgAAABsAAAAbCAYAAACN1PRVAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6" +
                "AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAB/pJREFUSEudlgtQVNcZx5WHlPieRI3iVCWNpnWattGoMb5Sn8iCCiLPlcVl2WWXfbHsg30v" +
                "uOyyLLAs8n7uAivvl64IC4qCAoqiaDG2HZtErdO0jZ2J0Sriv0ea2maSOpo795tz586Z8/v+//t951z3Ka9xeXh4eHl7e8+cNXv2fPI8bQqA" +
                "iYmJp6+xxMunzpo1a8GadWv302LjcnXGzL6c4oqxsqPN9wptjj+arfkDIpm8ejeFwvFZvPjnPxrq5TVt+patW5i69Ixhe1s3qjrOo7rrImyd" +
                "wyQuwdEzguazV9ExMArXuWHUt7TdozMYGT4+i14PushnwS+5Ql6TrbEdZe19qDgxhJquYdg7L6LcOUBiEJXknb3rOfQK6ntH0Tl4Hb2Dl1Bc" +
                "VnZ9w8aPQ19J5c+WL9miTlUM2xqPobC1DyXHh+DouoCjrouoIeocx06jqrUHNcfPoLpjADXdI5PApjOj6B66hv4LI6hravpqx67tnJcC582f" +
                "u0Km4g5V1h5FUVM38lrPo6SZLN52GnWdg6gjUEfHIKqOnyfgIZLAZdSfuoqG01fR1n8NncTSHmKp09WL2saGB+vWrz3wg0APT3fvCJpfdUFZ" +
                "JoqqHThSfxLZlc3IOVKG0ppWVJ8YhMNFVHRfJUpGUdf7OzScGUNL3xjazo3BOTAG1+A1dJw+j6NNTtQ2H4PZknltydLFv/4e8Fer3gnPyBUh" +
                "K1eDIyUWGM1GqGTJSFPrUFDRiGpSFA1nb6B96BZOXL4N1+hd9Fy/Nzl2XbmNnpFbODfyKU73D6GxvQO22pbnRQM6I7rkOzB3DzcvGnOnM6dQ" +
                "BWt+KkxmBZIETIjYcdCIRLBm5aGxexh9N/6CK3cf4vf3n+LOowncffwMnz+cwB++Gsf1z/+OoZEx9PYPwtnVQ5QdJ9GG/GLrX4m6D14A31n+" +
                "9jZDDuNZdoEcpRU5SNPLIODQIRbEQyslMEManCe6cefL+3j0FCD35DXxbTx5Btx/+AQ3/3QbFy5fReepXrSdOInG1nbYa20ICaUYXsA2bV0p" +
                "MeXFIbOID2uxGkolG4k8OlTJXBzWSpGbmYp6eykuDQ7gH19/jafj49/i/js8nZjAnT9/gdHr19Db14fjJ0+iobkBdkcx5Gr2WQ8Pd69JYEjU" +
                "RzUZRQyYSxOg0jPBYkSCn0CHJJEFnVoEc7oGtjILOo7VYvRSP+7e+hTfPPgS4+P/JPEET548wsNHD3Dz5hV0d7ejrb0RLe1NpCIrUVdvgTVX" +
                "+tmcuTN9pjyvwhjOxgFjQQwySwRIlMQgIjQIsTGRYMZGQ0SsTNFKkJOtQ2lxJlqaKnCqpwmDA05cGHRh+KIL5/qdcLla0NxUhorybBQWmFBX" +
                "l4/GJguc7RmoqUl5tHTZwg+neHi4eVPj119WmMOQlsMCM+4A9lH8ERocBGpEGGJp0eCxmcTSRJiMSuTlGWCzW8gCVlTZrWhszIPdloPiYhMK" +
                "CvSwWDSwZqvR1pCJLqcZXcdMZL768TLfhR9NcXd38wo5uKo/Of0AVKZo0KIDsHf3TuwLoBBgMKLCw0CjRhGVh8DjsCBO5BGwCJYMNarLzXBU" +
                "mYnidBQW6nEkX4fsLBUyjMmwletR60hDtV0HyxHhNz6L3/p3v+2gvGdXpQVBZ4pCLCMAATu2ItDPD8F7AhG2nwDDQnGIABkxNAKlgx3HAJ+A" +
                "5Ul8qGVCGFNkyCeKLGYliqykT7OTUZivR2VFBspLVdCmHro1Y6b3/EnYBx/6iMSanVASYIKAgsAdmxG4fSuC/P0QQoCRIcGgRYQilhqBOBoV" +
                "LDoNXBZpDV4clCIWjBourJlCZJsEyMtKRG4WH1UVajhsSlSWJoHNDXQRBz0nYYsWz9zIlW54LDm8C2INBdHhmxDhvxnUoO2ICfUHI3IPuPT9" +
                "EMWHQcKLhFIcDUMKk1jJRfZk8GDJ5iLLzCHAeNgK+WioSkKznY+SIg627fyN8kWfublN9fQPXt4qUG+ANGUXEuJ/C+re9aCHbwHr4A4kHKJA" +
                "lBCEZHEoNKqDpDrp0BOYyZiIrCw5iWRkZSYhI52ATVyUF4lQXcZFbVk8dKnhX8xbMPu7Z5zvu3P3cqSrxxWpu6FVhYMb6wcmbRM4h7aBz6JA" +
                "zA8lxREDuZwLhZwFpTQWWiUXhjQJjGmJMKSyodexYTZJYM0Ro8DKRn4uHZR9q63f24inTp3qttVvWak6JZB8cCaUwgiiaCdR9gnYMbsg4h2E" +
                "XKmAVp9OstVBpRBBLiEFokjEYY2QgATQp4pgMEhIAkKkG+hI4O0afnPezBU/eMzMnvOTpVExa/rS9XFIkUZDIQhHAm034iKIlWRXSU5WQq0z" +
                "kkiDSqWGRq0mLsiQokqCVsGDRsmDVs2HVsOEWLbnb8vfezvwpQfogoUzVh+M3tCrlVMhF4RBzAkFPzYEXEYUhHwhWUQDiSIVSo0eqSkk1Aro" +
                "5CIoJRwoZRyolCywE/w/W/n+oshX+jUgCn0DA1dXSkVBE0kJwRCyQsGLJ00tEEIgUyNRpYdUa4BKoyOq5NAQmELKgYy4EUndOLDM902/VwL9" +
                "Z9LzCv3FyoURwUGrXdx4v2fcuGACjCYbdByEAi6kYiGSRRxIhAwIeAdApX5yY806X/X0GdMWvhbofyd7errN+OmS2dvXrl2Sstvv/fbgoLUX" +
                "ww5suBGy/+MrAQGrujdvWVH07vK3wt+Y7vnjIf8vOw9Ptze8vNznPE/idRX8C+1xL+Al46e8AAAAAElFTkSuQmCC" +
                "</Image><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"92\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"93\" Expression=\"r(0)\" PropertyName=\"Center\" /></E" +
                "xpressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"94\" /></Item></Elements><Expressions type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"95\" /></Item></Element" +
                "s><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"96\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"97\" C" +
                "enter=\"475.56594488188978;596.4812992125984\" Radius=\"108.73523622047242\" TotalAngle" +
                "=\"286.48\" Name=\"Joint2\" StartAngle=\"125.06\"><Elements type=\"GarteTo.Instrum" +
                "entation.Model.ElementCollection\" id=\"98\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Scale\" id=\"99\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumentation." +
                "Model.ElementCollection\" id=\"100\"><Item type=\"GarteTo.Instrumentation.Model.T" +
                "icks\" id=\"101\" Divisions=\"5\" Distance=\"65.657989244497884\" Name=\"Ticks2\"><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"102" +
                "\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorize" +
                "r\" id=\"103\" Color=\"BlanchedAlmond\" /></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.Slider\" id=\"104\" Value=\"42.951657703351934\" Name=\"Slider3\" Active=\"false" +
                "\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"105\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"106\" StartPoint=\"475.565" +
                "94488188978;596.4812992125984\" StartWidth=\"10\" EndPoint=\"438.27997463558307;503.6925" +
                "2606200905\" EndWidth=\"10\" Name=\"Needle3\"><Fill type=\"GarteTo.Framework.Drawi" +
                "ng.SolidFill\" id=\"107\" Color=\"Brown\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"108\"><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBinding\" id=\"109\" Expression=\"r(0)\" PropertyName=\"StartPoin" +
                "t\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"110\" Ex" +
                "pression=\"r(100)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"111\" /></Item></Elements>" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"112\" /></Item><Item type=\"GarteTo.Instrumentation.Model.TextLabels\" id=\"113" +
                "\" Distance=\"94.457789556792861\" Name=\"TextLabels1\" TextRotationMode=\"Screen\" OddLa" +
                "belsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"114\" Us" +
                "eCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewo" +
                "rk.Drawing.FontDescriptor\" id=\"115\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><E" +
                "xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"116\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"11" +
                "7\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"118\" Text=\"Min\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"119\" Text=\"I\" /><Item" +
                " type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"120\" Text=\"II\" /><Item type" +
                "=\"GarteTo.Instrumentation.Model.TextItem\" id=\"121\" Text=\"III\" /><Item type=\"" +
                "GarteTo.Instrumentation.Model.TextItem\" id=\"122\" Text=\"Max\" /></Labels><Colori" +
                "zer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"123\" C" +
                "olor=\"BlanchedAlmond\" /></Item></Elements><Expressions type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBindingCollection\" id=\"124\" /></Item></Elements><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"125\" /></I" +
                "tem><Item type=\"GarteTo.Instrumentation.Model.Picture\" id=\"126\" Size=\"50;46.87" +
                "5\" Center=\"478.125;598.4375\" Name=\"Picture1\"><Image type=\"System.Drawing.Bitmap\" id" +
                "=\"127\">" +
                "iVBORw0KGgoAAAANSUhEUgAAABsAAAAbCAYAAACN1PRVAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6" +
                "AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAB/pJREFUSEudlgtQVNcZx5WHlPieRI3iVCWNpnWattGoMb5Sn8iCCiLPlcVl2WWXfbHsg30v" +
                "uOyyLLAs8n7uAivvl64IC4qCAoqiaDG2HZtErdO0jZ2J0Sriv0ea2maSOpo795tz586Z8/v+//t951z3Ka9xeXh4eHl7e8+cNXv2fPI8bQqA" +
                "iYmJp6+xxMunzpo1a8GadWv302LjcnXGzL6c4oqxsqPN9wptjj+arfkDIpm8ejeFwvFZvPjnPxrq5TVt+patW5i69Ixhe1s3qjrOo7rrImyd" +
                "wyQuwdEzguazV9ExMArXuWHUt7TdozMYGT4+i14PushnwS+5Ql6TrbEdZe19qDgxhJquYdg7L6LcOUBiEJXknb3rOfQK6ntH0Tl4Hb2Dl1Bc" +
                "VnZ9w8aPQ19J5c+WL9miTlUM2xqPobC1DyXHh+DouoCjrouoIeocx06jqrUHNcfPoLpjADXdI5PApjOj6B66hv4LI6hravpqx67tnJcC582f" +
                "u0Km4g5V1h5FUVM38lrPo6SZLN52GnWdg6gjUEfHIKqOnyfgIZLAZdSfuoqG01fR1n8NncTSHmKp09WL2saGB+vWrz3wg0APT3fvCJpfdUFZ" +
                "JoqqHThSfxLZlc3IOVKG0ppWVJ8YhMNFVHRfJUpGUdf7OzScGUNL3xjazo3BOTAG1+A1dJw+j6NNTtQ2H4PZknltydLFv/4e8Fer3gnPyBUh" +
                "K1eDIyUWGM1GqGTJSFPrUFDRiGpSFA1nb6B96BZOXL4N1+hd9Fy/Nzl2XbmNnpFbODfyKU73D6GxvQO22pbnRQM6I7rkOzB3DzcvGnOnM6dQ" +
                "BWt+KkxmBZIETIjYcdCIRLBm5aGxexh9N/6CK3cf4vf3n+LOowncffwMnz+cwB++Gsf1z/+OoZEx9PYPwtnVQ5QdJ9GG/GLrX4m6D14A31n+" +
                "9jZDDuNZdoEcpRU5SNPLIODQIRbEQyslMEManCe6cefL+3j0FCD35DXxbTx5Btx/+AQ3/3QbFy5fReepXrSdOInG1nbYa20ICaUYXsA2bV0p" +
                "MeXFIbOID2uxGkolG4k8OlTJXBzWSpGbmYp6eykuDQ7gH19/jafj49/i/js8nZjAnT9/gdHr19Db14fjJ0+iobkBdkcx5Gr2WQ8Pd69JYEjU" +
                "RzUZRQyYSxOg0jPBYkSCn0CHJJEFnVoEc7oGtjILOo7VYvRSP+7e+hTfPPgS4+P/JPEET548wsNHD3Dz5hV0d7ejrb0RLe1NpCIrUVdvgTVX" +
                "+tmcuTN9pjyvwhjOxgFjQQwySwRIlMQgIjQIsTGRYMZGQ0SsTNFKkJOtQ2lxJlqaKnCqpwmDA05cGHRh+KIL5/qdcLla0NxUhorybBQWmFBX" +
                "l4/GJguc7RmoqUl5tHTZwg+neHi4eVPj119WmMOQlsMCM+4A9lH8ERocBGpEGGJp0eCxmcTSRJiMSuTlGWCzW8gCVlTZrWhszIPdloPiYhMK" +
                "CvSwWDSwZqvR1pCJLqcZXcdMZL768TLfhR9NcXd38wo5uKo/Of0AVKZo0KIDsHf3TuwLoBBgMKLCw0CjRhGVh8DjsCBO5BGwCJYMNarLzXBU" +
                "mYnidBQW6nEkX4fsLBUyjMmwletR60hDtV0HyxHhNz6L3/p3v+2gvGdXpQVBZ4pCLCMAATu2ItDPD8F7AhG2nwDDQnGIABkxNAKlgx3HAJ+A" +
                "5Ul8qGVCGFNkyCeKLGYliqykT7OTUZivR2VFBspLVdCmHro1Y6b3/EnYBx/6iMSanVASYIKAgsAdmxG4fSuC/P0QQoCRIcGgRYQilhqBOBoV" +
                "LDoNXBZpDV4clCIWjBourJlCZJsEyMtKRG4WH1UVajhsSlSWJoHNDXQRBz0nYYsWz9zIlW54LDm8C2INBdHhmxDhvxnUoO2ICfUHI3IPuPT9" +
                "EMWHQcKLhFIcDUMKk1jJRfZk8GDJ5iLLzCHAeNgK+WioSkKznY+SIg627fyN8kWfublN9fQPXt4qUG+ANGUXEuJ/C+re9aCHbwHr4A4kHKJA" +
                "lBCEZHEoNKqDpDrp0BOYyZiIrCw5iWRkZSYhI52ATVyUF4lQXcZFbVk8dKnhX8xbMPu7Z5zvu3P3cqSrxxWpu6FVhYMb6wcmbRM4h7aBz6JA" +
                "zA8lxREDuZwLhZwFpTQWWiUXhjQJjGmJMKSyodexYTZJYM0Ro8DKRn4uHZR9q63f24inTp3qttVvWak6JZB8cCaUwgiiaCdR9gnYMbsg4h2E" +
                "XKmAVp9OstVBpRBBLiEFokjEYY2QgATQp4pgMEhIAkKkG+hI4O0afnPezBU/eMzMnvOTpVExa/rS9XFIkUZDIQhHAm034iKIlWRXSU5WQq0z" +
                "kkiDSqWGRq0mLsiQokqCVsGDRsmDVs2HVsOEWLbnb8vfezvwpQfogoUzVh+M3tCrlVMhF4RBzAkFPzYEXEYUhHwhWUQDiSIVSo0eqSkk1Aro" +
                "5CIoJRwoZRyolCywE/w/W/n+oshX+jUgCn0DA1dXSkVBE0kJwRCyQsGLJ00tEEIgUyNRpYdUa4BKoyOq5NAQmELKgYy4EUndOLDM902/VwL9" +
                "Z9LzCv3FyoURwUGrXdx4v2fcuGACjCYbdByEAi6kYiGSRRxIhAwIeAdApX5yY806X/X0GdMWvhbofyd7errN+OmS2dvXrl2Sstvv/fbgoLUX" +
                "ww5suBGy/+MrAQGrujdvWVH07vK3wt+Y7vnjIf8vOw9Ptze8vNznPE/idRX8C+1xL+Al46e8AAAAAElFTkSuQmCC" +
                "</Image><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"128\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentati" +
                "on.Model.ParameterCollection\" id=\"129\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"130\" /><Styles type=\"GarteTo.Instru" +
                "mentation.Styles.StyleCollection\" id=\"131\" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(259, 377);
            this.indicatorWidget2.TabIndex = 0;
            //
            // JointControl
            //
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "JointControl";
            this.Size = new System.Drawing.Size(648, 396);
            this.Load += new System.EventHandler(this.JointControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after InitializeComponent, so indicatorWidget1's Instrument is already built from
        /// its stream before the name lookup.
        /// </summary>
        void JointControl_Load(object sender, EventArgs e)
        {
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Joint1");
        }

        /// <summary>
        /// Include is true only when the property name matches none of the six listed names, so
        /// "Name" or "Active" are hidden and every other property stays visible.
        /// </summary>
        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            e.Include =
                e.PropertyDescriptor.Name != "Name" &&
                e.PropertyDescriptor.Name != "Visible" &&
                e.PropertyDescriptor.Name != "Style" &&
                e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                e.PropertyDescriptor.Name != "RecalculateAll" && 
                e.PropertyDescriptor.Name != "Active" ; 

        }
    }
}
