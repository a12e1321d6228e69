/*
 * Displays read-only text without word wrap in a rich text box that fills the form, above a bottom
 * panel with Save and Close buttons. Nothing here fills the box; it is internal so other code in
 * the assembly can. Save writes the box's text to a file the user chooses.
 */
namespace CrystalReportsImportWizard{	using System;	using System.Drawing;	using System.Collections;	using System.ComponentModel;	using System.Windows.Forms;	using System.IO;		public class DataSourseViewer : Form	{		private Panel panel1;
		private Button saveButton;
		private Button closeButton;
		internal RichTextBox viewTextBox;
		private SaveFileDialog saveFileDialog;
		private System.ComponentModel.Container components = null;		public DataSourseViewer() 		{			InitializeComponent();		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() 		{			this.panel1 = new Panel();
			this.saveButton = new Button();
			this.closeButton = new Button();
			this.viewTextBox = new RichTextBox();
			this.saveFileDialog = new SaveFileDialog();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			this.panel1.Controls.Add(this.closeButton);
			this.panel1.Controls.Add(this.saveButton);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 258);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(320, 36);
			this.panel1.TabIndex = 0;
			this.saveButton.FlatStyle = FlatStyle.System;
			this.saveButton.Location = new Point(8, 8);
			this.saveButton.Name = "saveButton";
			this.saveButton.TabIndex = 0;
			this.saveButton.Text = "Save";
			this.saveButton.Click += new EventHandler(this.saveButton_Click);
			this.closeButton.FlatStyle = FlatStyle.System;
			this.closeButton.Location = new Point(92, 8);
			this.closeButton.Name = "closeButton";
			this.closeButton.TabIndex = 1;
			this.closeButton.Text = "Close";
			this.closeButton.Click += new EventHandler(this.closeButton_Click);
			this.viewTextBox.Dock = DockStyle.Fill;
			this.viewTextBox.Location = new Point(0, 0);
			this.viewTextBox.Name = "viewTextBox";
			this.viewTextBox.ReadOnly = true;
			this.viewTextBox.Size = new Size(320, 258);
			this.viewTextBox.TabIndex = 1;
			this.viewTextBox.Text = "";
			this.viewTextBox.WordWrap = false;
			this.saveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(320, 294);
			this.Controls.Add(this.viewTextBox);
			this.Controls.Add(this.panel1);
			this.Name = "DataSourseViewer";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "DataSourseViewer";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Cancelling the dialog writes nothing; FileMode.Create overwrites any existing file.
		/// </summary>
		private void saveButton_Click(object sender, System.EventArgs e)		{			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)				using (FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create))				using (StreamWriter text = new StreamWriter(fileStream))					text.Write(viewTextBox.Text);
		}

		private void closeButton_Click(object sender, System.EventArgs e)		{
			Close();
		}
	}}
