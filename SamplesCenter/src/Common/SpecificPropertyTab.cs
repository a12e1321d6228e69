/*
 * Defines the event arguments and the property tab that let subscribers decide, one property at a
 * time, which descriptors the grid lists. GetProperties takes the descriptors the base tab returns
 * and raises FilterProperty once for each, with a new args object every time. It keeps only those
 * descriptors whose Include a handler set to true. With no subscribers, it returns the base
 * collection unchanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;


namespace SamplesCenter.Common
{
	public class FilterPropertyEvantArgs : EventArgs
    {
        private PropertyDescriptor propertyDescriptor;
        /// <summary>
        /// Starts as false, so a property is hidden unless some handler sets this to true.
        /// </summary>
        private bool include;

        public FilterPropertyEvantArgs(PropertyDescriptor propertyDescriptor)
        {
            this.propertyDescriptor = propertyDescriptor;
        }

        public PropertyDescriptor PropertyDescriptor
        {
            get { return propertyDescriptor; }
        }

        public bool Include
        {
            get { return include; }
            set { include = value; }
        }
    }


    public class SpecificPropertyTab : PropertiesTab
    {
        public override Bitmap Bitmap
        {
            // A new blank 10 by 10 image is created on every read.
            get { return new Bitmap(10, 10); }
        }

        public event FilterPropertyEventHandler FilterProperty;

        public SpecificPropertyTab()
        {
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,
            object component, Attribute[] attributes)
        {
            PropertyDescriptorCollection propertyDescriptorCollection = base.GetProperties(
                context, component, attributes);
            if (FilterProperty != null)
            {
                ArrayList visibleProperties = new ArrayList();
                foreach (PropertyDescriptor propertyDescriptor in propertyDescriptorCollection)
                {
                    FilterPropertyEvantArgs e = new FilterPropertyEvantArgs(propertyDescriptor);
                    // With several handlers attached, each runs in turn on the same args, so the
                    // last one to set Include decides.
                    FilterProperty(this, e);
                    if (e.Include)
                        visibleProperties.Add(e.PropertyDescriptor);
                }
                // The copy keeps the base collection's order; for example, of five properties
                // where handlers include the second and fourth, the result holds just those two.
                PropertyDescriptor[] props = new PropertyDescriptor[visibleProperties.Count];
                for (int i = 0; i < visibleProperties.Count; i++)
                    props[i] = (PropertyDescriptor)visibleProperties[i];
                return new PropertyDescriptorCollection(props);
            }
            return propertyDescriptorCollection;
        }
    }
}
