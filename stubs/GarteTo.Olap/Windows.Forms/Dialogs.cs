// Stand-in for the OLAP library's dialogs (cell style editor, print settings, PDF export settings):
// plain forms, a PropertyGrid over a copy of the object with OK/Cancel; OK hands the copy back.
using System;
using System.Windows.Forms;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Olap.Windows.Forms
{
	public class PropertiesDialog : Form
	{
		protected PropertyGrid Grid = new PropertyGrid();

		public PropertiesDialog(string text)
		{
			Text = text;
			Width = 380;
			Height = 420;
			StartPosition = FormStartPosition.CenterParent;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			buttons.Controls.AddRange(new Control[] { ok, cancel });
			Grid.Dock = DockStyle.Fill;
			Controls.Add(Grid);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}

	public class CellStyleEditorForm : PropertiesDialog
	{
		public CellStyleEditorForm() : base("Cell style")
		{
		}

		public CellStyle CellStyle
		{
			get { return (CellStyle)Grid.SelectedObject; }
			set { Grid.SelectedObject = value == null ? null : value.Clone(); }
		}
	}

	/// <summary>A dimension's custom groups as text, a line per group: "name: value; value".</summary>
	public class GroupSettingsDialog : PropertiesDialog
	{
		private TextBox text = new TextBox { Multiline = true, AcceptsReturn = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

		public GroupSettingsDialog() : base("Group settings")
		{
			Controls.Remove(Grid);
			Controls.Add(text);
			text.BringToFront();
		}

		public FieldGroupCollection Groups
		{
			get
			{
				FieldGroupCollection groups = new FieldGroupCollection();
				foreach (string line in text.Lines)
				{
					int colon = line.IndexOf(':');
					if (colon > 0)
					{
						groups.Add(new FieldGroup { Name = line.Substring(0, colon).Trim(), Values = line.Substring(colon + 1).Trim() });
					}
				}
				return groups;
			}
			set { text.Lines = value.ConvertAll(g => g.Name + ": " + g.Values).ToArray(); }
		}
	}

	public class PrintSettingsDialog : PropertiesDialog
	{
		public PrintSettingsDialog() : base("Print settings")
		{
		}

		public DataCubePrintSettings PrintSettings
		{
			get { return (DataCubePrintSettings)Grid.SelectedObject; }
			set { Grid.SelectedObject = value == null ? null : value.Clone(); }
		}
	}
}

namespace GarteTo.Olap.Export.Pdf
{
	/// <summary>The PDF export's options; the plain export has none to set.</summary>
	public class PdfExportSettings
	{
	}

	public class PdfExportSettingsDialog : PropertiesDialog
	{
		public PdfExportSettingsDialog() : base("PDF export settings")
		{
			Grid.SelectedObject = new PdfExportSettings();
		}

		public PdfExportSettings ExportSettings
		{
			get { return (PdfExportSettings)Grid.SelectedObject; }
		}
	}
}
