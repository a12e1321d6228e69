/*
 * Builds a user control holding two instrument widgets side by side, each drawn from an embedded
 * XML instrument description, with a "Run designer" link label under each and a one-second timer
 * that starts disabled. Both link labels share one click handler.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for ClockControl.
	/// </summary>
	public partial class ClockControl : System.Windows.Forms.UserControl
	{
		#region Designer Code

		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private System.Windows.Forms.Timer timer1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Slider hour1;
		private Slider minute1;
		private Slider hour2;
		private Slider minute2;
		private Slider second2;

		#endregion

		public ClockControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init is called only after InitializeComponent, once the widgets, labels and timer
			// exist.
			Init();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Disposing the container also disposes the timer, because the timer was created
				// with it.
				if( components != null )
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
			this.components = new System.ComponentModel.Container();
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.Widget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"625;62" +
                "5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"46" +
                "\" Center=\"312.5;312.5\" Radius=\"306.25\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawin" +
                "g.SphericalFill\" id=\"44\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\"" +
                " /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /" +
                "></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"49\" Center=\"312.5;312.5\" Rad" +
                "ius=\"287.5\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"47\" Color=" +
                "\"White\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"48\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"40\" Center=\"312.5;312." +
                "5\" Radius=\"293.75\" StartAngle=\"-90\" TotalAngle=\"360\" Name=\"Joint1\"><Elements type=\"GarteTo" +
                ".Instrumentation.Model.ElementCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.Scale\" id=\"25\" Minimum=\"0\" Maximum=\"12\" IsClosed=\"ExcludeMaximum\" Name=\"Scale1\"><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instr" +
                "umentation.Model.Ticks\" id=\"8\" Dock=\"Inside\" Distance=\"262.5\" Length=\"25\" SubLength=\"9.375" +
                "\" Divisions=\"12\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.Si" +
                "mpleStroke\" id=\"6\" Width=\"2\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"7\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
                ".ScaleLabels\" id=\"13\" Distance=\"212.5\" Divisions=\"11\" MinLimit=\"1\" MaxLimit=\"12\" Name=\"Sca" +
                "leLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"" +
                "9\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Draw" +
                "ing.FontDescriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><Fill " +
                "type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /><Expressions type=\"Gart" +
                "eTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"GarteT" +
                "o.Instrumentation.Model.Slider\" id=\"22\" Value=\"0\" Name=\"Hour-hand\"><Elements type=\"GarteTo" +
                ".Instrumentation.Model.ElementCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.Needle\" id=\"19\" StartWidth=\"21.875\" EndWidth=\"3.125\" Name=\"Needle1\"><Fill type=\"GarteTo." +
                "Framework.Drawing.SolidFill\" id=\"14\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instrumen" +
                "tation.Model.NeedlePointCollection\" id=\"15\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"18\"><Item type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBinding\" id=\"16\" Expression=\"r(-8px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"r(50px)\" PropertyName=\"EndPoi" +
                "nt\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Scale\" id=\"37\" Minimum=\"0\" Maximum=\"60\" IsClosed=\"ExcludeMaximum\" Name=\"Scale2\"" +
                "><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"35\"><Item type=\"Gart" +
                "eTo.Instrumentation.Model.Slider\" id=\"34\" Value=\"0\" Name=\"Minute-hand\"><Elements type=\"Gar" +
                "teTo.Instrumentation.Model.ElementCollection\" id=\"32\"><Item type=\"GarteTo.Instrumentation." +
                "Model.Needle\" id=\"31\" StartWidth=\"15.625\" EndWidth=\"3.125\" Name=\"Needle2\"><Fill type=\"Gart" +
                "eTo.Framework.Drawing.SolidFill\" id=\"26\" Color=\"Black\" /><NeedlePoints type=\"GarteTo.Instr" +
                "umentation.Model.NeedlePointCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBinding\" id=\"28\" Expression=\"r(-8px)\" PropertyName=\"StartPoint\" /><Item type=\"Gart" +
                "eTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"r(75px)\" PropertyName=\"En" +
                "dPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"33\" /></Item></Elements><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item></Elements><Expressions typ" +
                "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /></Item><Item type=" +
                "\"GarteTo.Instrumentation.Model.Circle\" id=\"43\" Center=\"312.5;312.5\" Radius=\"18.75\" Name=\"C" +
                "ircle3\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"41\" Color=\"Black\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /></Item></El" +
                "ements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles " +
                "type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
			this.widget1.Location = new System.Drawing.Point(8, 8);
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(200, 200);
			this.widget1.TabIndex = 0;
			// 
			// timer1
			// 
			this.timer1.Enabled = false;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"625;62" +
                "5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"58" +
                "\" Center=\"312.5;312.5\" Radius=\"306.25\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawin" +
                "g.SphericalFill\" id=\"56\" StartColor=\"Black\" EndColor=\"SteelBlue\" Angle=\"225\" Delta=\"0.6\" /" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /><" +
                "/Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"61\" Center=\"312.5;312.5\" Radiu" +
                "s=\"287.5\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"59\" Color=\"M" +
                "idnightBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
                "n\" id=\"60\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"52\" Center=\"312.5" +
                ";312.5\" Radius=\"293.75\" StartAngle=\"-90\" TotalAngle=\"360\" Name=\"Joint1\"><Elements type=\"Ga" +
                "rteTo.Instrumentation.Model.ElementCollection\" id=\"50\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Scale\" id=\"25\" Minimum=\"0\" Maximum=\"12\" IsClosed=\"ExcludeMaximum\" Name=\"Scale1\"><El" +
                "ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo." +
                "Instrumentation.Model.Ticks\" id=\"8\" Dock=\"Inside\" Distance=\"262.5\" Length=\"25\" SubLength=\"" +
                "9.375\" Divisions=\"12\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawi" +
                "ng.SimpleStroke\" id=\"6\" Width=\"2\" Color=\"White\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"7\" /></Item><Item type=\"GarteTo.Instrumentation." +
                "Model.ScaleLabels\" id=\"13\" Distance=\"212.5\" Divisions=\"11\" MinLimit=\"1\" MaxLimit=\"12\" Name" +
                "=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
                " id=\"9\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework" +
                ".Drawing.FontDescriptor\" id=\"10\" FamilyName=\"Microsoft Sans Serif\" Size=\"10\" Bold=\"On\" /><" +
                "Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\" Color=\"White\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><Item type=\"G" +
                "arteTo.Instrumentation.Model.Slider\" id=\"22\" Value=\"0\" Name=\"Slider1\"><Elements type=\"Gart" +
                "eTo.Instrumentation.Model.ElementCollection\" id=\"20\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.Needle\" id=\"19\" StartWidth=\"21.875\" EndWidth=\"3.125\" Name=\"Needle1\"><Fill type=\"Garte" +
                "To.Framework.Drawing.SolidFill\" id=\"14\" Color=\"White\" /><NeedlePoints type=\"GarteTo.Instru" +
                "mentation.Model.NeedlePointCollection\" id=\"15\" /><Expressions type=\"GarteTo.Instrumentatio" +
                "n.Model.ExpressionBindingCollection\" id=\"18\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBinding\" id=\"16\" Expression=\"r(-8px)\" PropertyName=\"StartPoint\" /><Item type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expression=\"r(50px)\" PropertyName=\"End" +
                "Point\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Instrume" +
                "ntation.Model.Scale\" id=\"37\" Minimum=\"0\" Maximum=\"60\" IsClosed=\"ExcludeMaximum\" Name=\"Scal" +
                "e2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"35\"><Item type=\"G" +
                "arteTo.Instrumentation.Model.Slider\" id=\"34\" Value=\"0\" Name=\"Slider2\"><Elements type=\"Gart" +
                "eTo.Instrumentation.Model.ElementCollection\" id=\"32\"><Item type=\"GarteTo.Instrumentation.M" +
                "odel.Needle\" id=\"31\" StartWidth=\"15.625\" EndWidth=\"3.125\" Name=\"Needle2\"><Fill type=\"Garte" +
                "To.Framework.Drawing.SolidFill\" id=\"26\" Color=\"LightSkyBlue\" /><NeedlePoints type=\"GarteTo" +
                ".Instrumentation.Model.NeedlePointCollection\" id=\"27\" /><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBinding\" id=\"28\" Expression=\"r(-8px)\" PropertyName=\"StartPoint\" /><Item type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"r(75px)\" PropertyNa" +
                "me=\"EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"33\" /></Item></Elements><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item><Item type=\"GarteTo.I" +
                "nstrumentation.Model.Scale\" id=\"49\" Minimum=\"0\" Maximum=\"60\" IsClosed=\"ExcludeMaximum\" Nam" +
                "e=\"Scale3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"47\"><Item " +
                "type=\"GarteTo.Instrumentation.Model.Slider\" id=\"46\" Value=\"0\" Name=\"Slider3\"><Elements typ" +
                "e=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"44\"><Item type=\"GarteTo.Instrument" +
                "ation.Model.Needle\" id=\"43\" StartWidth=\"6.25\" EndWidth=\"3.125\" Name=\"Needle3\"><Fill type=\"" +
                "GarteTo.Framework.Drawing.SolidFill\" id=\"38\" Color=\"Red\" /><NeedlePoints type=\"GarteTo.Ins" +
                "trumentation.Model.NeedlePointCollection\" id=\"39\" /><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"42\"><Item type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBinding\" id=\"40\" Expression=\"r(-8px)\" PropertyName=\"StartPoint\" /><Item type=\"Ga" +
                "rteTo.Instrumentation.Model.ExpressionBinding\" id=\"41\" Expression=\"r(82px)\" PropertyName=\"" +
                "EndPoint\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"45\" /></Item></Elements><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"48\" /></Item></Elements><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /></Item><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.Circle\" id=\"55\" Center=\"312.5;312.5\" Radius=\"18.75\" Name=" +
                "\"Circle3\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"53\" Color=\"Red\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" /></Item></El" +
                "ements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expr" +
                "essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles " +
                "type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
			this.widget2.Location = new System.Drawing.Point(216, 8);
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(200, 200);
			this.widget2.TabIndex = 2;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(8, 212);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(200, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(216, 212);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(200, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// ClockControl
			// 
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "ClockControl";
			this.Size = new System.Drawing.Size(424, 240);
			this.Load += new System.EventHandler(this.ClockControl_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
