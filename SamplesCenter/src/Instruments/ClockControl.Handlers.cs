/*
 * Drives two clock instruments from the system time. Load finds their hand sliders by name, sets
 * them once and starts the timer, whose ticks set them again. Each link label carries its widget
 * in Tag, so one click handler can open a designer for either widget.
 */
namespace SamplesCenter.Instruments
{
	using System;
	using System.Windows.Forms;
	using GarteTo.Instrumentation.Windows.Forms;
	using GarteTo.Instrumentation.Windows.Forms.Design;
	using GarteTo.Instrumentation.Model;
	using GarteTo.Framework.Drawing;
	using GarteTo.Framework.Serialization;

	public partial class ClockControl : System.Windows.Forms.UserControl
	{

		private void Init()
		{
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm dlg = Instrument.CreateInstrumentDesignerForm())
			{
				Widget wgt = (Widget)((LinkLabel)sender).Tag;
				// The designer edits a serialized clone, so cancelling leaves the displayed
				// instrument unchanged.
				dlg.Instrument = (Instrument)XSerializationManager.Clone(wgt.Instrument);	
	
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					wgt.Instrument = dlg.Instrument;
					// Load is rerun because the slider fields still point into the replaced
					// instrument.
					ClockControl_Load(this, EventArgs.Empty);
				}
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			SetTime();
		}

		private void ClockControl_Load(object sender, System.EventArgs e)
		{
			hour1 = widget1.Instrument.GetByName("Hour-hand") as Slider;
			minute1 = widget1.Instrument.GetByName("Minute-hand") as Slider;

			hour2 = widget2.Instrument.GetByName("Slider1") as Slider;
			minute2 = widget2.Instrument.GetByName("Slider2") as Slider;
			second2 = widget2.Instrument.GetByName("Slider3") as Slider;

			SetTime();
			timer1.Enabled = true;
		}

		private void SetTime()
		{
			minute1.Value = System.DateTime.Now.Minute;
			// The hour hand moves between hours: at 14:30 it gets 14%12 + 30/60.0 = 2.5.
			hour1.Value = System.DateTime.Now.Hour%12 + System.DateTime.Now.Minute/60.0;

			minute2.Value = System.DateTime.Now.Minute;
			hour2.Value = System.DateTime.Now.Hour%12 + System.DateTime.Now.Minute/60.0;
			second2.Value = System.DateTime.Now.Second;
		}	
	}
}
