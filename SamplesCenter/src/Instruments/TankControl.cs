/*
 * Shows two tank gauge widgets, each with a "Run designer" link beneath it. widget1 spans 0 to 100
 * in steps of 1, and widget2 spans 0 to 500 in steps of 10. Both links share one click handler.
 * The handler finds its widget through the Tag that Init sets on the link and opens an instrument
 * designer on a copy of that widget's instrument. It replaces the widget's instrument only when
 * the dialog returns OK.
 */
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Tank instruments.
	/// </summary>
	public class TankControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// widget1 starts at 65 of 100 and widget2 at 320 of 500, so both tanks open partly filled.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TankControl()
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
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"406.25" +
                ";812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"30\" Center=\"203.125;406.25\" Size=\"393.75;800\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"27\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"28\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"36\" StartPoint=\"203.125;68" +
                "7.5\" EndPoint=\"203.125;93.75\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model." +
                "ElementCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"33\" Minimu" +
                "m=\"0\" Maximum=\"100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
                "lection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18\" Dock=\"Inside\" Di" +
                "stance=\"-93.75\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"" +
                "><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"16\" Width=\"1\" Color=\"Black\" /><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></I" +
                "tem><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"23\" Distance=\"-150\" Divisio" +
                "ns=\"10\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text" +
                ".TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Gart" +
                "eTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /" +
                "><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"21\" Color=\"Black\" /><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.Slider\" id=\"26\" Value=\"65\" Name=\"Slider1\"><Elements type=\"G" +
                "arteTo.Instrumentation.Model.ElementCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.Tank\" id=\"9\" Distance=\"0\" TankWidth=\"156.25\" Width=\"143.75\" Depth=\"18.75\" LiquidCo" +
                "lor=\"Teal\" Name=\"Tank1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"6\" Width" +
                "=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"7\" Expr" +
                "ession=\"Value\" PropertyName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.RoundedRectangle\" id=\"15\" Size=\"175;18.75\" Radius=\"12.5\" Style=\"Knob\" Name=\"Rou" +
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
                "d=\"35\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"41\" Center=\"203.125;7" +
                "68.75\" Size=\"375;56.25\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
                "\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteTo.Frame" +
                "work.Drawing.SolidFill\" id=\"38\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBinding\" id=\"39\" Expression=\"format(Slider1.Value, &quot;0&quot;) &amp; &quot; l&q" +
                "uot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Parameters type=\"GarteTo.Inst" +
                "rumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles." +
                "StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"2\" Name=\"Kno" +
                "b\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"1\" StartColor=\"DimGray\" EndCol" +
                "or=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles" +
                ".Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
                "\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles>" +
                "</root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 100;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(130, 260);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 65;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 270);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(130, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Increment = 10;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"406.25" +
                ";812.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle" +
                "\" id=\"30\" Center=\"203.125;406.25\" Size=\"393.75;800\" Name=\"Rectangle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.LinearGradientFill\" id=\"27\" StartColor=\"White\" EndColor=\"Gainsboro\" Angl" +
                "e=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"28\" Width=\"1\" Color=\"Gr" +
                "ay\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"36\" StartPoint=\"203.125;68" +
                "7.5\" EndPoint=\"203.125;93.75\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model." +
                "ElementCollection\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"33\" Minimu" +
                "m=\"0\" Maximum=\"500\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
                "lection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18\" Dock=\"Inside\" Di" +
                "stance=\"-93.75\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"" +
                "><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"16\" Width=\"1\" Color=\"Black\" /><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></I" +
                "tem><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"23\" Distance=\"-150\" Divisio" +
                "ns=\"10\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text" +
                ".TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Gart" +
                "eTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /" +
                "><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"21\" Color=\"Black\" /><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.Slider\" id=\"26\" Value=\"320\" Name=\"Slider1\"><Elements type=\"" +
                "GarteTo.Instrumentation.Model.ElementCollection\" id=\"24\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Tank\" id=\"9\" Distance=\"0\" TankWidth=\"156.25\" Width=\"143.75\" Depth=\"18.75\" LiquidC" +
                "olor=\"DarkOrange\" Name=\"Tank1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"6" +
                "\" Width=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "indingCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"" +
                "7\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item><Item type=\"GarteTo.Inst" +
                "rumentation.Model.RoundedRectangle\" id=\"15\" Size=\"175;18.75\" Radius=\"12.5\" Style=\"Knob\" Na" +
                "me=\"RoundedRectangle1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width" +
                "=\"1\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Ex" +
                "pression=\"r(0)\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBinding\" id=\"12\" Expression=\"a() + 90\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBinding\" id=\"13\" Expression=\"if(Pressed, &quot;KnobPressed&quot;" +
                ", &quot;Knob&quot;)\" PropertyName=\"Style\" /></Expressions></Item></Elements><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Element" +
                "s><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" />" +
                "</Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"35\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"41\" Center=\"20" +
                "3.125;768.75\" Size=\"375;56.25\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDes" +
                "criptor\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteT" +
                "o.Framework.Drawing.SolidFill\" id=\"38\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBinding\" id=\"39\" Expression=\"format(Slider1.Value, &quot;0&quot;) &amp; &qu" +
                "ot; l&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Parameters type=\"Garte" +
                "To.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentation." +
                "Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"2\" Na" +
                "me=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"1\" StartColor=\"DimGray\"" +
                " EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation" +
                ".Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFi" +
                "ll\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></" +
                "Styles></root>";
			this.widget2.Location = new System.Drawing.Point(146, 8);
			this.widget2.Maximum = 500;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(130, 260);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 320;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(146, 270);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(130, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// TankControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Name = "TankControl";
			this.Size = new System.Drawing.Size(288, 300);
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
			// The using block disposes the designer form after the dialog closes, whichever button
			// ends it.
			using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
			{
				// Both casts rely on every sender being a LinkLabel whose Tag was set to a Widget
				// by Init.
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel leaves the instrument shown untouched.
				form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				if (form.ShowDialog() == DialogResult.OK)
				{
					widget.Instrument = form.Instrument;
				}
			}
		}
	}
}
