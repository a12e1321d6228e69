/*
 * Dialog for choosing an X or a Y slice; the caller shows it, reads XSlice or YSlice once it
 * closes with OK, and Enter or Esc close it through the accept and cancel buttons.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.UsingWithOLAP
{
	internal class ChooseSliceForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton xSliceRadioButton;
		private System.Windows.Forms.RadioButton ySliceRadioButton;
		private System.Windows.Forms.Button cancelButton;
		private System.ComponentModel.Container components;

		public ChooseSliceForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ySliceRadioButton = new System.Windows.Forms.RadioButton();
            this.xSliceRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.okButton.Location = new System.Drawing.Point(20, 120);
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cancelButton.Location = new System.Drawing.Point(128, 120);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ySliceRadioButton);
            this.groupBox1.Controls.Add(this.xSliceRadioButton);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(8, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 96);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Slices";
            // 
            // ySliceRadioButton
            // 
            this.ySliceRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ySliceRadioButton.Location = new System.Drawing.Point(12, 56);
            this.ySliceRadioButton.Name = "ySliceRadioButton";
            this.ySliceRadioButton.TabIndex = 1;
            this.ySliceRadioButton.Text = "Y Slice";
            // 
            // xSliceRadioButton
            // 
            this.xSliceRadioButton.Checked = true;
            this.xSliceRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.xSliceRadioButton.Location = new System.Drawing.Point(12, 20);
            this.xSliceRadioButton.Name = "xSliceRadioButton";
            this.xSliceRadioButton.TabIndex = 0;
            this.xSliceRadioButton.TabStop = true;
            this.xSliceRadioButton.Text = "X Slice";
            // 
            // ChooseSliceForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(222, 156);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseSliceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose Slice";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setting true checks X and, since both buttons share the group box, unchecks Y; setting
		/// false leaves neither checked.
		/// </summary>
		public bool XSlice
		{ 
			get{ return xSliceRadioButton.Checked; }
			set{ xSliceRadioButton.Checked = value; }
		}
		
		/// <summary>
		/// Mirrors XSlice for the Y button; X starts checked, so YSlice reads false until changed.
		/// </summary>
		public bool YSlice 
		{ 
			get{ return ySliceRadioButton.Checked; }
			set{ ySliceRadioButton.Checked = value; }
		}
	}
}
