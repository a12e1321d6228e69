using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Common
{
	public class SpecificPropertyGrid : PropertyGrid
	{
		private FilterPropertyEventHandler filterProperty;
		
		public SpecificPropertyGrid()
		{
			// Swaps the default properties tab for SpecificPropertyTab, so every property shown
			// passes through FilterProperty.
			this.PropertyTabs.RemoveTabType(SelectedTab.GetType());
			this.PropertyTabs.AddTabType(typeof(SpecificPropertyTab), PropertyTabScope.Static);
			ToolbarVisible = false;
			HelpVisible = true;
		}
		
		public event FilterPropertyEventHandler FilterProperty 
		{ 
			// PropertyTabs[0] must be the tab added in the constructor, or this cast throws.
			add 
			{
				((SpecificPropertyTab)PropertyTabs[0]).FilterProperty += new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				filterProperty += value; 
			}
			remove 
			{ 
				((SpecificPropertyTab)PropertyTabs[0]).FilterProperty -= new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
				filterProperty -= value; 
			} 
		}
		
		private void SpecificPropertyGrid_FilterProperty(object sender, FilterPropertyEvantArgs e)
		{
			if (filterProperty != null)
			{
				filterProperty(this, e);
			}
		}
	}
}
