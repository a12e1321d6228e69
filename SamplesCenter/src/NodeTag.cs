/*
 * Pairs a control type with a description, creating one fill-docked instance of that type on first
 * request and reusing it afterward.
 */
using System;
using System.Windows.Forms;

namespace SamplesCenter
{
	public class NodeTag
	{
		#region Instance Members

		private Type controlType;
		private UserControl control;
		private string description;

		public NodeTag(Type controlType, string description)
		{
			this.controlType = controlType;
			this.description = description;
		}

		public UserControl GetControl()
		{
			// A null type leaves the field null, so each call then returns null.
			if (control == null)
			{
				UserControl c = null;
				if (controlType != null)
				{
					c = Activator.CreateInstance(controlType) as UserControl;
					c.Dock = DockStyle.Fill;
				}
				control = c;
			}
			return control;
		}

		public string Description
		{
			get { return description; }
		}
		#endregion
	}
}
