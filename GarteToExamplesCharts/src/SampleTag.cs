/*
 * Holds a control type and description fixed at construction, plus a Control instance that callers
 * assign later.
 */
using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
    public class SampleTag
    {
        private Type controlType;
        private string description;
        /// <summary>
        /// Null until the Control setter assigns it; nothing here checks that it matches
        /// controlType.
        /// </summary>
        private Control control;

        public SampleTag(Type controlType, string description)
        {
            this.controlType = controlType;
            this.description = description;
        }
 
        public Type ControlType
        {
            get { return controlType; }
        }

        public string Description
        {
            get { return description; }
        }

        public Control Control
        {
            get { return control; }
            set { control = value; }
        }
    }
}
