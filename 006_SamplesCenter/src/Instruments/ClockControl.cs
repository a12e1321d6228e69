using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for ClockControl.
	/// </summary>
	public partial class ClockControl : System.Windows.Forms.UserControl
	{
		#region Designer Code

		private GarteTo.Instrumentation.Windows.Forms.Widget widget1;
		private System.Windows.Forms.Timer timer1;
		private GarteTo.Instrumentation.Windows.Forms.Widget widget2;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Slider hour1;
		private Slider minute1;
		private Slider hour2;
		private Slider minute2;
		private Slider second2;

		#endregion

		public ClockControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must follow InitializeComponent, since the designer-created fields are still null
			// until that call returns.
			Init();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components, such as the timer, are released only on explicit disposal, not
			// from the finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// Runs on both paths so the base control frees its window handle.
			base.Dispose( disposing );
		}
	}
}
