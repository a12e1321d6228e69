/*
 * Load and filter handlers for a partial picture control. On load, the property grid edits the
 * "Picture1" element of the first widget's instrument, and the same six properties are hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;
using SamplesCenter;

namespace SamplesCenter.Elements
{
    public partial class PictureControl : System.Windows.Forms.UserControl
    {
        private void PictureControl_Load(object sender, EventArgs e)
        {
            // The element is looked up by the name "Picture1", so it must match the element name
            // stored in the instrument.
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Picture1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // Any property whose name matches one of these six is left out of the grid, and all
            // other properties are shown.
            e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" &&
                e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
        }


    }

}
