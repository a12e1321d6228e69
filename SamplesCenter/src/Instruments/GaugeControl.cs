/*
 * Shows two editable gauges, each with a link that opens the instrument designer on it.
 * InitializeComponent builds the widgets from XML instrument models. Init then stores each widget
 * in its link's Tag, and the shared click handler reads that Tag back to know which gauge to edit.
 */
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// One- and two-dimensional gauges.
	/// </summary>
	public class GaugeControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		/// <summary>
		/// Two-dimensional gauge: Slider2, on a vertical guide, sits inside Slider1, and the knob
		/// and label are placed at [Slider1 X, Slider2 Y], so the knob follows both values.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GaugeControl()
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
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.Increment = 1;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"812.5;" +
                "343.75\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"26\" Center=\"406.25;171.875\" Size=\"800;331.25\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"23\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"32\" StartPoint=\"62.5;125\" " +
                "EndPoint=\"750;125\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"29\" Minimum=\"0\" Maxim" +
                "um=\"100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
                "=\"27\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"14\" Dock=\"Inside\" Distance=\"-6." +
                "25\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke typ" +
                "e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\" Color=\"Black\" /><Expressions " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"19\" Distance=\"-50\" Divisions=\"10\" Name=" +
                "\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" " +
                "id=\"15\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework" +
                ".Drawing.FontDescriptor\" id=\"16\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"" +
                "GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Black\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item><Item type=\"GarteTo.Inst" +
                "rumentation.Model.Slider\" id=\"22\" Value=\"25\" Name=\"Slider1\"><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.Needl" +
                "e\" id=\"11\" StartWidth=\"50\" EndWidth=\"0\" Style=\"Knob\" Name=\"Needle1\"><NeedlePoints type=\"Ga" +
                "rteTo.Instrumentation.Model.NeedlePointCollection\" id=\"6\" /><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBinding\" id=\"7\" Expression=\"r(22px)\" PropertyName=\"StartPoint\" /><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"8\" Expression=\"r(2px)\" PropertyN" +
                "ame=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"9\" Expre" +
                "ssion=\"if(Pressed, &quot;KnobPressed&quot;, &quot;Knob&quot;)\" PropertyName=\"Style\" /></Ex" +
                "pressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"28\" /></Item></Elements><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"GarteTo.Instr" +
                "umentation.Model.Label\" id=\"37\" Center=\"406.25;300\" Size=\"781.25;56.25\" Name=\"Label1\"><Fon" +
                "t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif" +
                "\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"34\" Color=\"Dim" +
                "Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "36\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"35\" Expression=\"&quot" +
                ";x = &quot; &amp; format(Slider1.Value, &quot;0.0&quot;)\" PropertyName=\"Text\" /></Expressi" +
                "ons></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\"" +
                " id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"Ga" +
                "rteTo.Instrumentation.Styles.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawi" +
                "ng.SphericalFill\" id=\"1\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\"" +
                " /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fil" +
                "l type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"P" +
                "aleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(260, 110);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 25;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 120);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(260, 20);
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
                "812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle\"" +
                " id=\"70\" Center=\"406.25;406.25\" Size=\"800;800\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Frame" +
                "work.Drawing.LinearGradientFill\" id=\"67\" StartColor=\"Honeydew\" EndColor=\"LightSteelBlue\" A" +
                "ngle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"68\" Width=\"1\" Color=" +
                "\"Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"69\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"66\" StartPoint=\"125;656" +
                ".25\" EndPoint=\"718.75;656.25\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model." +
                "ElementCollection\" id=\"64\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"63\" Name=\"" +
                "Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"61\"><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.Ticks\" id=\"35\" Dock=\"Inside\" Distance=\"-6.25\" Length=\"25\"" +
                " SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"2\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Fram" +
                "ework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ScaleLabels\" id=\"40\" Distance=\"-50\" Divisions=\"5\" Name=\"ScaleLabels1\" T" +
                "extRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"36\" UseCultu" +
                "reSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDes" +
                "criptor\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framewor" +
                "k.Drawing.SolidFill\" id=\"38\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.Slider\" id=\"60\" Value=\"40\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model." +
                "ElementCollection\" id=\"58\"><Item type=\"GarteTo.Instrumentation.Model.Line\" id=\"45\" Name=\"L" +
                "ine1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" Color=\"Gray\"" +
                " /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"r(0)\" Prop" +
                "ertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"4" +
                "3\" Expression=\"r(-180px)\" PropertyName=\"EndPoint\" /></Expressions></Item><Item type=\"Garte" +
                "To.Instrumentation.Model.Needle\" id=\"51\" StartWidth=\"43.75\" EndWidth=\"0\" Style=\"Knob\" Name" +
                "=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"46" +
                "\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"47\" Expression=\"r(-22px)\"" +
                " PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" " +
                "id=\"48\" Expression=\"r(-4px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBinding\" id=\"49\" Expression=\"if(Pressed, &quot;KnobPressed&quot;, &quot;K" +
                "nob&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.Guide\" id=\"32\" StartPoint=\"125;656.25\" EndPoint=\"125;93.75\" Name=\"Guide2\"><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"30\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.Scale\" id=\"29\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumentation.Mode" +
                "l.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"8\" Dock=" +
                "\"Inside\" Distance=\"-6.25\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"2\" Nam" +
                "e=\"Ticks2\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"6\" Width=\"1\" Color=\"B" +
                "lack\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "7\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"13\" Distance=\"-50\" " +
                "Divisions=\"5\" Name=\"ScaleLabels2\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framewor" +
                "k.Text.TextFormat\" id=\"9\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=" +
                "\"8\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item " +
                "type=\"GarteTo.Instrumentation.Model.Slider\" id=\"26\" Value=\"60\" BreakEventsBubbling=\"true\" " +
                "Name=\"Slider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"24\"><I" +
                "tem type=\"GarteTo.Instrumentation.Model.Line\" id=\"18\" Name=\"Line2\"><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Gray\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrument" +
                "ation.Model.ExpressionBinding\" id=\"15\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"r(190px)\" Prop" +
                "ertyName=\"EndPoint\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circl" +
                "e\" id=\"23\" Radius=\"25\" Style=\"Knob\" Name=\"Circle1\"><Stroke type=\"GarteTo.Framework.Drawing" +
                ".SimpleStroke\" id=\"19\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBinding\" id=\"20\" Expression=\"[Slider1.GetPosition(0).X, Slider2.GetPosition(0).Y]" +
                "\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
                "\"21\" Expression=\"if(Pressed, &quot;KnobPressed&quot;, &quot;Knob&quot;)\" PropertyName=\"Sty" +
                "le\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"25\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"28\" /></Item></Elements><Expressions type=\"G" +
                "arteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"Gar" +
                "teTo.Instrumentation.Model.Label\" id=\"57\" Size=\"281.25;50\" Name=\"Label1\"><Font type=\"Garte" +
                "To.Framework.Drawing.FontDescriptor\" id=\"52\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" />" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"53\" Color=\"Black\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\"><Item type=\"GarteTo.I" +
                "nstrumentation.Model.ExpressionBinding\" id=\"54\" Expression=\"[Slider1.GetPosition(0).X, Sli" +
                "der2.GetPosition(0).Y] + [45px, -12px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBinding\" id=\"55\" Expression=\"&quot;(&quot; &amp; format(Slider1." +
                "Value, &quot;0&quot;) &amp; &quot;; &quot; &amp; format(Slider2.Value, &quot;0&quot;) &amp" +
                "; &quot;)&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\" /></Item></Elements><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"62\" /></Ite" +
                "m></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"65\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterColl" +
                "ection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item t" +
                "ype=\"GarteTo.Instrumentation.Styles.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framewor" +
                "k.Drawing.SphericalFill\" id=\"1\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delt" +
                "a=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPresse" +
                "d\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndC" +
                "olor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget2.Location = new System.Drawing.Point(276, 8);
			this.widget2.Maximum = 100;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(260, 260);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 40;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(276, 270);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(260, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// GaugeControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Name = "GaugeControl";
			this.Size = new System.Drawing.Size(544, 300);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// Each link carries the instrument above it in Tag, so one click handler serves them all.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
			{
				// Throws if the sender is not a LinkLabel whose Tag is a Widget, so any new link
				// needs Init to tag it.
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel leaves the instrument shown untouched.
				form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				// Only OK swaps in the edited copy; the using block disposes the form either way.
				if (form.ShowDialog() == DialogResult.OK)
				{
					widget.Instrument = form.Instrument;
				}
			}
		}
	}
}
