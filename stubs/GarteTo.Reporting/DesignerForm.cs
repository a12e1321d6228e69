// Stand-in for the GarteTo Reporting designer (plain): a tree with the template and the sub-report
// templates the resolver offers, a PropertyGrid over a copy of the attached template, and OK, which
// applies the copy and saves it back to the attached path, or Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Rendering;

namespace GarteTo.Reporting.Designer
{
	public class DesignerForm : Form
	{
		readonly DesignerControl designer = new DesignerControl();

		public DesignerForm()
		{
			Text = "Report Designer";
			Size = new Size(640, 480);
			designer.Dock = DockStyle.Fill;
			Button ok = new Button { Text = "OK", Location = new Point(8, 8) };
			Button cancel = new Button { Text = "Cancel", Location = new Point(92, 8) };
			cancel.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
			ok.Click += delegate { designer.Save(); DialogResult = DialogResult.OK; Close(); };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
			buttons.Controls.AddRange(new Control[] { ok, cancel });
			Controls.AddRange(new Control[] { designer, buttons });
			AcceptButton = ok;
			CancelButton = cancel;
			designer.DocumentAttached += delegate { Text = "Report Designer - " + designer.FileName; };
		}

		public DesignerControl Designer
		{
			get { return designer; }
		}
	}

	public class DesignerControl : UserControl
	{
		readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false };
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
		IResolveSubReport subReportsResolver;
		Document copy;

		public DesignerControl()
		{
			Controls.AddRange(new Control[] { grid, tree });
			tree.AfterSelect += delegate(object sender, TreeViewEventArgs e)
			{
				grid.SelectedObject = e.Node.Tag != null || e.Node.Parent == null ? e.Node.Tag
					: subReportsResolver.GetSubReportTemplate(e.Node.Text) ?? (object)"(not found)";
			};
			FillTree();
		}

		public event EventHandler DocumentAttached;

		public string FileName { get; private set; }

		/// <summary>The attached template; OK replaces it with the edited copy.</summary>
		public Document Document { get; private set; }

		public IResolveSubReport SubReportsResolver
		{
			get { return subReportsResolver; }
			set { subReportsResolver = value; FillTree(); }
		}

		public void AttachDocument(string fileName, Document document)
		{
			FileName = fileName;
			Document = document;
			copy = (Document)XSerializationManager.Clone(document);
			FillTree();
			if (DocumentAttached != null)
				DocumentAttached(this, EventArgs.Empty);
		}

		/// <summary>Applies the edited copy and writes it to the attached path.</summary>
		public void Save()
		{
			if (copy == null)
				return;
			Document = copy;
			copy = (Document)XSerializationManager.Clone(Document);
			XSerializationManager.Write(FileName, Document);
		}

		void FillTree()
		{
			tree.Nodes.Clear();
			if (copy != null)
			{
				TreeNode document = tree.Nodes.Add(copy.Name ?? "Document");
				document.Tag = copy;
				foreach (object item in copy.Items)
					document.Nodes.Add(new TreeNode(item.GetType().Name) { Tag = item });
				document.Expand();
			}
			if (subReportsResolver != null)
			{
				TreeNode subReports = tree.Nodes.Add("Sub-reports");
				foreach (string name in subReportsResolver.GetAvailableTemplateNames())
					subReports.Nodes.Add(name);
				subReports.Expand();
			}
			tree.SelectedNode = tree.Nodes.Count > 0 && copy != null ? tree.Nodes[0] : null;
		}
	}
}
