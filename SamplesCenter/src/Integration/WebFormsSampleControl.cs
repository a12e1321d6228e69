/*
 * Hosts the WebBrowser ActiveX control in a group box and, when the control loads, navigates it to
 * a demo page on the local web server.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SamplesCenter.Integration
{
	public class WebFormsSampleControl : UserControl
	{
		AxSHDocVw.AxWebBrowser axWebBrowser1;
		GroupBox groupBox1;
		private System.ComponentModel.Container components;

		public WebFormsSampleControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(WebFormsSampleControl));
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.ContainingControl = this;
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(3, 16);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(726, 621);
			this.axWebBrowser1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.axWebBrowser1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(732, 640);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "http://localhost/GarteToIMKWebDemo/MainPage.aspx";
			// 
			// WebFormsSampleControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "WebFormsSampleControl";
			this.Size = new System.Drawing.Size(732, 640);
			this.Load += new System.EventHandler(this.WebFormsSampleControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void WebFormsSampleControl_Load(object sender, EventArgs e)
		{
			// Navigate takes its optional arguments by ref as objects, so boxed locals are passed:
			// zero flags, and one empty string for the target frame, post data and headers.
			object flags = 0, fileName = string.Empty;
			// The wait cursor is set only for the call and reset as soon as Navigate returns.
			Cursor.Current = Cursors.WaitCursor;
			axWebBrowser1.Navigate("http://localhost/GarteToIMKWebDemo/MainPage.aspx",
				ref flags, ref fileName, ref fileName, ref fileName);
			Cursor.Current = Cursors.Default;
		}
	}
}
