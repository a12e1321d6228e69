/*
 * Keeps a gauge, a track bar and a numeric box on one value from 0 to 100. Each control's change
 * handler writes its value into the gauge. The gauge's ValueChanged handler then writes the
 * gauge's value back into both controls, with the updating flag set for the whole time it does so.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// A Widget among ordinary Windows Forms controls: the track bar and the numeric box move the
	/// gauge, and dragging the gauge moves them.
	/// </summary>
	public class WindowsFormsSampleControl : UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set while the controls follow the gauge, so their own change events don't set it back.
		/// </summary>
		private bool updating;

		public WindowsFormsSampleControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Increment = 1;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"625;62" +
                "5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
                "n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"18" +
                "\" Center=\"312.5;312.5\" Radius=\"293.75\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawin" +
                "g.SphericalFill\" id=\"15\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\"" +
                " /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"16\" Width=\"1\" Color=\"Gray\" />" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></" +
                "Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"21\" Center=\"312.5;312.5\" Radius" +
                "=\"268.75\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"19\" Color=\"W" +
                "hite\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
                "20\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"53\" Center=\"312.5;312.5\"" +
                " Radius=\"293.75\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\"><Elements type=\"GarteTo.I" +
                "nstrumentation.Model.ElementCollection\" id=\"51\"><Item type=\"GarteTo.Instrumentation.Model." +
                "Scale\" id=\"50\" Minimum=\"0\" Maximum=\"100\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumenta" +
                "tion.Model.ElementCollection\" id=\"48\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=" +
                "\"24\" Dock=\"Inside\" Distance=\"256.25\" Length=\"25\" SubLength=\"12.5\" Divisions=\"10\" SubDivisi" +
                "ons=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"22\" Width=" +
                "\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
                "ection\" id=\"23\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"29\" Di" +
                "stance=\"212.5\" Divisions=\"10\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\"><Format type=\"" +
                "GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true\" UseGroupSeparator=\"tr" +
                "ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Microsoft " +
                "Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"27\" Color=\"Bla" +
                "ck\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"47\" Value=\"50\" Name=\"Slid" +
                "er1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"45\"><Item type=\"" +
                "GarteTo.Instrumentation.Model.Needle\" id=\"35\" StartWidth=\"12.5\" EndWidth=\"3.125\" Style=\"Ne" +
                "edle\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollecti" +
                "on\" id=\"30\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"34\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"31\" Expression=" +
                "\"r(-10px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBinding\" id=\"32\" Expression=\"r(78px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"33\" Expression=\"if(Pressed, &quot;NeedlePressed&qu" +
                "ot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions></Item><Item type=\"GarteTo." +
                "Instrumentation.Model.Circle\" id=\"38\" Radius=\"21.875\" Style=\"Cap\" Name=\"Circle3\"><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\"><Item type=\"G" +
                "arteTo.Instrumentation.Model.ExpressionBinding\" id=\"36\" Expression=\"Center\" PropertyName=\"" +
                "Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Label\" id=\"44\" Si" +
                "ze=\"293.75;50\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\"" +
                " FamilyName=\"Microsoft Sans Serif\" Size=\"9\" Bold=\"On\" /><Fill type=\"GarteTo.Framework.Draw" +
                "ing.SolidFill\" id=\"40\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBindingCollection\" id=\"43\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "ding\" id=\"41\" Expression=\"Center + [0, 47px]\" PropertyName=\"Center\" /><Item type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"format(Value, &quot;0&quot;)\"" +
                " PropertyName=\"Text\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"46\" /></Item></Elements><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"49\" /></Item></Elements><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"52\" /></Ite" +
                "m></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><S" +
                "tyles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Ins" +
                "trumentation.Styles.Style\" id=\"55\" Name=\"Needle\"><Fill type=\"GarteTo.Framework.Drawing.Sol" +
                "idFill\" id=\"54\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=" +
                "\"57\" Name=\"NeedlePressed\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"56\" Color=\"" +
                "Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"59\" Name=\"Cap\"><Fill " +
                "type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"58\" StartColor=\"DimGray\" EndColor=\"Gain" +
                "sboro\" Angle=\"225\" Delta=\"0.6\" /></Item></Styles></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(8, 8);
			this.indicatorWidget1.Maximum = 100;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(200, 200);
			this.indicatorWidget1.SliderName = "Slider1";
			this.indicatorWidget1.TabIndex = 0;
			this.indicatorWidget1.Value = 50;
			this.indicatorWidget1.ValueChanged += new System.EventHandler(this.indicatorWidget1_ValueChanged);
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(216, 32);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(200, 45);
			this.trackBar1.TabIndex = 1;
			this.trackBar1.TickFrequency = 10;
			this.trackBar1.Value = 50;
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.DecimalPlaces = 1;
			this.numericUpDown1.Location = new System.Drawing.Point(216, 88);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(80, 20);
			this.numericUpDown1.TabIndex = 2;
			this.numericUpDown1.Value = new decimal(50);
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(216, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 20);
			this.label1.TabIndex = 3;
			this.label1.Text = "Move the track bar, the number or the needle:";
			// 
			// WindowsFormsSampleControl
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.indicatorWidget1);
			this.Name = "WindowsFormsSampleControl";
			this.Size = new System.Drawing.Size(432, 216);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			if (!updating)
				indicatorWidget1.Value = trackBar1.Value;
		}

		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			if (!updating)
				indicatorWidget1.Value = (double)numericUpDown1.Value;
		}

		private void indicatorWidget1_ValueChanged(object sender, EventArgs e)
		{
			updating = true;
			// The track bar takes only whole numbers, so a gauge value of 42.64 shows as 43 here
			// and as 42.6 in the numeric box, which keeps one decimal place.
			trackBar1.Value = (int)Math.Round(indicatorWidget1.Value);
			numericUpDown1.Value = (decimal)Math.Round(indicatorWidget1.Value, 1);
			updating = false;
		}
	}
}
