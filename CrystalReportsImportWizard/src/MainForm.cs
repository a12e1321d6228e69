/*
 * Lets the user pick a Crystal Reports template to read and a Report Sharp-Shooter file to write,
 * then converts one into the other with CrystalReportImporter. Both file name boxes share one
 * TextChanged handler, which gates the import button. The import click calls RunImport, which
 * records success in importSucceeded and then shows the tables and relations it found in a modal
 * dialog. The click handler reads that flag afterwards to decide whether to open the result in the
 * designer.
 */
namespace CrystalReportsImportWizard{	using System;	using System.Drawing;	using System.Collections;	using System.ComponentModel;	using System.Windows.Forms;	using GarteTo.Reporting.Import.CrystalReports;	using GarteTo.Reporting.Components;	using CrystalDecisions.CrystalReports.Engine;	using System.IO;		public class MainForm : Form	{		private Label label1;
		private Label label2;
		private PictureBox pictureBox1;
		private Panel panel1;
		private Panel panel2;
		private OpenFileDialog openSourceFileDialog;
		private SaveFileDialog saveResultFileDialog;
		private Button runImportButton;
		private Button closeButton;
		private Button browseSourceFileButton;
		private Button browseResultFileButton;
		private TextBox sourceFileNameTextBox;
		private TextBox resultFileNameTextBox;
		private CheckBox runDesignerCheckBox;		private System.ComponentModel.Container components = null;				public MainForm() 		{			InitializeComponent();		}				protected override void Dispose( bool disposing )		{			if( disposing )			{				if(components != null)				{					components.Dispose();				}			}			base.Dispose( disposing );		}

		/// <summary>
		/// Run import starts disabled; only the shared TextChanged handler wired to both text boxes
		/// below enables it. The picture and the icon come from the form's resources.
		/// </summary>
		private void InitializeComponent() 		{			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
			this.label1 = new Label();
			this.label2 = new Label();
			this.sourceFileNameTextBox = new TextBox();
			this.resultFileNameTextBox = new TextBox();
			this.pictureBox1 = new PictureBox();
			this.panel1 = new Panel();
			this.closeButton = new Button();
			this.runImportButton = new Button();
			this.panel2 = new Panel();
			this.runDesignerCheckBox = new CheckBox();
			this.browseResultFileButton = new Button();
			this.browseSourceFileButton = new Button();
			this.openSourceFileDialog = new OpenFileDialog();
			this.saveResultFileDialog = new SaveFileDialog();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.FlatStyle = FlatStyle.System;
			this.label1.Location = new Point(8, 70);
			this.label1.Name = "label1";
			this.label1.Size = new Size(197, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Result Report Sharp-Shooter template";
			this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.FlatStyle = FlatStyle.System;
			this.label2.Location = new Point(8, 14);
			this.label2.Name = "label2";
			this.label2.Size = new Size(165, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Source CrystalReports template";
			this.sourceFileNameTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.sourceFileNameTextBox.Location = new Point(8, 38);
			this.sourceFileNameTextBox.Name = "sourceFileNameTextBox";
			this.sourceFileNameTextBox.Size = new Size(378, 20);
			this.sourceFileNameTextBox.TabIndex = 3;
			this.sourceFileNameTextBox.Text = "";
			this.sourceFileNameTextBox.TextChanged += new EventHandler(this.resultFileNameTextBox_TextChanged);
			this.resultFileNameTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.resultFileNameTextBox.Location = new Point(8, 94);
			this.resultFileNameTextBox.Name = "resultFileNameTextBox";
			this.resultFileNameTextBox.Size = new Size(378, 20);
			this.resultFileNameTextBox.TabIndex = 4;
			this.resultFileNameTextBox.Text = "";
			this.resultFileNameTextBox.TextChanged += new EventHandler(this.resultFileNameTextBox_TextChanged);
			this.pictureBox1.Dock = DockStyle.Top;
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(422, 188);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			this.panel1.Controls.Add(this.closeButton);
			this.panel1.Controls.Add(this.runImportButton);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 344);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(422, 36);
			this.panel1.TabIndex = 7;
			this.closeButton.FlatStyle = FlatStyle.System;
			this.closeButton.Location = new Point(88, 8);
			this.closeButton.Name = "closeButton";
			this.closeButton.TabIndex = 1;
			this.closeButton.Text = "Close";
			this.closeButton.Click += new EventHandler(this.closeButton_Click);
			this.runImportButton.Enabled = false;
			this.runImportButton.FlatStyle = FlatStyle.System;
			this.runImportButton.Location = new Point(8, 8);
			this.runImportButton.Name = "runImportButton";
			this.runImportButton.TabIndex = 0;
			this.runImportButton.Text = "Run import";
			this.runImportButton.Click += new EventHandler(this.runImportButton_Click);
			this.panel2.Controls.Add(this.runDesignerCheckBox);
			this.panel2.Controls.Add(this.browseResultFileButton);
			this.panel2.Controls.Add(this.browseSourceFileButton);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.resultFileNameTextBox);
			this.panel2.Controls.Add(this.sourceFileNameTextBox);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(0, 188);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(422, 156);
			this.panel2.TabIndex = 8;
			this.runDesignerCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.runDesignerCheckBox.FlatStyle = FlatStyle.System;
			this.runDesignerCheckBox.Location = new Point(8, 126);
			this.runDesignerCheckBox.Name = "runDesignerCheckBox";
			this.runDesignerCheckBox.Size = new Size(410, 20);
			this.runDesignerCheckBox.TabIndex = 7;
			this.runDesignerCheckBox.Text = "Run Report Sharp-Shooter after import";
			this.browseResultFileButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.browseResultFileButton.FlatStyle = FlatStyle.System;
			this.browseResultFileButton.Location = new Point(390, 94);
			this.browseResultFileButton.Name = "browseResultFileButton";
			this.browseResultFileButton.Size = new Size(24, 20);
			this.browseResultFileButton.TabIndex = 6;
			this.browseResultFileButton.Text = "...";
			this.browseResultFileButton.Click += new EventHandler(this.browseResultFileButton_Click);
			this.browseSourceFileButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.browseSourceFileButton.FlatStyle = FlatStyle.System;
			this.browseSourceFileButton.Location = new Point(390, 38);
			this.browseSourceFileButton.Name = "browseSourceFileButton";
			this.browseSourceFileButton.Size = new Size(24, 20);
			this.browseSourceFileButton.TabIndex = 5;
			this.browseSourceFileButton.Text = "...";
			this.browseSourceFileButton.Click += new EventHandler(this.browseSourceFileButton_Click);
			this.openSourceFileDialog.Filter = "Crystal Reports template (*.rpt)|*.rpt|All files (*.*)|*.*";
			this.saveResultFileDialog.Filter = "Report Sharp-Shooter template (*.rst)|*.rst|All files (*.*)|*.*";
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(422, 380);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Import from CrystalReports";
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}		[STAThread]		static void Main() 		{			Application.EnableVisualStyles();			Application.DoEvents();			Application.Run(new MainForm());		}
		#region Events

