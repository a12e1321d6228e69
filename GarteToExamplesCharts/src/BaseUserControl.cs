using System.Windows.Forms;

namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// Summary description for BaseUserControl.
	/// </summary>
	public class BaseUserControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Does nothing by default, so a panel with no designer of its own can still be asked to
		/// run one without error.
		/// </summary>
		public virtual void RunDesigner()
		{
		}
	}
}
