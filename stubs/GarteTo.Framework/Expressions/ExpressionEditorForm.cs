// Stand-in for the GarteTo Framework expression editor dialog: a plain text box for the expression
// with OK and Cancel.
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Framework.Expressions.Design
{
	public class ExpressionEditorForm : Form
	{
		readonly TextBox textBox = new TextBox();

		/// <param name="context">the item the expression is meant for; this plain editor does not use it.</param>
		public ExpressionEditorForm(object context)
		{
			Text = "Expression Editor";
			ClientSize = new Size(400, 150);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			textBox.Multiline = true;
			textBox.SetBounds(8, 8, 384, 100);
			textBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			ok.SetBounds(236, 116, 75, 25);
			cancel.SetBounds(317, 116, 75, 25);
			Controls.AddRange(new Control[] { textBox, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public string Expression
		{
			get { return textBox.Text; }
			set { textBox.Text = value; }
		}
	}
}
