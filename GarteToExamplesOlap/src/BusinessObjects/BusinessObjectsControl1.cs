/*
 * Shows a pivot grid that summarizes the files of one folder. Per the cube's Layout XML, it uses
 * upper-cased extension and creation year as dimensions, with size in kilobytes as the fact. The
 * grid takes the cube as its source, and the cube takes its rows from a FileInfo array. The
 * read-only path box holds the current folder. Both OnLoad and the button handler read it, list
 * that folder's files into the cube's DataSource, then raise the cube's change event.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	/// <summary>
	/// The fact is Length / 1024 shown as "0.00 Kb", so a 2048-byte file counts as 2.00 Kb.
	/// </summary>
	public class BusinessObjectsControl1 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fields and styles come from its Layout string; rows come from DataSource.
		/// </summary>
		private GarteTo.Olap.DataCube filesDataCube;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox pathTextBox;
		private System.Windows.Forms.Button showFolderDialogButton;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;

		/// <summary>
		/// Stays null unless the designer adds container-owned components, which is why Dispose
		/// checks it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public BusinessObjectsControl1()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.filesDataCube = new GarteTo.Olap.DataCube();
			this.panel1 = new System.Windows.Forms.Panel();
			this.showFolderDialogButton = new System.Windows.Forms.Button();
			this.pathTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// filesDataCube
			// 
			this.filesDataCube.Caption = "Files";

			this.filesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
				"oft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"Perpetuum" +
				"Soft.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.Field" +
				"sCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpre" +
				"ssion=\"\" Expression=\"DirectoryName\" Caption=\"DirectoryName\" /><Item type=\"Pe" +
				"rpetuumSoft.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"Name\" Caption" +
				"=\"Name\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Ex" +
				"pression=\"CreationTimeUtc\" Caption=\"CreationTimeUtc\" /></InactiveFields><YDimen" +
				"sions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"PerpetuumSo" +
				"ft.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"toUpper(Extension)\" Cap" +
				"tion=\"Extension\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCol" +
				"lection\" id=\"9\"><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpressio" +
				"n=\"\" Expression=\"getYear(CreationTimeUtc)\" Caption=\"Creation Year\" /></XDimensi" +
				"ons><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"11\"><Item type=\"Perpet" +
				"uumSoft.Olap.Field\" id=\"12\" Format=\"0.00 Kb\" DisplayExpression=\"\" Expression=\"L" +
				"ength  / 1024\" Caption=\"Length (Kb)\" /></Facts></DataCubeLayout><StyleSheet type" +
				"=\"GarteTo.Olap.StyleSheet\" id=\"13\" Name=\"Style4\"><ActiveCellStyle type=" +
				"\"GarteTo.Olap.CellStyle\" id=\"14\" ForeColor=\"White\" ContentAlignment=\"Mid" +
				"dleRight\" BackColor=\"Black\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyl" +
				"e\" id=\"15\" ContentAlignment=\"MiddleRight\" BackColor=\"LightBlue\" /><TotalStyle t" +
				"ype=\"GarteTo.Olap.CellStyle\" id=\"16\" ContentAlignment=\"MiddleRight\" BackCo" +
				"lor=\"DodgerBlue\" Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"GarteTo.Olap." +
				"CellStyle\" id=\"17\" ContentAlignment=\"MiddleRight\" Font=\"Arial, 10pt\" /><FieldCa" +
				"ptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" ForeColor=\"White\" BackCol" +
				"or=\"Blue\" Font=\"Arial, 10pt\" /><FactBorder type=\"GarteTo.Olap.CellBorder\"" +
				" id=\"19\" /><MainTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" ForeColor" +
				"=\"LightGray\" ContentAlignment=\"MiddleRight\" BackColor=\"Blue\" Font=\"Arial, 10pt\"" +
				" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"21\" ForeColor=\"Whi" +
				"te\" BackColor=\"Blue\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=\"P" +
				"erpetuumSoft.Olap.CellStyle\" id=\"22\" BackColor=\"DarkGray\" Font=\"Arial, 10pt\" Pr" +
				"ogressBarColor=\"Silver\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id" +
				"=\"23\" ContentAlignment=\"MiddleRight\" BackColor=\"LightSkyBlue\" Font=\"Arial, 10pt" +
				"\" /><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" BackColor=\"Dark" +
				"Gray\" Font=\"Arial, 10pt\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\"" +
				" id=\"25\" HorizontalLineColor=\"SlateGray\" VerticalLineColor=\"SlateGray\" /></Style" +
				"Sheet></root>";

			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.showFolderDialogButton);
			this.panel1.Controls.Add(this.pathTextBox);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(616, 40);
			this.panel1.TabIndex = 1;
			// 
			// showFolderDialogButton
			// 
			this.showFolderDialogButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.showFolderDialogButton.Location = new System.Drawing.Point(408, 6);
			this.showFolderDialogButton.Name = "showFolderDialogButton";
			this.showFolderDialogButton.Size = new System.Drawing.Size(24, 23);
			this.showFolderDialogButton.TabIndex = 2;
			this.showFolderDialogButton.Text = "...";
			this.showFolderDialogButton.Click += new System.EventHandler(this.showFolderDialogButton_Click);
			// 
			// pathTextBox
			// 
			this.pathTextBox.Location = new System.Drawing.Point(48, 8);
			this.pathTextBox.Name = "pathTextBox";
			this.pathTextBox.ReadOnly = true;
			this.pathTextBox.Size = new System.Drawing.Size(360, 20);
			this.pathTextBox.TabIndex = 1;
			this.pathTextBox.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Path:";
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 40);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(616, 260);
			this.dataCubeGrid1.Source = this.filesDataCube;
			this.dataCubeGrid1.TabIndex = 2;
			// 
			// BusinessObjectsControl1
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Controls.Add(this.panel1);
			this.Name = "BusinessObjectsControl1";
			this.Size = new System.Drawing.Size(616, 300);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// The path is set first because the file list is read back from the text box; GetFiles
			// lists only the folder's own files, not subfolders.
			// Mono has no system folder (""): the runtime's folder stands in for it there.
			this.pathTextBox.Text = Environment.SystemDirectory != "" ? Environment.SystemDirectory : System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
			this.filesDataCube.DataSource = (new DirectoryInfo(this.pathTextBox.Text)).GetFiles();
			// Raised after every DataSource assignment, here and in the click handler.
			this.filesDataCube.RaiseDataCubeChanged();
		}

		private void showFolderDialogButton_Click(object sender, System.EventArgs e)
		{
			// The dialog opens at the folder already shown; on cancel the cube keeps its current
			// files.
			this.folderBrowserDialog1.SelectedPath = this.pathTextBox.Text;
			if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				this.pathTextBox.Text = this.folderBrowserDialog1.SelectedPath;
				// Same refill sequence as OnLoad; GetFiles throws if the chosen folder cannot be
				// read, for example when access is denied.
				this.filesDataCube.DataSource = (new DirectoryInfo(this.pathTextBox.Text)).GetFiles();
				this.filesDataCube.RaiseDataCubeChanged();
				// Recalculate so the totals reflect the newly chosen folder.
				this.dataCubeGrid1.Recalculate();
			}
		}
	}
}
