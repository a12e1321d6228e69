// Stand-in for the GarteTo Charts library's WinForms viewer and its data sources: the viewer reads
// its chart from ChartStream (Framework serializer), binds the series to DataSources, paints a plain
// picture of the chart (ChartPainter), finds the element under a point, runs a plain designer
// (a tree and a PropertyGrid over a copy, OK applies), saves/opens chart files, saves the picture as
// an image and prints it. Not the real library.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Model;
using Rectangle = System.Drawing.Rectangle;

namespace GarteTo.Charts.Windows.Forms
{
	/// <summary>A named data source that series bind to by name.</summary>
	public class ChartDataSource : Component
	{
		public ChartDataSource()
		{
		}

		public ChartDataSource(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public ChartDataSource(object dataSource, string dataSourceName)
		{
			DataSource = dataSource;
			DataSourceName = dataSourceName;
		}

		public object DataSource { get; set; }
		public string DataSourceName { get; set; }
	}

	public class ChartDataSourceCollection : CollectionBase
	{
		public int Add(ChartDataSource source) { return List.Add(source); }
		public void AddRange(ChartDataSource[] sources) { foreach (ChartDataSource source in sources) List.Add(source); }
		public ChartDataSource this[int index] { get { return (ChartDataSource)List[index]; } }
	}

	public class ChartViewer : Control
	{
		private string chartStream;
		private Chart chart;
		private ChartDataSourceCollection dataSources = new ChartDataSourceCollection();
		private ChartPainter painter = new ChartPainter();

		public ChartViewer()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = Color.White;
		}

		private void OnModelChanged(object sender, EventArgs e)
		{
			if (!IsDisposed)
				Invalidate();
		}

		/// <summary>Licence key: stored only; no key is accepted, so the picture carries the "Unregistered" note.</summary>
		public string StringRegKey { get; set; }

		/// <summary>
		/// The chart as a stream of the Framework serializer. Getting returns the text last set; setting
		/// builds the chart whenever the text is a whole document (a part of one is kept until the rest comes).
		/// </summary>
		[Browsable(false)]
		public string ChartStream
		{
			get { return chartStream; }
			set
			{
				chartStream = value;
				if (string.IsNullOrEmpty(value))
					return;
				Chart read;
				try
				{
					byte[] bytes = Encoding.Unicode.GetBytes(value);
					MemoryStream stream = new MemoryStream();
					stream.Write(Encoding.Unicode.GetPreamble(), 0, 2);
					stream.Write(bytes, 0, bytes.Length);
					stream.Position = 0;
					read = (Chart)XSerializationManager.Read(stream);
				}
				catch (XmlException)
				{
					return;
				}
				Chart = read;
			}
		}

		[Browsable(false)]
		public Chart Chart
		{
			get { return chart; }
			set
			{
				if (chart != null)
					chart.Changed -= OnModelChanged;
				chart = value;
				if (chart != null)
				{
					chart.Changed += OnModelChanged;
					chart.DataSources = dataSources;
					chart.ResetDataSources();
				}
				Invalidate();
			}
		}

		[Browsable(false)]
		public ChartDataSourceCollection DataSources
		{
			get { return dataSources; }
		}

		/// <summary>Reads the data sources again and repaints.</summary>
		public void Reload()
		{
			if (chart != null)
				chart.ResetDataSources();
			Invalidate();
		}

		/// <summary>The element drawn at the point (the chart itself where nothing else is).</summary>
		public Element GetElementAt(int x, int y)
		{
			return InstrumentElementAt(chart, x, y) ?? painter.GetElementAt(x, y);
		}

		/// <summary>The instrument element (not a chart element) under a pixel, the last drawn first.</summary>
		private static Element InstrumentElementAt(Element parent, int x, int y)
		{
			Composite composite = parent as Composite;
			for (int i = composite == null ? -1 : composite.Elements.Count - 1; i >= 0; i--)
			{
				Element element = composite.Elements[i];
				Element hit = element is ChartArea || element is Axis ? InstrumentElementAt(element, x, y)
					: ChartPainter.IsChartElement(element) ? null : element.HitTest(new PointF(x * Painter.UnitsPerPixel, y * Painter.UnitsPerPixel));
				if (hit != null)
					return hit;
			}
			return null;
		}

		private Slider pressed;
		private bool laidOut;

		/// <summary>Pressing an instrument slider's element lets the mouse drag the slider along its axis or joint.</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Element hit = InstrumentElementAt(chart, e.X, e.Y);
			pressed = hit == null ? null : hit.Find<Slider>();
			if (pressed != null && pressed.Active)
				pressed.Pressed = true;
			else
				pressed = null;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (pressed != null)
				pressed.MoveTo(new GarteTo.Framework.Drawing.Vector(e.X * Painter.UnitsPerPixel, e.Y * Painter.UnitsPerPixel));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (pressed != null)
				pressed.Pressed = false;
			pressed = null;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (chart != null)
			{
				// The instrument elements' bindings, over the axes as last drawn; the first picture lays the axes out.
				chart.Recalculate();
				painter.Paint(e.Graphics, ClientRectangle, chart);
				if (!laidOut)
				{
					laidOut = true;
					Invalidate();
				}
			}
			e.Graphics.DrawString("Unregistered", Font, Brushes.Gray, 2, Height - Font.Height - 2);
		}

