using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for PictureSetControl.
	/// </summary>
	public partial class PictureSetControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;

		public PictureSetControl()
		{
			// Builds the group boxes, splitters, widgets and property grid; every field stays null
			// until this runs, so nothing may touch them before it.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container is created only by designer code; when no component needs it the
				// field stays null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control always frees its handle.
			base.Dispose( disposing );
		}
	}
}
