// Stand-in for the OLAP library's pivot grid control: a plain text table of the computed cube
// (CubeTable) in the style sheet's colours, with a toolbar (recalculate, expand and collapse all),
// [+]/[-] to collapse a group, cell selection (which the cube's views follow), DrawCell and CellClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Olap.Windows.Forms
{
	public enum CalculationMode
	{
		Manual,
		Automatic
	}

	public class DataCubeGrid : UserControl
	{
		private DataCube source;
		private Painter painter;
		private CubeTable table;
		private TableCell active;
		private ToolBar toolBar = new ToolBar();
		private Surface surface = new Surface();

		public event DrawCellEventHandler DrawCell;
		public event CellEventHandler CellClick;

		/// <summary>Recalculates when the source's rows change (Automatic), or on Recalculate only.</summary>
		public CalculationMode CalculationMode { get; set; }

		private class Surface : Panel
		{
			public Surface()
			{
				DoubleBuffered = true;
				AutoScroll = true;
				BackColor = SystemColors.Window;
			}
		}

		public DataCubeGrid()
		{
			toolBar.Appearance = ToolBarAppearance.Flat;
			toolBar.Buttons.AddRange(new ToolBarButton[] { new ToolBarButton(), new ToolBarButton(), new ToolBarButton() });
			toolBar.ButtonClick += OnToolBarClick;
			surface.Dock = DockStyle.Fill;
			surface.Paint += OnSurfacePaint;
			surface.MouseDown += OnSurfaceMouseDown;
			Controls.Add(surface);
			Controls.Add(toolBar);
			SetToolBarTexts();
		}

		public bool ShowToolBar
		{
			get { return toolBar.Visible; }
			set { toolBar.Visible = value; }
		}

		public Painter Painter
		{
			get { return painter; }
			set { painter = value; surface.Invalidate(); }
		}

		public DataCube Source
		{
			get { return source; }
			set
			{
				if (source != null)
				{
					source.DataCubeChanged -= OnDataCubeChanged;
					source.SourceChanged -= OnSourceChanged;
				}
				source = value;
				if (source != null)
				{
					source.DataCubeChanged += OnDataCubeChanged;
					source.SourceChanged += OnSourceChanged;
				}
				Rebuild();
			}
		}

		/// <summary>Reads the source again and recomputes the table.</summary>
		public void Recalculate()
		{
			if (source != null)
			{
				source.Recalculate();
			}
			else
			{
				Rebuild();
			}
		}

		/// <summary>Redraws with the current styles, painter and language.</summary>
		public void RefreshDataCubeGrid()
		{
			SetToolBarTexts();
			Rebuild();
		}

		public void SetAllCollapsed(bool collapsed)
		{
			if (source != null)
			{
				SetCollapsed(source.XRoot, collapsed);
				SetCollapsed(source.YRoot, collapsed);
			}
			Rebuild();
		}

		private static void SetCollapsed(FieldItem node, bool collapsed)
		{
			node.Collapsed = collapsed && node.Parent != null;
			foreach (FieldItem child in node.Children)
			{
				SetCollapsed(child, collapsed);
			}
		}

		private void SetToolBarTexts()
		{
			toolBar.Buttons[0].Text = CubeTable.Text("Recalculate", "Recalculate");
			toolBar.Buttons[1].Text = CubeTable.Text("ExpandAll", "Expand all");
			toolBar.Buttons[2].Text = CubeTable.Text("CollapseAll", "Collapse all");
		}

		private void OnToolBarClick(object sender, ToolBarButtonClickEventArgs e)
		{
			int index = toolBar.Buttons.IndexOf(e.Button);
			if (index == 0)
			{
				Recalculate();
			}
			else
			{
				SetAllCollapsed(index == 2);
			}
		}

		private void OnDataCubeChanged(object sender, EventArgs e)
		{
			Rebuild();
		}

		private void OnSourceChanged(object sender, EventArgs e)
		{
			if (CalculationMode == CalculationMode.Automatic)
			{
				source.Recalculate();
			}
		}

		private void Rebuild()
		{
			table = source == null ? null : new CubeTable(source);
			active = null;
			surface.AutoScrollMinSize = table == null ? Size.Empty : table.Size;
			surface.Invalidate();
		}

		/// <summary>The first visible row and column: what CellInfo's shifts count.</summary>
		private Point Shift()
		{
			Point shift = new Point();
			int x = -surface.AutoScrollPosition.X;
			while (table != null && shift.X < table.ColCount - 1 && x >= table.ColWidths[shift.X]) x -= table.ColWidths[shift.X++];
			shift.Y = -surface.AutoScrollPosition.Y / CubeTable.RowHeight;
			return shift;
		}

		/// <summary>The style a cell is drawn in: the sheet's, the active cell's, or a DrawCell handler's.</summary>
		internal CellStyle StyleOf(TableCell cell)
		{
			bool handled;
			return StyleOf(cell, null, Rectangle.Empty, out handled);
		}

		private CellStyle StyleOf(TableCell cell, Graphics graphics, Rectangle bounds, out bool handled)
		{
			CellStyle style = cell == active ? source.StyleSheet.ActiveCellStyle ?? table.StyleOf(cell) : table.StyleOf(cell);
			handled = false;
			if (DrawCell != null)
			{
				DrawCellEventArgs e = new DrawCellEventArgs(Info(cell), style, graphics, bounds);
				DrawCell(this, e);
				style = e.CellStyle ?? style;
				handled = e.Handled;
			}
			return style;
		}

		private CellInfo Info(TableCell cell)
		{
			Point shift = Shift();
			cell.Info.RowShift = shift.Y;
			cell.Info.ColumnShift = shift.X;
			cell.Info.Row = cell.Row - shift.Y;
			cell.Info.Column = cell.Col - shift.X;
			return cell.Info;
		}

		/// <summary>The field's custom groups in a dialog; OK regroups the cube.</summary>
		internal void EditGroups(Field field)
		{
			using (GroupSettingsDialog dialog = new GroupSettingsDialog())
			{
				dialog.Groups = field.Groups;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					field.Groups = dialog.Groups;
					source.Recalculate();
				}
			}
		}

		private void OnSurfacePaint(object sender, PaintEventArgs e)
		{
			if (table == null)
			{
				return;
			}
			e.Graphics.TranslateTransform(surface.AutoScrollPosition.X, surface.AutoScrollPosition.Y);
			foreach (TableCell cell in table.Cells)
			{
				bool handled;
				Rectangle bounds = table.Bounds(cell);
				CellStyle style = StyleOf(cell, e.Graphics, bounds, out handled);
				if (!handled)
				{
					table.Draw(e.Graphics, cell, bounds, style, painter, false);
				}
			}
		}

		private void OnSurfaceMouseDown(object sender, MouseEventArgs e)
		{
			if (table == null)
			{
				return;
			}
			Point p = new Point(e.X - surface.AutoScrollPosition.X, e.Y - surface.AutoScrollPosition.Y);
			TableCell hit = table.Cells.Find(c => table.Bounds(c).Contains(p));
			if (hit == null)
			{
				return;
			}
			if (e.Button == MouseButtons.Right && hit.Info.Kind == CellKind.FieldCaption && hit.Info.Field != null && !source.Facts.Contains(hit.Info.Field))
			{
				Field field = hit.Info.Field;
				ContextMenu menu = new ContextMenu();
				menu.MenuItems.Add(CubeTable.Text("GroupSettings", "Group settings"), delegate { EditGroups(field); });
				menu.Show(surface, new Point(e.X, e.Y));
				return;
			}
			if (hit.Toggle != null && p.X < table.Bounds(hit).X + 24)
			{
				hit.Toggle.Collapsed = !hit.Toggle.Collapsed;
				Rebuild();
				return;
			}
			active = hit;
			source.Select(hit.Info.XFieldItem, hit.Info.YFieldItem);
			surface.Invalidate();
			if (CellClick != null)
			{
				CellClick(this, new CellEventArgs(Info(hit)));
			}
		}
	}
}
