/*
 * Swaps the grid's default tab for a SpecificPropertyTab and passes that tab's per-property filter
 * event on to the grid's own subscribers, so a host can choose which properties are listed.
 * Subscribing to the grid also hooks the tab's event; the tab raises it for each property, and the
 * grid raises it again with itself as sender.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SamplesCenter.Common
{
	public class SpecificPropertyGrid : PropertyGrid
	{
		private FilterPropertyEventHandler filterProperty;
		
		public SpecificPropertyGrid()
		{
			// The tab type that is selected by default is removed before the filtering tab is
			// added.
			this.PropertyTabs.RemoveTabType(SelectedTab.GetType());
			this.PropertyTabs.AddTabType(typeof(SpecificPropertyTab), PropertyTabScope.Static);
			ToolbarVisible = false;
			HelpVisible = true;
		}
		
		public event FilterPropertyEventHandler FilterProperty 
		{ 
			add 
			{
				SpecificTab.FilterProperty += new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				filterProperty += value; 
			}
			remove 
			{ 
				SpecificTab.FilterProperty -= new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				filterProperty -= value; 
			} 
		}
		
		/// <summary>
		/// The tab added in the constructor, found by its type: Mono keeps the default tab first.
		/// </summary>
		private SpecificPropertyTab SpecificTab
		{
			get
			{
				foreach (PropertyTab tab in PropertyTabs)
					if (tab is SpecificPropertyTab)
						return (SpecificPropertyTab)tab;
				return null;
			}
		}

		private void SpecificPropertyGrid_FilterProperty(object sender, FilterPropertyEvantArgs e)
		{
			if (filterProperty != null)
			{
				// Handlers receive the grid, not the tab, as sender, and share the same args
				// object, so their Include value reaches the tab.
				filterProperty(this, e);
			}
		}
	}
}