		private void closeButton_Click( object sender, EventArgs e )
		{
			Close();
		}

		private void runImportButton_Click( object sender, EventArgs e )
		{
			RunImport(sourceFileNameTextBox.Text, resultFileNameTextBox.Text);

			// importSucceeded was set by the RunImport call just above. The data source dialog is
			// modal, so the designer opens only after that dialog closes, and never after a caught
			// failure.
			if (runDesignerCheckBox.Checked && importSucceeded)
				RunDesigner(resultFileNameTextBox.Text);
		}

		private void RunDesigner(string fileName)
		{
			// The slot is disposed once DesignTemplate returns.
			using(FileReportSlot reportSlot = new FileReportSlot())
			{
				reportSlot.FilePath = fileName;
				reportSlot.DesignTemplate();
			}
		}

		/// <summary>
		/// RunImport writes this flag and runImportButton_Click reads it straight afterwards.
		/// </summary>
		private bool importSucceeded;

		/// <summary>
		/// Only IO and load/save errors are caught and shown here. Any other exception reaches the
		/// click handler.
		/// </summary>
		private void RunImport(string sourceFileName, string resultFileName)
		{
			// Cleared first so that a success from an earlier click cannot open the designer after
			// this run fails.
			importSucceeded = false;
			try
			{
				CrystalReportImporter importer = new CrystalReportImporter(sourceFileName, resultFileName);

				importer.Import();
				importSucceeded = true;

				// Reached only when Import threw nothing, so the data source list never appears
				// after a failed conversion.
				RunDataSourceView(importer.TableNames, importer.Relations, sourceFileName);
			}
			catch (IOException ex)
			{
				// A caught error leaves importSucceeded false, so the designer is skipped.
				MessageBox.Show(ex.Message, "Import from CrystalReports", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
			catch (LoadSaveReportException lsre)
			{
				MessageBox.Show(lsre.Message, "Import from CrystalReports", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Every element of tableNames must be a string and every element of relations a Link, or
		/// the foreach casts throw. Empty lists leave just the headings.
		/// </summary>
		private void RunDataSourceView(ArrayList tableNames, ArrayList relations, string sourceFileName)
		{
			System.Text.StringBuilder viewText = new System.Text.StringBuilder();

			viewText.Append("Data sources which use in the crystal reports template\n");
			// No newline here; the \n\n on the next line ends this line and adds a blank one. With
			// tables Orders and Customers and one link from Orders to Customers, the text ends
			// with those two names, a blank line, the relations heading and "Orders -> Customers".
			viewText.Append("Source file : " + sourceFileName);
			viewText.Append("\n\nUsing tables :\n");
			foreach (string tableName in tableNames)
				viewText.Append(tableName + "\n");
			viewText.Append("\nUsing relations (Child -> Parent) :\n");
			foreach (Link relation in relations)
				viewText.Append(relation.ChildTableName + " -> " + relation.ParentTableName + "\n");

			DataSourseViewer view = new DataSourseViewer();
			view.viewTextBox.Text = viewText.ToString();
			view.ShowDialog(this);
		}

		private void browseSourceFileButton_Click( object sender, EventArgs e )
		{
			// Cancel leaves the box unchanged. Setting Text raises TextChanged, which rechecks the
			// import button.
			if (openSourceFileDialog.ShowDialog(this) == DialogResult.OK)
				sourceFileNameTextBox.Text = openSourceFileDialog.FileName;
		}

		private void browseResultFileButton_Click( object sender, EventArgs e )
		{
			if (saveResultFileDialog.ShowDialog(this) == DialogResult.OK)
				resultFileNameTextBox.Text = saveResultFileDialog.FileName;
		}

		private void resultFileNameTextBox_TextChanged( object sender, EventArgs e )
		{
			// Both text boxes share this handler. Import is enabled only when each box holds a
			// character other than a plain space; "  " counts as empty, but a tab does not.
			runImportButton.Enabled = sourceFileNameTextBox.Text.Replace(" ", "").Length != 0 && resultFileNameTextBox.Text.Replace(" ", "").Length!=0;
		}

		#endregion
	}}
