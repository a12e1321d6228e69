/*
 * Pairs a control type and a description, both fixed at construction, with a Control that the
 * caller can set and replace later.
 */
using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Olap
{
	public class SampleTag
	{
		private Type controlType;

		private string description;

		/// <summary>
		/// Starts null; nothing in this class builds it from controlType, so it stays null until a
		/// caller assigns it.
		/// </summary>
		private Control control;

		public SampleTag(Type controlType, string description)
		{
			this.controlType = controlType;
			this.description = description;
		}

		public Type ControlType
		{
			get
			{
				return this.controlType;
			}
		}

		public string Description
		{
			get
			{
				return this.description;
			}
		}

		public Control Control
		{
			get
			{
				return this.control;
			}
			set
			{
				this.control = value;
			}
		}
	}
}
