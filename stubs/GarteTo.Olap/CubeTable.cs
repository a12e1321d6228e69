// Stand-in for the OLAP library's pivot table rendering: the computed cube laid out as a plain text
// table (X dimension items as header rows, Y items as header columns, one column per X group and
// fact, subtotals and grand totals), drawn in the style sheet's colours, printed and exported.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Olap
{
	internal class TableCell
	{
		public int Row, Col, RowSpan = 1, ColSpan = 1;
		public CellInfo Info = new CellInfo();
		public string Text = "";
		public double Fraction = -1;
		public FieldItem Toggle;
		public int TotalLevel, BodyRow;
	}

	internal class CubeTable
	{
		public const int RowHeight = 20;
		private struct Entry
		{
			public FieldItem Node;
			public bool Total;
		}

		private DataCube cube;
		public List<TableCell> Cells = new List<TableCell>();
		public int RowCount, ColCount, HeaderRows, HeaderCols;
		public int[] ColWidths;

		/// <summary>The grid's built-in texts in the current language.</summary>
		internal static string Text(string key, string text)
		{
			return Language.CurrentLanguage.GetString("DataCubeGrid", key, text);
		}

		public CubeTable(DataCube cube)
		{
			this.cube = cube;
			DataCubeLayout layout = cube.CubeLayout;
			FieldsCollection facts = layout.Facts;
			int nX = layout.XDimensions.Count, nY = layout.YDimensions.Count, nF = Math.Max(1, facts.Count);
			List<Entry> xs = new List<Entry>(), ys = new List<Entry>();
			AddEntries(cube.XRoot, xs);
			AddEntries(cube.YRoot, ys);
			bool factRow = facts.Count > 1 || (facts.Count == 1 && cube.ShowSingleFact);
			HeaderCols = Math.Max(1, nY);
			HeaderRows = Math.Max(nY > 0 ? 2 : 1, 1 + nX + (factRow ? 1 : 0));
			ColCount = HeaderCols + xs.Count * nF;
			RowCount = HeaderRows + ys.Count;

			Add(0, 0, 1, HeaderCols, CellKind.Caption, cube.Caption, null);
			for (int i = 0; i < nX && HeaderCols + i < ColCount; i++)
			{
				Add(0, HeaderCols + i, 1, 1, CellKind.FieldCaption, layout.XDimensions[i].Caption, layout.XDimensions[i]);
			}
			for (int i = 0; i < nY; i++)
			{
				Add(HeaderRows - 1, i, 1, 1, CellKind.FieldCaption, layout.YDimensions[i].Caption, layout.YDimensions[i]);
			}
			for (int level = 0; level < nX; level++)
			{
				AddLabels(xs, level, nF, true);
			}
			for (int level = 0; level < nY; level++)
			{
				AddLabels(ys, level, 1, false);
			}
			for (int j = 0; factRow && j < xs.Count * nF; j++)
			{
				Add(HeaderRows - 1, HeaderCols + j, 1, 1, CellKind.FieldCaption, facts[j % nF].Caption, facts[j % nF]);
			}
			for (int i = 0; i < ys.Count; i++)
			{
				for (int j = 0; j < xs.Count * nF && facts.Count > 0; j++)
				{
					AddFact(xs[j / nF], ys[i], j % nF, HeaderRows + i, HeaderCols + j);
				}
			}
			MeasureColumns(layout);
		}

		private static void AddEntries(FieldItem node, List<Entry> list)
		{
			if (node.Children.Count == 0 || (node.Collapsed && node.Parent != null))
			{
				list.Add(new Entry { Node = node, Total = node.Parent == null });
				return;
			}
			foreach (FieldItem child in node.Children)
			{
				AddEntries(child, list);
			}
			list.Add(new Entry { Node = node, Total = true });
		}

		/// <summary>The label that an entry shows at a dimension level: an item, its total, or none.</summary>
		private static FieldItem LabelAt(Entry e, int level, out bool total)
		{
			total = e.Total && level == e.Node.Level + 1;
			if (total)
			{
				return e.Node;
			}
			FieldItem node = e.Node;
			while (node != null && node.Level > level)
			{
				node = node.Parent;
			}
			return node != null && node.Level == level ? node : null;
		}

		/// <summary>Adds one header row (X) or column (Y) of labels, merging equal neighbours.</summary>
		private void AddLabels(List<Entry> entries, int level, int width, bool x)
		{
			int start = 0;
			for (int i = 1; i <= entries.Count; i++)
			{
				bool total, nextTotal = false;
				FieldItem node = LabelAt(entries[start], level, out total);
				if (i < entries.Count && LabelAt(entries[i], level, out nextTotal) == node && nextTotal == total)
				{
					continue;
				}
				if (node != null)
				{
					string text = !total ? Convert.ToString(node.Value)
						: node.Parent == null ? Text("GrandTotal", "Grand Total") : node.Value + " " + Text("Total", "Total");
					CellKind kind = x ? (total ? CellKind.XTotal : CellKind.XItem) : (total ? CellKind.YTotal : CellKind.YItem);
					TableCell cell = x ? Add(1 + level, HeaderCols + start * width, 1, (i - start) * width, kind, text, node.Field)
						: Add(HeaderRows + start, level, i - start, 1, kind, text, node.Field);
					cell.Info.IsTotal = total;
					if (x)
					{
						cell.Info.XFieldItem = node;
					}
					else
					{
						cell.Info.YFieldItem = node;
					}
					cell.Toggle = !total && node.Children.Count > 0 ? node : null;
				}
				start = i;
			}
		}

		private void AddFact(Entry x, Entry y, int fact, int row, int col)
		{
			Field field = cube.CubeLayout.Facts[fact];
			object value = cube.GetSum(x.Node, y.Node, fact);
			TableCell cell = Add(row, col, 1, 1, CellKind.Fact, value == null ? "" : field.FormatValue(value), field);
			cell.Info.XFieldItem = x.Node;
			cell.Info.YFieldItem = y.Node;
			cell.Info.FactIndex = fact;
			cell.BodyRow = row - HeaderRows;
			// With no dimension on an axis, its one entry is no total.
			int tx = x.Total && x.Node.Children.Count > 0 ? (x.Node.Parent == null ? 2 : 1) : 0;
			int ty = y.Total && y.Node.Children.Count > 0 ? (y.Node.Parent == null ? 2 : 1) : 0;
			cell.TotalLevel = tx == 2 && ty == 2 ? 3 : Math.Max(tx, ty);
			cell.Info.IsTotal = cell.TotalLevel > 0;
			object all = cube.GetSum(cube.XRoot, cube.YRoot, fact);
			if (value != null && all != null && (double)all != 0 && (field.ShowPercent || field.ShowProgress))
			{
				cell.Fraction = field.ShowProgress ? (double)value / (double)all : -1;
				cell.Info.Percent = (double)value / (double)all * 100;
				if (field.ShowPercent)
				{
					cell.Text += " (" + ((double)value / (double)all).ToString("0.0%") + ")";
				}
			}
		}

		private TableCell Add(int row, int col, int rowSpan, int colSpan, CellKind kind, string text, Field field)
		{
			TableCell cell = new TableCell { Row = row, Col = col, RowSpan = rowSpan, ColSpan = colSpan, Text = text ?? "" };
			cell.Info.Kind = kind;
			cell.Info.Field = field;
			cell.Info.Row = row;
			cell.Info.Column = col;
			Cells.Add(cell);
			return cell;
		}

		private void MeasureColumns(DataCubeLayout layout)
		{
			ColWidths = new int[ColCount];
			for (int i = 0; i < ColCount; i++)
			{
				ColWidths[i] = 40;
			}
			for (int i = 0; i < layout.YDimensions.Count; i++)
			{
				ColWidths[i] = layout.YDimensions[i].Width;
			}
			foreach (TableCell cell in Cells)
			{
				if (cell.ColSpan == 1 && (cell.Col >= HeaderCols || layout.YDimensions.Count == 0 || layout.YDimensions[cell.Col].Width == 0))
				{
					int width = TextRenderer.MeasureText(cell.Text + "[+] ", StyleOf(cell).Font ?? SystemFonts.DefaultFont).Width + 8;
					ColWidths[cell.Col] = Math.Max(ColWidths[cell.Col], width);
				}
			}
		}

		public Rectangle Bounds(TableCell cell)
		{
			int x = 0, w = 0;
			for (int i = 0; i < cell.Col + cell.ColSpan; i++)
			{
				if (i < cell.Col) x += ColWidths[i]; else w += ColWidths[i];
			}
			return new Rectangle(x, cell.Row * RowHeight, w, cell.RowSpan * RowHeight);
		}

		public Size Size
		{
			get
			{
				int w = 0;
				foreach (int width in ColWidths) w += width;
				return new Size(w, RowCount * RowHeight);
			}
		}

		/// <summary>The style sheet's style for the kind of cell.</summary>
		public CellStyle StyleOf(TableCell cell)
		{
			StyleSheet s = cube.StyleSheet ?? new StyleSheet();
			CellStyle style;
			switch (cell.Info.Kind)
			{
				case CellKind.Caption: style = s.TableCaptionStyle; break;
				case CellKind.FieldCaption: style = s.FieldCaptionStyle; break;
				case CellKind.XItem: style = s.XDimensionStyle; break;
				case CellKind.YItem: style = s.YDimensionStyle; break;
				case CellKind.XTotal: style = cell.Info.XFieldItem.Parent == null ? s.TotalStyle : s.GroupTotalStyle; break;
				case CellKind.YTotal: style = cell.Info.YFieldItem.Parent == null ? s.TotalStyle : s.GroupTotalStyle; break;
				default:
					style = cell.TotalLevel == 3 ? s.MainTotalStyle : cell.TotalLevel == 2 ? s.TotalStyle
						: cell.TotalLevel == 1 ? s.GroupTotalStyle : cell.BodyRow % 2 == 0 ? s.OddRowFactStyle : s.EvenRowFactStyle;
					break;
			}
			return style ?? new CellStyle();
		}

		/// <summary>Draws one cell: background by the painter, border, progress bar, text.</summary>
		public void Draw(Graphics g, TableCell cell, Rectangle r, CellStyle style, Painter painter, bool ignoreColors)
		{
			if (ignoreColors)
			{
				style = new CellStyle(Color.White, Color.Black) { Font = style.Font, ContentAlignment = style.ContentAlignment };
			}
			(painter ?? new Painter()).DrawBackground(g, r, style);
			CellBorder border = cell.Info.Kind == CellKind.Fact ? cube.StyleSheet.FactBorder : cube.StyleSheet.DimensionBorder;
			using (Pen h = new Pen(Or(border == null ? Color.Empty : border.HorizontalLineColor, Color.Silver)))
			using (Pen v = new Pen(Or(border == null ? Color.Empty : border.VerticalLineColor, Color.Silver)))
			{
				g.DrawLine(h, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
				g.DrawLine(v, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
			}
			if (cell.Fraction >= 0)
			{
				using (Brush bar = new SolidBrush(Or(style.ProgressBarColor, Color.YellowGreen)))
				{
					g.FillRectangle(bar, r.Left + 2, r.Bottom - 6, (int)((r.Width - 4) * Math.Min(1, cell.Fraction)), 4);
				}
			}
			string text = (cell.Toggle == null ? "" : cell.Toggle.Collapsed ? "[+] " : "[-] ") + cell.Text;
			ContentAlignment align = cell.Info.Kind == CellKind.Fact && style.ContentAlignment == ContentAlignment.MiddleLeft
				? ContentAlignment.MiddleRight : style.ContentAlignment;
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			using (Brush brush = new SolidBrush(Or(style.ForeColor, Color.Black)))
			{
				int a = (int)Math.Log((int)align, 2);
				format.Alignment = (StringAlignment)(a % 4);
				format.LineAlignment = (StringAlignment)(a / 4);
				format.Trimming = StringTrimming.EllipsisCharacter;
				g.DrawString(text, style.Font ?? SystemFonts.DefaultFont, brush, new RectangleF(r.X + 2, r.Y, r.Width - 4, r.Height), format);
			}
		}

		internal static Color Or(Color color, Color fallback)
		{
			return color.IsEmpty ? fallback : color;
		}

		/// <summary>The texts at the top-left of each cell, for the exports.</summary>
		private string[,] Matrix()
		{
			string[,] m = new string[RowCount, ColCount];
			foreach (TableCell cell in Cells)
			{
				m[cell.Row, cell.Col] = cell.Text;
			}
			return m;
		}

		/// <summary>Excel XML spreadsheet: one row per table row, fact cells as numbers.</summary>
		public void WriteExcel(string fileName)
		{
			string[,] m = Matrix();
			Dictionary<long, object> numbers = new Dictionary<long, object>();
			foreach (TableCell cell in Cells)
			{
				if (cell.Info.Kind == CellKind.Fact) numbers[(long)cell.Row * ColCount + cell.Col] = cube.GetValueByCell(cell.Info);
			}
			StringBuilder sb = new StringBuilder("<?xml version=\"1.0\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
			sb.Append("<Worksheet ss:Name=\"").Append(Escape(cube.Caption)).Append("\"><Table>\n");
			for (int r = 0; r < RowCount; r++)
			{
				sb.Append("<Row>");
				for (int c = 0; c < ColCount; c++)
				{
					object number;
					if (numbers.TryGetValue((long)r * ColCount + c, out number) && number != null)
						sb.Append("<Cell><Data ss:Type=\"Number\">").Append(((double)number).ToString(CultureInfo.InvariantCulture)).Append("</Data></Cell>");
					else
						sb.Append("<Cell><Data ss:Type=\"String\">").Append(Escape(m[r, c])).Append("</Data></Cell>");
				}
				sb.Append("</Row>\n");
			}
			sb.Append("</Table></Worksheet></Workbook>\n");
			File.WriteAllText(fileName, sb.ToString());
		}

		/// <summary>HTML table with the cells' spans and the style sheet's colours.</summary>
		public void WriteHtml(string fileName)
		{
			StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>").Append(Escape(cube.Caption)).Append("</title></head><body>\n<table border=\"1\" cellspacing=\"0\">\n");
			for (int r = 0; r < RowCount; r++)
			{
				sb.Append("<tr>");
				foreach (TableCell cell in Cells)
				{
					if (cell.Row != r) continue;
					CellStyle style = StyleOf(cell);
					sb.AppendFormat("<td rowspan=\"{0}\" colspan=\"{1}\" style=\"background:{2};color:{3}\">{4}</td>", cell.RowSpan, cell.ColSpan,
						ColorTranslator.ToHtml(Or(style.BackColor, Color.White)), ColorTranslator.ToHtml(Or(style.ForeColor, Color.Black)), Escape(cell.Text));
				}
				sb.Append("</tr>\n");
			}
			sb.Append("</table></body></html>\n");
			File.WriteAllText(fileName, sb.ToString());
		}

		/// <summary>PDF of the table as monospaced text lines, 50 lines a page.</summary>
		public void WritePdf(string fileName, GarteTo.Olap.Export.Pdf.PdfExportSettings settings)
		{
			string[,] m = Matrix();
			int[] widths = new int[ColCount];
			for (int r = 0; r < RowCount; r++)
				for (int c = 0; c < ColCount; c++)
					widths[c] = Math.Max(widths[c], (m[r, c] ?? "").Length + 1);
			List<string> lines = new List<string> { cube.Caption ?? "" };
			for (int r = 0; r < RowCount; r++)
			{
				StringBuilder line = new StringBuilder();
				for (int c = 0; c < ColCount; c++) line.Append((m[r, c] ?? "").PadRight(widths[c]));
				lines.Add(line.ToString().TrimEnd());
			}
			int total = 0;
			foreach (int w in widths) total += w;
			double size = Math.Min(10, 800.0 / Math.Max(1, total) / 0.6);
			List<string> objects = new List<string>();
			List<int> pages = new List<int>();
			for (int start = 0; start < lines.Count; start += 50)
			{
				StringBuilder content = new StringBuilder();
				content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} TL 20 570 Td\n", size, size * 1.1);
				for (int i = start; i < Math.Min(lines.Count, start + 50); i++)
					content.Append('(').Append(lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
				content.Append("ET");
				objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objects.Count + 3) + " 0 R >>");
				pages.Add(objects.Count + 3);
			}
			List<string> all = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [" + string.Join(" ", pages.ConvertAll(p => p + " 0 R")) + "] /Count " + pages.Count + " >>",
				"<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>" };
			all.AddRange(objects);
			Encoding encoding = Encoding.GetEncoding(1252);
			using (MemoryStream stream = new MemoryStream())
			{
				List<long> offsets = new List<long>();
				Action<string> write = s => { byte[] b = encoding.GetBytes(s); stream.Write(b, 0, b.Length); };
				write("%PDF-1.4\n");
				for (int i = 0; i < all.Count; i++)
				{
					offsets.Add(stream.Position);
					write((i + 1) + " 0 obj\n" + all[i] + "\nendobj\n");
				}
				long xref = stream.Position;
				write("xref\n0 " + (all.Count + 1) + "\n0000000000 65535 f \n");
				foreach (long offset in offsets) write(offset.ToString("0000000000") + " 00000 n \n");
				write("trailer\n<< /Size " + (all.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
				File.WriteAllBytes(fileName, stream.ToArray());
			}
		}

		private static string Escape(string text)
		{
			return System.Security.SecurityElement.Escape(text ?? "");
		}
	}

	/// <summary>Lays the table out on pages, as the print settings ask, and shows them: the body rows
	/// and the data columns are split into pages; the header rows repeat on each page with
	/// FieldCaptionsOnEveryPage, the Y dimension columns with DimensionsOnEveryPage.</summary>
	internal class CubePrinter
	{
		private const int TitleHeight = 24;
		private CubeTable table;
		private DataCubePrintSettings settings;
		private string title;

		public CubePrinter(CubeTable table, DataCubePrintSettings settings, string title)
		{
			this.table = table;
			this.settings = settings ?? new DataCubePrintSettings();
			this.title = title;
		}

		/// <summary>Shows the printed pages (A4 at 100 dpi) in a plain preview window.</summary>
		public void Preview()
		{
			Rectangle area = new Rectangle(60, 60, 707, 1049);
			FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
			bool firstRows = true;
			for (int row = table.HeaderRows; firstRows || row < table.RowCount; firstRows = false)
			{
				List<int> rows = Band(row, table.RowCount, firstRows || settings.FieldCaptionsOnEveryPage ? table.HeaderRows : 0, area.Height - TitleHeight, r => CubeTable.RowHeight);
				bool firstCols = true;
				for (int col = table.HeaderCols; firstCols || col < table.ColCount; firstCols = false)
				{
					List<int> cols = Band(col, table.ColCount, firstCols || settings.DimensionsOnEveryPage ? table.HeaderCols : 0, area.Width, c => table.ColWidths[c]);
					Bitmap page = new Bitmap(827, 1169);
					using (Graphics g = Graphics.FromImage(page))
					{
						g.Clear(Color.White);
						DrawPage(g, area, rows, cols, firstRows && firstCols);
					}
					view.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10) });
					col = Math.Max(col + 1, cols[cols.Count - 1] + 1);
				}
				row = Math.Max(row + 1, rows[rows.Count - 1] + 1);
			}
			using (Form form = new Form { Text = title, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterParent })
			{
				form.Controls.Add(view);
				form.ShowDialog();
			}
		}

		/// <summary>The header lines (0..header-1), then as many lines from start on as fit (at least one).</summary>
		private static List<int> Band(int start, int count, int header, int room, Func<int, int> size)
		{
			List<int> band = new List<int>();
			for (int i = 0; i < header; i++)
			{
				band.Add(i);
				room -= size(i);
			}
			for (int i = start; i < count && (i == start || size(i) <= room); i++)
			{
				band.Add(i);
				room -= size(i);
			}
			return band;
		}

		private void DrawPage(Graphics g, Rectangle area, List<int> rows, List<int> cols, bool first)
		{
			if (first || settings.TitleOnEveryPage)
			{
				using (Font font = new Font("Arial", 12, FontStyle.Bold))
				{
					g.DrawString(title, font, Brushes.Black, area.Left, area.Top);
				}
			}
			foreach (TableCell cell in table.Cells)
			{
				List<int> r = rows.FindAll(i => i >= cell.Row && i < cell.Row + cell.RowSpan);
				List<int> c = cols.FindAll(i => i >= cell.Col && i < cell.Col + cell.ColSpan);
				if (r.Count == 0 || c.Count == 0)
				{
					continue;
				}
				int x = area.Left, width = 0;
				foreach (int i in cols.GetRange(0, cols.IndexOf(c[0]))) x += table.ColWidths[i];
				foreach (int i in c) width += table.ColWidths[i];
				Rectangle bounds = new Rectangle(x, area.Top + TitleHeight + rows.IndexOf(r[0]) * CubeTable.RowHeight, width, r.Count * CubeTable.RowHeight);
				table.Draw(g, cell, bounds, table.StyleOf(cell), null, settings.IgnoreColors);
			}
		}
	}
}
