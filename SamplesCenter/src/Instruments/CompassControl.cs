/*
 * Shows two compass gauges, each with a link under it that opens an instrument designer. The
 * constructor builds the controls, then Init stores each gauge in its link's Tag. The shared click
 * handler reads that Tag back and hands a serialized clone of the gauge's instrument to the
 * designer dialog. It swaps the edited instrument in only when the dialog returns OK.
 */
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Compass instruments on a closed 360-degree joint.
	/// </summary>
	public class CompassControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Value 45 within Minimum 0 and Maximum 360 drives Slider1 in its stream; widget2 starts
		/// the same scale at 250.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CompassControl()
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
			// components is never assigned, so only base.Dispose releases the widgets and links.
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
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"687.5;" +
                "687.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id" +
                "=\"45\" Center=\"343.75;343.75\" Radius=\"306.25\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework." +
                "Drawing.SphericalFill\" id=\"43\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta" +
                "=\"0.6\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"44\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"48\" Center=\"343.75;343" +
                ".75\" Radius=\"281.25\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4" +
                "6\" Color=\"Beige\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
                "ction\" id=\"47\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"54\" Center=\"3" +
                "43.75;343.75\" Radius=\"281.25\" StartAngle=\"-90\" TotalAngle=\"360\" Name=\"Joint1\"><Elements ty" +
                "pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"52\"><Item type=\"GarteTo.Instrumen" +
                "tation.Model.Scale\" id=\"51\" Minimum=\"0\" Maximum=\"360\" IsClosed=\"ExcludeMaximum\" Name=\"Scal" +
                "e1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"49\"><Item type=\"G" +
                "arteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"268.75\" Length=\"21.875\"" +
                " SubLength=\"10.9375\" Divisions=\"36\" SubDivisions=\"1\" Name=\"Ticks1\"><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteT" +
                "o.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"GarteTo." +
                "Instrumentation.Model.CustomLabels\" id=\"13\" Distance=\"206.25\" Name=\"CustomLabels1\"><Font t" +
                "ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"6\" FamilyName=\"Microsoft Sans Serif\" Si" +
                "ze=\"12\" Bold=\"On\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"11" +
                "\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"7\" Text=\"N\" Value=\"0\" /><Item ty" +
                "pe=\"GarteTo.Instrumentation.Model.TextItem\" id=\"8\" Text=\"E\" Value=\"90\" /><Item type=\"Garte" +
                "To.Instrumentation.Model.TextItem\" id=\"9\" Text=\"S\" Value=\"180\" /><Item type=\"GarteTo.Instr" +
                "umentation.Model.TextItem\" id=\"10\" Text=\"W\" Value=\"270\" /></Labels><Expressions type=\"Gart" +
                "eTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteT" +
                "o.Instrumentation.Model.Slider\" id=\"42\" Value=\"45\" Name=\"Slider1\"><Elements type=\"GarteTo." +
                "Instrumentation.Model.ElementCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentation.Model" +
                ".Needle\" id=\"22\" StartWidth=\"37.5\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framewo" +
                "rk.Drawing.SolidFill\" id=\"17\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumentation.Mo" +
                "del.NeedlePointCollection\" id=\"18\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ng\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBinding\" id=\"20\" Expression=\"r(60px)\" PropertyName=\"EndPoint\" /></Expr" +
                "essions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"29\" StartWidth=\"37.5\"" +
                " EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"23\" Colo" +
                "r=\"WhiteSmoke\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" C" +
                "olor=\"Gray\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=" +
                "\"25\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
                "8\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"r(0)\" " +
                "PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
                "d=\"27\" Expression=\"r(-60px)\" PropertyName=\"EndPoint\" /></Expressions></Item><Item type=\"Ga" +
                "rteTo.Instrumentation.Model.Circle\" id=\"33\" Radius=\"15.625\" Name=\"Circle3\"><Fill type=\"Gar" +
                "teTo.Framework.Drawing.SolidFill\" id=\"30\" Color=\"DimGray\" /><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"32\"><Item type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBinding\" id=\"31\" Expression=\"Center\" PropertyName=\"Center\" /></Expressio" +
                "ns></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"39\" Size=\"187.5;56.25\" Name" +
                "=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Micros" +
                "oft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
                "\"35\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
                "lection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expr" +
                "ession=\"Center + [0, 35px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBinding\" id=\"37\" Expression=\"format(Value, &quot;0&quot;) &amp; &quot;°&quot" +
                ";\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"41\" /></Item></Elements><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /></Item></Elements><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /></I" +
                "tem></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\"" +
                " /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" />" +
                "<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Maximum = 360;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(220, 220);
			this.widget1.SliderName = "Slider1";
			this.widget1.TabIndex = 0;
			this.widget1.Value = 45;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 230);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(220, 20);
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
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"687.5;" +
                "687.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrument" +
                "ation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id" +
                "=\"45\" Center=\"343.75;343.75\" Radius=\"306.25\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework." +
                "Drawing.SphericalFill\" id=\"43\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta" +
                "=\"0.6\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"44\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"48\" Center=\"343.75;343" +
                ".75\" Radius=\"281.25\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"4" +
                "6\" Color=\"DarkSlateBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"47\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"54\" C" +
                "enter=\"343.75;343.75\" Radius=\"281.25\" StartAngle=\"-90\" TotalAngle=\"360\" Name=\"Joint1\"><Ele" +
                "ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"52\"><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Scale\" id=\"51\" Minimum=\"0\" Maximum=\"360\" IsClosed=\"ExcludeMaximum\" Na" +
                "me=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"49\"><Item" +
                " type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Dock=\"Inside\" Distance=\"268.75\" Length=" +
                "\"21.875\" SubLength=\"10.9375\" Divisions=\"36\" SubDivisions=\"1\" Name=\"Ticks1\"><Stroke type=\"G" +
                "arteTo.Framework.Drawing.SimpleStroke\" id=\"14\" Width=\"1\" Color=\"White\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item><Item type=\"" +
                "GarteTo.Instrumentation.Model.CustomLabels\" id=\"13\" Distance=\"206.25\" Name=\"CustomLabels1\"" +
                "><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"6\" FamilyName=\"Microsoft Sans S" +
                "erif\" Size=\"12\" Bold=\"On\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection" +
                "\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"7\" Text=\"N\" Value=\"0\" />" +
                "<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"8\" Text=\"E\" Value=\"90\" /><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.TextItem\" id=\"9\" Text=\"S\" Value=\"180\" /><Item type=\"Garte" +
                "To.Instrumentation.Model.TextItem\" id=\"10\" Text=\"W\" Value=\"270\" /></Labels><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.Slider\" id=\"42\" Value=\"250\" Name=\"Slider1\"><Elements type=" +
                "\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"40\"><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.Needle\" id=\"22\" StartWidth=\"37.5\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteT" +
                "o.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Instrumen" +
                "tation.Model.NeedlePointCollection\" id=\"18\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBinding\" id=\"19\" Expression=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"r(60px)\" PropertyName=\"EndPoint\"" +
                " /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"29\" StartWid" +
                "th=\"37.5\" EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
                "\"23\" Color=\"WhiteSmoke\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Wi" +
                "dth=\"1\" Color=\"Gray\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollec" +
                "tion\" id=\"25\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expressio" +
                "n=\"r(0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "inding\" id=\"27\" Expression=\"r(-60px)\" PropertyName=\"EndPoint\" /></Expressions></Item><Item" +
                " type=\"GarteTo.Instrumentation.Model.Circle\" id=\"33\" Radius=\"15.625\" Name=\"Circle3\"><Fill " +
                "type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"30\" Color=\"DimGray\" /><Expressions type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"31\" Expression=\"Center\" PropertyName=\"Center\" /></" +
                "Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"39\" Size=\"187.5;56" +
                ".25\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyNam" +
                "e=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.Solid" +
                "Fill\" id=\"35\" Color=\"White\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "indingCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
                "\"36\" Expression=\"Center + [0, 35px]\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBinding\" id=\"37\" Expression=\"format(Value, &quot;0&quot;) &amp; &qu" +
                "ot;°&quot;\" PropertyName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /></Item></Elements><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /></Item></E" +
                "lements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "53\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollectio" +
                "n\" id=\"3\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
                "id=\"4\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
			this.widget2.Location = new System.Drawing.Point(236, 8);
			this.widget2.Maximum = 360;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(220, 220);
			this.widget2.SliderName = "Slider1";
			this.widget2.TabIndex = 2;
			this.widget2.Value = 250;
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(236, 230);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(220, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// CompassControl
			// 
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.widget1);
			this.Controls.Add(this.widget2);
			this.Name = "CompassControl";
			this.Size = new System.Drawing.Size(464, 260);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// Each link carries the instrument above it in Tag, so one click handler serves them all.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
		}

		/// <summary>
		/// Handles both links; any link wired to it must have a Widget in its Tag, as Init sets.
		/// </summary>
		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The using block disposes the dialog after either answer.
			using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
			{
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// The designer edits a clone, so Cancel leaves the instrument shown untouched.
				form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				if (form.ShowDialog() == DialogResult.OK)
				{
					// Reached only on OK, so the widget then shows the edited clone instead of its
					// earlier instrument.
					widget.Instrument = form.Instrument;
				}
			}
		}
	}
}
