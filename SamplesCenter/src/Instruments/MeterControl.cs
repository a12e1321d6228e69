/*
 * Ties link labels to widgets, then lets a shared click handler edit a widget's instrument in a
 * designer dialog on a clone, committing it only on OK.
 */
using System.Windows.Forms;

using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	public partial class MeterControl : UserControl
	{
		#region Private methods

		private void Init()
		{
			// The click handler reads each Tag back as a Widget, so these assignments must be done
			// before the labels are clicked.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
			linkLabel5.Tag = widget5;
			linkLabel6.Tag = widget6;
			linkLabel17.Tag = widget17;
			linkLabel18.Tag = widget18;

		}

		private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (DesignerForm df = Instrument.CreateInstrumentDesignerForm())
			{
				Widget widget = (Widget)((LinkLabel)sender).Tag;
				// We make clone for allowing editing without changes of original widget
				df.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
				if (df.ShowDialog() == DialogResult.OK)
				{
					// The dialog's edited clone replaces the widget's instrument; on Cancel the
					// original is left untouched.
					widget.Instrument = df.Instrument;
				}
			}
		}

		#endregion
	}

}
