/*
 * Builds a two-pane control: the left group box pairs an instrument widget holding a single frame
 * element with a property grid for that frame, and the right group box shows a separate sample
 * instrument. The grid is bound only once the control loads, because it reads the frame from
 * indicatorWidget1's instrument, which is loaded from the stream set in InitializeComponent. A
 * filter handler keeps six properties out of the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for FrameControl.
	/// </summary>
	public class FrameControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Docked right inside groupBox1, so indicatorWidget1 fills whatever width this grid and
		/// splitter1 leave.
		/// </summary>
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		/// <summary>
		/// Docked right next to the grid, so dragging it trades width between the grid and
		/// indicatorWidget1.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		/// <summary>
		/// With no Dock set it keeps the default Left, so it sits at groupBox1's right edge and
		/// resizes that box against groupBox2.
		/// </summary>
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// No code in this class reads or changes this widget.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrameControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from finalization.
			if (disposing)
			{
				// InitializeComponent never assigns components, so it stays null and this guard
				// skips the call.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base control and its child controls are released.
			base.Dispose( disposing );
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
            this.groupBox1.Size = new System.Drawing.Size(344, 344);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel" +
                "\" Size=\"559.375;1015.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"PerpetuumS" +
                "oft.Instrumentation.Model.Frame\" id=\"3\" InnerColor=\"Transparent\" Center=\"250;2" +
                "50\" BevelStyle=\"FrameRaised\" Size=\"350;350\" Name=\"Frame1\"><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Fill t" +
                "ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"5\" Color=\"128, 0, 192, 192\"" +
                " /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"6\" Width=\"1" +
                "\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Para" +
                "meterCollection\" id=\"7\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"8\" /><Styles type=\"GarteTo.Instrumenta" +
                "tion.Styles.StyleCollection\" id=\"9\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(179, 325);
            this.indicatorWidget1.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(182, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 325);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(185, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(156, 325);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);

            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(344, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 344);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(347, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 344);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" " +
                "MeasureUnit=\"Pixel\" Size=\"934.375;1015.625\" GridStep=\"50\" Name=\"Instrument\" Sh" +
                "owGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Frame\" id=\"3\" Inn" +
                "erColor=\"Transparent\" Center=\"464.0625;181.25\" BevelStyle=\"DoubleRaised\" Size=" +
                "\"909.375;293.75\" Name=\"Frame1\"><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"4\" /><Stroke type=\"GarteTo.Framew" +
                "ork.Drawing.SimpleStroke\" id=\"5\" Width=\"1\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Guide\" id=\"6\" StartPoint=\"68.75;159.375\" EndPoint=\"868.75;1" +
                "59.375\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
                "ntCollection\" id=\"7\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=" +
                "\"8\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
                "ollection\" id=\"9\"><Item type=\"GarteTo.Instrumentation.Model.NumericLabels" +
                "\" id=\"10\" Smooth=\"false\" Style=\"LabelsStyle\" Distance=\"-96.3353316969164\" Name" +
                "=\"NumericLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=" +
                "\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" Use" +
                "GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
                "or\" id=\"12\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Pe" +
                "rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /><Color" +
                "izer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=" +
                "\"14\" Color=\"172, 172, 172\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Ticks\" id=\"15\" Length=\"25\" Smooth=\"false\" Style=\"Default\" Distance=\"-12.42" +
                "4216226278105\" SubLength=\"6.25\" Name=\"Ticks1\" SubTicksPosition=\"Center\"><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"16\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"17\" Le" +
                "ngth=\"50\" Smooth=\"false\" Style=\"Default\" Distance=\"-71.7992162262781\" SubLength" +
                "=\"12.5\" Name=\"Ticks2\" SubTicksPosition=\"Center\" SubDivisions=\"1\"><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /><" +
                "Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer" +
                "\" id=\"19\" Color=\"214, 214, 214\" /></Item><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Slider\" id=\"20\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Needle\" id=\"22\" StartPoint=\"68.75;159.375\" StartWidth=\"12.5\" Active=\"fals" +
                "e\" Style=\"ActiveStyle\" EndPoint=\"621.875;159.375\" Smooth=\"false\" EndWidth=\"12.5" +
                "\" Name=\"ActiveZone\"><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBinding\" id=\"24\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"S" +
                "lider2.GetPosition(0)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type" +
                "=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"26\" /></Item><" +
                "Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" StartPoint=\"68.75" +
                ";259.90625\" Style=\"SliderStyle1\" EndPoint=\"68.75;168.53125\" Smooth=\"false\" EndWi" +
                "dth=\"0\" Name=\"Needle2\"><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBindingCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBinding\" id=\"29\" Expression=\"r(32.17px)\" PropertyName=\"StartPoint\" " +
                "/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expr" +
                "ession=\"r(2.93px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBinding\" id=\"31\" Expression=\"if(Hot, &quot;SliderStyle1Ho" +
                "t&quot;, &quot;SliderStyle1&quot;)\" PropertyName=\"Style\" /></Expressions><Needle" +
                "Points type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"32\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"33\" Width=\"50\" P" +
                "ortion=\"0.8\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.Needle\" id=\"34\" StartPoint=\"68.75;249.71875\" StartWidth=\"25\" Style=\"Led\" En" +
                "dPoint=\"68.75;198.34375\" Smooth=\"false\" EndWidth=\"25\" Name=\"Needle3\"><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expres" +
                "sion=\"r(28.91px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBinding\" id=\"37\" Expression=\"r(12.47px)\" PropertyName=\"End" +
                "Point\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
                "\"38\" Expression=\"if (Pressed, &quot;LedPressed&quot;, &quot;Led&quot;)\" PropertyN" +
                "ame=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Mod" +
                "el.NeedlePointCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.Label\" id=\"40\" Size=\"221.47020414209806;66.535668187776082\" Center=\"345" +
                ".3125;112.5\" Smooth=\"false\" Style=\"CurrentValueStyle\" Text=\"b - a=69.14\" Name=\"L" +
                "abel1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"41\" Size=" +
                "\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"42\"><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBinding\" id=\"43\" Expression=\"&quot;b - a=&quot; &amp" +
                "; format(Slider2.Value - Slider1.Value, &quot;###0.##&quot;)\" PropertyName=\"Text" +
                "\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"44\" Ex" +
                "pression=\"(Slider1.GetPosition(-15px)+Slider2.GetPosition(-15px))/2\" PropertyName" +
                "=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.L" +
                "abel\" id=\"45\" Size=\"215.22020414209806;54.035668187776082\" Center=\"68.7500000000" +
                "00014;295\" Smooth=\"false\" Style=\"CurrentValueStyle\" Text=\"a=0\" Name=\"Label2\"><Fo" +
                "nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" Size=\"8\" Famil" +
                "yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"47\"><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBinding\" id=\"48\" Expression=\"&quot;a=&quot; &amp; format(Valu" +
                "e, &quot;###0.##&quot;)\" PropertyName=\"Text\" /><Item type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBinding\" id=\"49\" Expression=\"r(43.4px)\" PropertyName=\"Ce" +
                "nter\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"50\" /></Item><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Slider\" id=\"51\" Value=\"69.140625\" Name=\"Slider2\" Reca" +
                "lculateAll=\"true\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"52\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"53\" " +
                "StartPoint=\"621.875;259.46875\" Style=\"SliderStyle1\" EndPoint=\"621.875;173.5\" Smoo" +
                "th=\"false\" EndWidth=\"0\" Name=\"Needle5\"><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"54\"><Item type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBinding\" id=\"55\" Expression=\"r(32.03px)\" PropertyName" +
                "=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "\" id=\"56\" Expression=\"r(4.52px)\" PropertyName=\"EndPoint\" /><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBinding\" id=\"57\" Expression=\"if(Hot, &quot;" +
                "SliderStyle1Hot&quot;, &quot;SliderStyle1&quot;)\" PropertyName=\"Style\" /></Express" +
                "ions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection" +
                "\" id=\"58\"><Item type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"59\" W" +
                "idth=\"50\" Portion=\"0.8\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrume" +
                "ntation.Model.Needle\" id=\"60\" StartPoint=\"621.875;246.90625\" StartWidth=\"25\" Styl" +
                "e=\"Led\" EndPoint=\"621.875;199.90625\" Smooth=\"false\" EndWidth=\"25\" Name=\"Needle6\"" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"61\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
                "=\"62\" Expression=\"r(28.01px)\" PropertyName=\"StartPoint\" /><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ExpressionBinding\" id=\"63\" Expression=\"r(12.97px)\" Prop" +
                "ertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "nding\" id=\"64\" Expression=\"if (Pressed, &quot;LedPressed&quot;, &quot;Led&quot;)" +
                "\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=\"GarteTo.Instrument" +
                "ation.Model.NeedlePointCollection\" id=\"65\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Label\" id=\"66\" Size=\"215.22020414209806;54.035668187776082\" Ce" +
                "nter=\"621.875;295\" Smooth=\"false\" Style=\"CurrentValueStyle\" Text=\"b=69.14\" Name" +
                "=\"Label3\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" Siz" +
                "e=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"68\"><Item type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBinding\" id=\"69\" Expression=\"&quot;b=&quot; &amp; f" +
                "ormat(Value, &quot;###0.##&quot;)\" PropertyName=\"Text\" /><Item type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBinding\" id=\"70\" Expression=\"r(43.4px)\" Property" +
                "Name=\"Center\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"71\" /></Item></Elements><E" +
                "xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"72\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"73\" /></Item></Elements><Parameters type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ParameterCollection\" id=\"74\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" /><St" +
                "yles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"76\"><Item ty" +
                "pe=\"GarteTo.Instrumentation.Styles.Style\" id=\"77\" Name=\"Default\"><Stroke t" +
                "ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"78\" Width=\"1\" /><Font type" +
                "=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"79\" FamilyName=\"Microsoft" +
                " Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"80\" /><" +
                "/Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"81\" Name=\"Needl" +
                "eStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" Famil" +
                "yName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
                "ill\" id=\"83\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Sty" +
                "les.Style\" id=\"84\" Name=\"SliderStyle\"><Font type=\"GarteTo.Framework.Drawin" +
                "g.FontDescriptor\" id=\"85\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetu" +
                "umSoft.Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"Gainsboro\" Angle=\"" +
                "30\" StartColor=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.Style" +
                "s.Style\" id=\"87\" Name=\"SliderStyle1\"><Font type=\"GarteTo.Framework.Drawing" +
                ".FontDescriptor\" id=\"88\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetu" +
                "umSoft.Framework.Drawing.LinearGradientFill\" id=\"89\" EndColor=\"Gainsboro\" Angle=" +
                "\"210\" StartColor=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumentation.St" +
                "yles.Style\" id=\"90\" Name=\"LabelsStyle\"><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"91\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /></Item><I" +
                "tem type=\"GarteTo.Instrumentation.Styles.Style\" id=\"92\" Name=\"ActiveStyle\">" +
                "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"93\" FamilyName=\"M" +
                "icrosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
                "94\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" i" +
                "d=\"95\" Name=\"InactiveStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
                "iptor\" id=\"96\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Fra" +
                "mework.Drawing.LinearGradientFill\" id=\"97\" EndColor=\"DarkGray\" Angle=\"270\" Start" +
                "Color=\"Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\"" +
                " id=\"98\" Name=\"LevelStyle\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
                "ptor\" id=\"99\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Fram" +
                "ework.Drawing.SolidFill\" id=\"100\" Color=\"DeepSkyBlue\" /></Item><Item type=\"Perpet" +
                "uumSoft.Instrumentation.Styles.Style\" id=\"101\" Name=\"CurrentValueStyle\"><Font type" +
                "=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"102\" FamilyName=\"Microsoft" +
                " Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"103\" Col" +
                "or=\"RoyalBlue\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id" +
                "=\"104\" Name=\"SliderStyle1Hot\"><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
                "eStroke\" id=\"105\" Width=\"1\" Color=\"CornflowerBlue\" /><Font type=\"GarteTo." +
                "Framework.Drawing.FontDescriptor\" id=\"106\" FamilyName=\"Microsoft Sans Serif\" /><F" +
                "ill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"107\" EndColor=" +
                "\"Gainsboro\" Angle=\"210\" StartColor=\"DarkGray\" /></Item><Item type=\"GarteTo" +
                ".Instrumentation.Styles.Style\" id=\"108\" Name=\"NeedleStylePressed\"><Font type=\"Pe" +
                "rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"109\" FamilyName=\"Microsoft Sans" +
                " Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"110\" Color=" +
                "\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"111\" N" +
                "ame=\"Led\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"112\" Fa" +
                "milyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Sol" +
                "idFill\" id=\"113\" Color=\"DarkGreen\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Styles.Style\" id=\"114\" Name=\"LedPressed\"><Font type=\"GarteTo.Framework" +
                ".Drawing.FontDescriptor\" id=\"115\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=" +
                "\"GarteTo.Framework.Drawing.SolidFill\" id=\"116\" Color=\"Lime\" /></Item></Style" +
                "s></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(299, 325);
            this.indicatorWidget2.TabIndex = 0;
            // 
            // FrameControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrameControl";
            this.Size = new System.Drawing.Size(652, 344);
            this.Load += new System.EventHandler(this.FrameControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void FrameControl_Load(object sender, System.EventArgs e)
        {
            // Runs on Load, after InitializeComponent has loaded indicatorWidget1's stream.
            // "Frame1" must match the Frame element's Name in that stream, or the grid gets a
            // different selection.
            propertyGrid1.SelectedObject = 
                indicatorWidget1.Instrument.GetByName("Frame1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // Lists every property of the selected element except these six. Names are compared
            // with ==, so the match is exact and case-sensitive.
            e.Include = !(e.PropertyDescriptor.Name == "Name" ||
                            e.PropertyDescriptor.Name == "Visible" ||
                            e.PropertyDescriptor.Name == "Style" ||
                            e.PropertyDescriptor.Name == "BreakEventsBubbling" ||  
                            e.PropertyDescriptor.Name == "RecalculateAll" ||
                            e.PropertyDescriptor.Name == "Active"
                            );
        }

	}
}
