/*
 * Lets a user edit a widget's instrument in a designer dialog: Init stores each widget in its link
 * label's Tag, and the click handler reads the clicked label's Tag back to find which widget to
 * edit.
 */
namespace SamplesCenter.Instruments
{
    using System.Windows.Forms;
    using GarteTo.Framework.Serialization;
    using GarteTo.Instrumentation.Model;
    using GarteTo.Instrumentation.Windows.Forms;
    using GarteTo.Instrumentation.Windows.Forms.Design;

    public partial class DialControl : UserControl
    {
        private void Init()
        {
            linkLabel1.Tag = widget1;
            linkLabel4.Tag = widget4;
            linkLabel6.Tag = widget6;
            linkLabel7.Tag = widget7;
            linkLabel8.Tag = widget8;
            linkLabel9.Tag = widget9;
            linkLabel12.Tag = widget12;
            linkLabel13.Tag = widget13;
            linkLabel14.Tag = widget14;
            linkLabel15.Tag = widget15;
        }

        private void runDesignerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the designer form once the dialog closes, whatever result
            // it returns.
            using (var designerForm = Instrument.CreateInstrumentDesignerForm())
            {
                var widget = (Widget)((LinkLabel)sender).Tag;
                // The dialog edits a clone, so cancelling leaves the widget's instrument
                // untouched.
                designerForm.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
                if (designerForm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result replaces the widget's instrument with the edited copy.
                    widget.Instrument = designerForm.Instrument;
                }
            }
        }
    }
}
