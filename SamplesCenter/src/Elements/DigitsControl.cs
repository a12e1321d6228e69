/*
 * A sample panel showing two instruments side by side: a standalone digit display edited live
 * through a property grid, and a clock-like display whose digit elements get the system time. On
 * load it looks up elements by name in each widget's instrument, points the grid at the standalone
 * display, paints the time at once and starts a one-second timer. The tick handler uses the fields
 * Load assigns, so it must not run before Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Styles;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public class DigitsControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set in Load from the sample instrument; receives hours and minutes on each tick.
		/// </summary>
		private Digits digits;
		/// <summary>
		/// Set from the element named "Digits2"; receives only the seconds.
		/// </summary>
		private Digits secondDigits;

		public DigitsControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container owns timer1, so disposing it here also stops further ticks.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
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
			this.groupBox1.Size = new System.Drawing.Size(308, 368);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			//
			// indicatorWidget1
			//
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false" +
				"\" MeasureUnit=\"Pixel\" Size=\"471.875;1090.625\" GridStep=\"50\" Name=\"Instrument\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Specialized.Digits\" id=\"3\" Cen" +
				"ter=\"237.5;162.5\" ActiveColor=\"Cyan\" DigitHeight=\"150\" DigitWidth=\"50\" DigitSpa" +
				"ce=\"10\" Size=\"375;187.5\" SegmentSpace=\"5\" Name=\"Digits1\" InactiveColor=\"Midn" +
				"ightBlue\" Text=\"357347\" SegmentThickness=\"7\"><Fill type=\"GarteTo.Framework" +
				".Drawing.SolidFill\" id=\"4\" Color=\"Black\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item></Elements><Par" +
				"ameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"6\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"7\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection" +
				"\" id=\"8\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(151, 349);
			this.indicatorWidget1.TabIndex = 4;
			//
			// splitter1
			//
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(154, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 349);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			//
			// propertyGrid1
			//
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(157, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(148, 349);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			//
			// splitter2
			//
			this.splitter2.Location = new System.Drawing.Point(308, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 368);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(311, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(321, 368);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			//
			// indicatorWidget2
			//
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false" +
				"\" MeasureUnit=\"Pixel\" Size=\"984.375;1090.625\" GridStep=\"25\" Name=\"Instrument\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"3\" Center=\"150;" +
				"300\" Size=\"200;350\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework.Dra" +
				"wing.SolidFill\" id=\"4\" Color=\"Black\" /><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"5\" /></Item><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Specialized.Digits\" id=\"6\" Center=\"525;300\" Digi" +
				"tHeight=\"300\" DigitWidth=\"120\" DigitSpace=\"25\" Size=\"850;350\" SegmentSpace=\"" +
				"12\" Name=\"Digits1\" Text=\"12:12\"><Fill type=\"GarteTo.Framework.Drawing.S" +
				"olidFill\" id=\"7\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"8\" /></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Specialized.Digits\" id=\"9\" Center=\"825;225\" DigitHeig" +
				"ht=\"150\" DigitWidth=\"60\" DigitSpace=\"25\" Size=\"168.75;200\" SegmentSpace=\"6\" " +
				"Name=\"Digits2\" Text=\"12\" SegmentThickness=\"10\"><Fill type=\"GarteTo.Frame" +
				"work.Drawing.SolidFill\" id=\"10\" Color=\"Black\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.Needle\" id=\"12\" StartPoint=\"734.375;325" +
				"\" StartWidth=\"0\" EndPoint=\"909.375;325\" EndWidth=\"0\" Name=\"Needle1\"><Fill type" +
				"=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Lime\" /><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14" +
				"\" /><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollectio" +
				"n\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"16\"" +
				" Width=\"18.75\" Portion=\"0.1\" /><Item type=\"GarteTo.Instrumentation.Model.N" +
				"eedlePoint\" id=\"17\" Width=\"18.75\" Portion=\"0.9\" /></NeedlePoints></Item><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Frame\" id=\"18\" InnerColor=\"Transparent" +
				"\" Center=\"500;303.125\" BevelStyle=\"FrameRaised\" Size=\"900;350\" Name=\"Frame1\"><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"19\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20" +
				"\" Width=\"1\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation." +
				"Model.ParameterCollection\" id=\"21\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"22\" /><Styles type=\"GarteTo" +
				".Instrumentation.Styles.StyleCollection\" id=\"23\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(315, 349);
			this.indicatorWidget2.TabIndex = 0;
			//
			// timer1
			//
			this.timer1.Enabled = false;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			//
			// DigitsControl
			//
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "DigitsControl";
			this.Size = new System.Drawing.Size(632, 368);
			this.Load += new System.EventHandler(this.DigitsControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void DigitsControl_Load(object sender, System.EventArgs e)
		{
			// Both instruments name an element "Digits1"; these lookups read the clock. A missing
			// or non-Digits element leaves the field null, and the tick handler then throws.
			digits = indicatorWidget2.Instrument.GetByName("Digits1") as Digits;
			// Digits2 is a different element from Digits1, so it can hold the seconds separately.
			secondDigits = indicatorWidget2.Instrument.GetByName("Digits2") as Digits;

			// The grid edits the standalone display, not the clock.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Digits1");

			// Shows the time at once; otherwise the clock keeps its placeholder text until the
			// first tick, one second later.
			timer1_Tick( this, new EventArgs() );
			// The designer creates the timer disabled with a 1000 ms interval, so ticking begins
			// only after the fields are assigned.
			timer1.Enabled = true;
		}

		/// <summary>
		/// The grid raises this for each property of the selected element, and a false Include
		/// hides that property.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Every property is listed except these six names.
			e.Include = ( e.PropertyDescriptor.Name != "Name" && 
						  e.PropertyDescriptor.Name != "Visible" &&
						  e.PropertyDescriptor.Name != "Style" &&
						  e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
						  e.PropertyDescriptor.Name != "RecalculateAll" &&
						  e.PropertyDescriptor.Name != "Active" );
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Hours are not padded but minutes are, so 9:05 shows as "9:05" and 14:30 as "14:30".
			digits.Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString().PadLeft(2, '0');
			// PadLeft keeps two digits, so 7 seconds shows as "07".
			secondDigits.Text = DateTime.Now.Second.ToString().PadLeft(2, '0');
		}
	}
}
