// Stand-in for the GarteTo Instrumentation designer: a plain form with the instrument's element
// tree, a property grid over the selected element and a live preview, with OK and Cancel.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Instrumentation.Windows.Forms.Design
{
   public class DesignerForm : Form
   {
      private readonly TreeView tree = new TreeView();
      private readonly PropertyGrid grid = new PropertyGrid();
      private readonly Widget preview = new Widget();
      private readonly ArrayList toolBarElements = new ArrayList();

      public DesignerForm()
      {
         Text = "Instrument Designer";
         Size = new Size(900, 600);
         StartPosition = FormStartPosition.CenterParent;
         var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
         var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
         var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
         buttons.Controls.AddRange(new Control[] { cancel, ok });
         AcceptButton = ok;
         CancelButton = cancel;
         tree.Dock = DockStyle.Left;
         tree.Width = 220;
         tree.HideSelection = false;
         tree.AfterSelect += delegate { grid.SelectedObject = tree.SelectedNode == null ? null : tree.SelectedNode.Tag; };
         grid.Dock = DockStyle.Right;
         grid.Width = 300;
         grid.PropertyValueChanged += delegate { preview.Invalidate(); };
         preview.Dock = DockStyle.Fill;
         preview.BackColor = Color.White;
         Controls.AddRange(new Control[] { preview, tree, grid, buttons });
      }

      /// <summary>Element types offered for adding (kept; the plain designer edits existing elements only).</summary>
      public ArrayList ToolBarElements { get { return toolBarElements; } }

      public Instrument Instrument
      {
         get { return preview.Instrument; }
         set
         {
            preview.Instrument = value;
            tree.Nodes.Clear();
            if (value != null)
            {
               tree.Nodes.Add(Node(value));
               tree.ExpandAll();
               tree.SelectedNode = tree.Nodes[0];
            }
         }
      }

      private static TreeNode Node(Element e)
      {
         var node = new TreeNode((e.Name ?? "") + " (" + e.GetType().Name + ")") { Tag = e };
         Composite c = e as Composite;
         if (c != null)
            foreach (Element child in c.Elements)
               node.Nodes.Add(Node(child));
         return node;
      }
   }
}
