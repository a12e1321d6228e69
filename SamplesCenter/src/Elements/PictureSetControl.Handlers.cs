/*
 * Shows the widget's "PictureSet1" child in a property grid when the control loads, and hides some
 * of that child's properties from the grid with a filter handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;


namespace SamplesCenter.Elements
{
    public partial class PictureSetControl : UserControl
    {
        private SpecificPropertyGrid propertyGrid1;
        private IndicatorWidget indicatorWidget1;

        private void PictureSetControl_Load(object sender, EventArgs e)
        {
            // Looks up the child named "PictureSet1"; renaming that element in the designer breaks
            // this lookup.
            this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("PictureSet1");

        }

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // Excludes six properties by exact, case-sensitive name; every other property,
            // including ones added to the object later, stays visible in the grid.
            e.Include = !((e.PropertyDescriptor.Name == "Name") || (e.PropertyDescriptor.Name == "Visible") || (e.PropertyDescriptor.Name == "Style") || (e.PropertyDescriptor.Name == "BreakEventsBubbling") || (e.PropertyDescriptor.Name == "RecalculateAll") || (e.PropertyDescriptor.Name == "Active"));
        }
    }
}
