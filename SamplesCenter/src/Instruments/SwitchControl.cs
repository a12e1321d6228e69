/*
 * Shows two on/off switch widgets side by side, each with range 0 to 2 and Increment 2, so one
 * step moves it straight from one end to the other. A "Run designer" link sits under each widget.
 * Both links share one click handler. The handler finds its widget through the Tag that Init sets
 * on the link and opens an instrument designer on a copy of that widget's instrument. It puts the
 * edited instrument back only when the dialog returns OK.
 */
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// On/off switch instruments.
	/// </summary>
	public class SwitchControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// widget1 starts at Value 0 and widget2 at Value 2, so the pair opens showing both switch
		/// positions.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SwitchControl()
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
			this.widget1.Increment = 2;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"375;50" +
                "0\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=" +
                "\"43\" Center=\"187.5;250\" Size=\"362.5;487.5\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework" +
                ".Drawing.LinearGradientFill\" id=\"40\" StartColor=\"White\" EndColor=\"Gainsboro\" Angle=\"90\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" Color=\"Gray\" /><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"49\" StartPoint=\"187.5;343.75\" EndPo" +
                "int=\"187.5;156.25\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
                "ection\" id=\"47\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"46\" Minimum=\"0\" Maxim" +
                "um=\"2\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
                "44\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"31\" Dock=\"Inside\" Distance=\"-50\" " +
                "Length=\"25\" SubLength=\"12.5\" Divisions=\"1\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"Ga" +
                "rteTo.Framework.Drawing.SimpleStroke\" id=\"29\" Width=\"1\" Color=\"Black\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /></Item><Item type=\"G" +
                "arteTo.Instrumentation.Model.ScaleLabels\" id=\"36\" Distance=\"-93.75\" Divisions=\"1\" Name=\"Sc" +
                "aleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
                "\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dr" +
                "awing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"34\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item><Item type=\"GarteTo.Instrum" +
                "entation.Model.Slider\" id=\"39\" Value=\"0\" Step=\"2\" Name=\"Slider1\"><Elements type=\"GarteTo.I" +
                "nstrumentation.Model.ElementCollection\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model." +
                "RoundedRectangle\" id=\"22\" Size=\"75;93.75\" Radius=\"15.625\" Style=\"off\" Name=\"RoundedRectang" +
                "le1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" Color=\"DimGra" +
                "y\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\"" +
                "><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expression=\"r(0)\" Pr" +
                "opertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\"" +
                " Expression=\"if(Value=0, &quot;off&quot;, &quot;on&quot;)\" PropertyName=\"Style\" /></Expres" +
                "sions></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"28\" Size=\"125;50\" Name=\"" +
                "Label2\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"23\" FamilyName=\"Microsof" +
                "t Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"24" +
                "\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Express" +
                "ion=\"r(0) + [0, -30px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBinding\" id=\"26\" Expression=\"if(Value=0, &quot;OFF&quot;, &quot;ON&quot;)\" Prope" +
                "rtyName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBindingCollection\" id=\"38\" /></Item></Elements><Expressions type=\"GarteT" +
                "o.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /></Item></Elements><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /></Item></El" +
                "ements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles " +
                "type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumen" +
                "tation.Styles.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFil" +
                "l\" id=\"1\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item" +
                " type=\"GarteTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo" +
                ".Framework.Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle" +
                "=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"15\" Name" +
                "=\"off\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"14\" StartColor=\"Maroon\" En" +
                "dColor=\"LightCoral\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.S" +
                "tyles.Style\" id=\"17\" Name=\"on\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"16" +
                "\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></" +
                "root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 2;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(120, 160);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 0;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 170);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(120, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.Increment = 2;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"375;50" +
                "0\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=" +
                "\"35\" Center=\"187.5;250\" Size=\"362.5;487.5\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework" +
                ".Drawing.LinearGradientFill\" id=\"32\" StartColor=\"White\" EndColor=\"Gainsboro\" Angle=\"90\" />" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" Color=\"Gray\" /><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Ite" +
                "m><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"41\" StartPoint=\"109.375;250\" EndPoi" +
                "nt=\"265.625;250\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"38\" Minimum=\"0\" Maximum" +
                "=\"2\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"36" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"23\" Dock=\"Inside\" Distance=\"-50\" Le" +
                "ngth=\"25\" SubLength=\"12.5\" Divisions=\"1\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"Gart" +
                "eTo.Framework.Drawing.SimpleStroke\" id=\"21\" Width=\"1\" Color=\"Black\" /><Expressions type=\"G" +
                "arteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item><Item type=\"Gar" +
                "teTo.Instrumentation.Model.ScaleLabels\" id=\"28\" Distance=\"-93.75\" Divisions=\"1\" Name=\"Scal" +
                "eLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"2" +
                "4\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Draw" +
                "ing.FontDescriptor\" id=\"25\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"Garte" +
                "To.Framework.Drawing.SolidFill\" id=\"26\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=\"GarteTo.Instrumen" +
                "tation.Model.Slider\" id=\"31\" Value=\"2\" Step=\"2\" Name=\"Slider1\"><Elements type=\"GarteTo.Ins" +
                "trumentation.Model.ElementCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentation.Model.Ro" +
                "undedRectangle\" id=\"14\" Size=\"93.75;75\" Radius=\"15.625\" Style=\"off\" Name=\"RoundedRectangle" +
                "1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" Color=\"DimGray\"" +
                " /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\"><" +
                "Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"r(0)\" Prop" +
                "ertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" E" +
                "xpression=\"if(Value=0, &quot;off&quot;, &quot;on&quot;)\" PropertyName=\"Style\" /></Expressi" +
                "ons></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"20\" Size=\"125;50\" Name=\"La" +
                "bel2\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"15\" FamilyName=\"Microsoft " +
                "Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" " +
                "Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"19\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expressio" +
                "n=\"r(0) + [0, -25px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBinding\" id=\"18\" Expression=\"if(Value=0, &quot;OFF&quot;, &quot;ON&quot;)\" Propert" +
                "yName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"30\" /></Item></Elements><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /></Item></Elements><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /></Item></Elem" +
                "ents><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles ty" +
                "pe=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumenta" +
                "tion.Styles.Style\" id=\"2\" Name=\"Knob\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\"" +
                " id=\"1\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /></Item><Item t" +
                "ype=\"GarteTo.Instrumentation.Styles.Style\" id=\"4\" Name=\"KnobPressed\"><Fill type=\"GarteTo.F" +
                "ramework.Drawing.SphericalFill\" id=\"3\" StartColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"" +
                "225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"7\" Name=\"o" +
                "ff\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"6\" StartColor=\"Maroon\" EndCol" +
                "or=\"LightCoral\" Angle=\"225\" Delta=\"0.6\" /></Item><Item type=\"GarteTo.Instrumentation.Style" +
                "s.Style\" id=\"9\" Name=\"on\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"8\" Star" +
                "tColor=\"DarkGreen\" EndColor=\"PaleGreen\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.widget2.Location = new System.Drawing.Point(136, 8);
			this.widget2.Maximum = 2;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(120, 160);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 2;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(136, 170);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(120, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// SwitchControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Name = "SwitchControl";
			this.Size = new System.Drawing.Size(264, 200);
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