		/// <summary>The designer: the chart's elements in a tree, the selected one in a PropertyGrid, over a
		/// copy of the chart; OK puts the copy in place.</summary>
		public void RunDesigner()
		{
			if (chart == null)
				return;
			Chart copy = (Chart)XSerializationManager.Clone(chart);
			using (Form form = new Form())
			{
				form.Text = "Chart Designer";
				form.Size = new Size(700, 500);
				form.StartPosition = FormStartPosition.CenterParent;
				TreeView tree = new TreeView();
				tree.Dock = DockStyle.Left;
				tree.Width = 220;
				tree.HideSelection = false;
				PropertyGrid grid = new PropertyGrid();
				grid.Dock = DockStyle.Fill;
				Panel buttons = new Panel();
				buttons.Dock = DockStyle.Bottom;
				buttons.Height = 36;
				Button ok = new Button();
				ok.Text = "OK";
				ok.DialogResult = DialogResult.OK;
				ok.Dock = DockStyle.Right;
				Button cancel = new Button();
				cancel.Text = "Cancel";
				cancel.DialogResult = DialogResult.Cancel;
				cancel.Dock = DockStyle.Right;
				buttons.Padding = new Padding(6);
				buttons.Controls.Add(ok);
				buttons.Controls.Add(cancel);
				form.Controls.Add(grid);
				form.Controls.Add(tree);
				form.Controls.Add(buttons);
				form.AcceptButton = ok;
				form.CancelButton = cancel;

				TreeNode root = new TreeNode(copy.Name ?? "Chart");
				root.Tag = copy;
				AddNodes(root, copy);
				tree.Nodes.Add(root);
				tree.ExpandAll();
				tree.AfterSelect += delegate(object sender, TreeViewEventArgs e) { grid.SelectedObject = e.Node.Tag; };
				tree.SelectedNode = root;

				if (form.ShowDialog(this) == DialogResult.OK)
					Chart = copy;
			}
		}

		private static void AddNodes(TreeNode node, Element parent)
		{
			foreach (Element element in Chart.ChildrenOf(parent))
			{
				TreeNode child = new TreeNode(element.Name ?? element.GetType().Name);
				child.Tag = element;
				node.Nodes.Add(child);
				AddNodes(child, element);
			}
		}

		/// <summary>Saves the chart to a file the user picks (the serializer's stream).</summary>
		public void SaveDialog()
		{
			if (chart == null)
				return;
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Chart files (*.chart)|*.chart|All files (*.*)|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK)
					XSerializationManager.Write(dialog.FileName, chart);
			}
		}

		/// <summary>Opens a chart file the user picks and shows it with the viewer's data sources; a file
		/// that is not a chart is reported and the chart shown stays.</summary>
		public void OpenDialog()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Chart files (*.chart)|*.chart|All files (*.*)|*.*";
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
				Chart read;
				try
				{
					read = (Chart)XSerializationManager.Read(dialog.FileName);
				}
				catch (Exception e)
				{
					MessageBox.Show(this, "Cannot open " + dialog.FileName + " as a chart: " + e.Message, "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				Chart = read;
			}
		}

		/// <summary>Saves the chart's picture as an image file, in the format its extension names.</summary>
		public void SaveAsImageDialog()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "PNG (*.png)|*.png|Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|GIF (*.gif)|*.gif";
				if (dialog.ShowDialog(this) == DialogResult.OK)
					SaveAsImage(dialog.FileName);
			}
		}

		internal void SaveAsImage(string fileName)
		{
			using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					g.Clear(BackColor);
					if (chart != null)
						new ChartPainter().Paint(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height), chart);
				}
				string extension = Path.GetExtension(fileName).ToLowerInvariant();
				ImageFormat format = extension == ".bmp" ? ImageFormat.Bmp : extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg
					: extension == ".gif" ? ImageFormat.Gif : ImageFormat.Png;
				bitmap.Save(fileName, format);
			}
		}

		/// <summary>Prints the chart's picture on the printer the user picks.</summary>
		public void PrintDialog()
		{
			if (PrinterSettings.InstalledPrinters.Count == 0)
			{
				MessageBox.Show(this, "No printers are installed.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			using (PrintDocument document = CreatePrintDocument())
			using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
			{
				dialog.Document = document;
				dialog.UseEXDialog = true;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					document.Print();
			}
		}

		internal PrintDocument CreatePrintDocument()
		{
			PrintDocument document = new PrintDocument();
			document.DocumentName = chart != null && chart.Name != null ? chart.Name : "Chart";
			document.PrintPage += delegate(object sender, PrintPageEventArgs e)
			{
				if (chart != null)
					new ChartPainter().Paint(e.Graphics, e.MarginBounds, chart);
			};
			return document;
		}
	}
}
