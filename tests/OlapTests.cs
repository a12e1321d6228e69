/*
 * Runs each OLAP sample control in a real, shown form and checks what its grid, cube, charts and
 * side controls show. Open builds a sample, and Get and Call reach its private fields and handlers
 * by reflection. Cells drives one paint pass and records every DrawCell event. Cell, Items, Text
 * and Click then pick cells out of that record by field caption, item value and drawn bounds.
 * Every lookup repaints, so a cell found after a change reflects the grid's current state and not
 * one cached earlier.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Examples.Olap;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>The OLAP samples as the browser creates them, over the NorthWind script in data/.</summary>
	public class OlapTests
	{
		/// <summary>
		/// Looks only at instance, non-public fields declared on the object's runtime type. A
		/// missing name gives a null FieldInfo, so the call throws NullReferenceException instead
		/// of returning null.
		/// </summary>
		static object Get(object o, string name)
		{
			return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>
		/// Invokes a non-public instance method of the runtime type with the given arguments. A
		/// missing name throws as in Get, and exceptions from the method arrive wrapped in
		/// TargetInvocationException.
		/// </summary>
		static void Call(object o, string name, params object[] args)
		{
			o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		/// <summary>Creates the sample control as Form1 does and shows it, which runs its OnLoad.</summary>
		static Control Open(Type type)
		{
			Control control = (Control)Activator.CreateInstance(type);
			// Filling the form gives the grid its full 900 by 700 area, so the cell bounds the
			// tests read match that size.
			control.Dock = DockStyle.Fill;
			Form form = new Form { Width = 900, Height = 700 };
			form.Controls.Add(control);
			form.Show();
			// Pumps the pending messages so the load and layout work queued by Show has run before
			// any test reads the control.
			Application.DoEvents();
			return control;
		}

		/// <summary>A cell as the grid draws it: what it stands for, the style it is drawn in and whether a
		/// DrawCell handler drew it (the sample's handlers have run), its place on the grid.</summary>
		class TableCell
		{
			public CellInfo Info;
			public CellStyle Style;
			public bool Handled;
			public System.Drawing.Rectangle Bounds;
			/// <summary>The value of the dimension item a header cell shows.</summary>
			public object Item { get { return (Info.XFieldItem ?? Info.YFieldItem).Value; } }
		}

		/// <summary>The cells as the grid paints them (on g, else on a scratch bitmap), read from its DrawCell event.</summary>
		static TableCell[] Cells(DataCubeGrid grid, System.Drawing.Graphics g = null)
		{
			// Holds the event argument objects themselves, not copies, so Handled is read below
			// after every handler of the paint pass has run.
			var drawn = new System.Collections.Generic.List<DrawCellEventArgs>();
			DrawCellEventHandler collect = (sender, e) => drawn.Add(e);
			grid.DrawCell += collect;
			// A scratch 1x1 bitmap is always created, even when g is given, so the paint call
			// always has a Graphics to fall back on.
			using (System.Drawing.Bitmap scratch = new System.Drawing.Bitmap(1, 1))
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(scratch))
				Call(grid, "OnSurfacePaint", null, new PaintEventArgs(g ?? graphics, new System.Drawing.Rectangle(0, 0, 1, 1)));
			// Detaching the collector keeps later calls from adding to a list that is no longer
			// read.
			grid.DrawCell -= collect;
			return drawn.Select(e => new TableCell { Info = e.CellInfo, Style = e.CellStyle, Handled = e.Handled, Bounds = e.Bounds }).ToArray();
		}

		/// <summary>A fact or item cell (no field caption: it names no item) of a field at an X and a Y item.</summary>
		static TableCell Cell(DataCubeGrid grid, object x, object y, string field)
		{
			// A null x or y matches a cell with no item on that axis, or one whose item value is
			// null. First throws when nothing matches, so a wrong caption or value fails the test
			// here.
			return Cells(grid).First(c => (c.Info.XFieldItem != null || c.Info.YFieldItem != null) && c.Info.Field != null && c.Info.Field.Caption == field
				&& Equals(c.Info.XFieldItem == null ? null : c.Info.XFieldItem.Value, x) && Equals(c.Info.YFieldItem == null ? null : c.Info.YFieldItem.Value, y));
		}

		/// <summary>The item cells (no totals) of a dimension in the order shown; with a group, those beside or beneath its label.</summary>
		static TableCell[] Items(DataCubeGrid grid, string field, TableCell group = null)
		{
			// Header cells carry exactly one of the two items. For an X header the cell must lie
			// inside the group's left and right edges, and for a Y header inside its top and
			// bottom, which picks the children drawn next to that group's label.
			return Cells(grid).Where(c => (c.Info.XFieldItem == null) != (c.Info.YFieldItem == null) && !c.Info.IsTotal && c.Info.Field != null && c.Info.Field.Caption == field
				&& (group == null || (c.Info.XFieldItem != null ? c.Bounds.Left >= group.Bounds.Left && c.Bounds.Right <= group.Bounds.Right
					: c.Bounds.Top >= group.Bounds.Top && c.Bounds.Bottom <= group.Bounds.Bottom))).ToArray();
		}

		/// <summary>The text a cell shows, as the cube's HTML export (the Printing sample's) writes it: one line
		/// per table row, holding the cells that start in it in the order the grid draws them.</summary>
		static string Text(DataCubeGrid grid, TableCell cell)
		{
			int row = cell.Info.Row + cell.Info.RowShift;
			string file = Path.GetTempFileName();
			grid.Source.ExportToHtml(file);
			string line = File.ReadAllLines(file)[row + 2];
			File.Delete(file);
			// The cell's position among the cells drawn in the same table row, matched by bounds,
			// picks the same position among that line's td elements.
			int index = Cells(grid).Where(c => c.Info.Row + c.Info.RowShift == row).ToList().FindIndex(c => c.Bounds == cell.Bounds);
			// Takes the text between the closing angle bracket and the closing td tag, then turns
			// entities such as &amp; back into characters.
			return System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Matches(line, ">([^<]*)</td>")[index].Groups[1].Value);
		}

		/// <summary>
		/// Reads the computed value of the cell at the X and Y item values for the field caption,
		/// with nulls meaning no item on that axis.
		/// </summary>
		static object Value(DataCube cube, DataCubeGrid grid, object x, object y, string field)
		{
			return cube.GetValueByCell(Cell(grid, x, y, field).Info);
		}

		/// <summary>Clicks a cell as the user does.</summary>
		static void Click(DataCubeGrid grid, TableCell cell)
		{
			System.Drawing.Rectangle r = cell.Bounds;
			// The point sits 30 pixels right of and 5 pixels below the cell's top-left corner, so
			// the cell must be at least 31 wide and 6 high for the click to land in it.
			Call(grid, "OnSurfaceMouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, r.X + 30, r.Y + 5, 0));
		}

		[Fact]
		public void GettingStartedSumsPricesAndQuantitiesBySupplierAndProduct()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.GettingStarted.GettingStartedControl));
			DataCube cube = (DataCube)Get(c, "salesDataCube");
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			Assert.Equal(114.0, Value(cube, grid, "Exotic Liquids", "Chang", "UnitPrice"));
			Assert.Equal(200.0, Value(cube, grid, "Exotic Liquids", "Chang", "Quantity"));
			// With both items null this is the Quantity grand total over all suppliers and
			// products.
			Assert.Equal(1130.0, Value(cube, grid, null, null, "Quantity"));
			Assert.Equal(5, Items(grid, "CategoryName").Length);
			Assert.Equal(8, Items(grid, "CompanyName").Length);
			// A supplier and product pair with no rows gives a null cell value, not zero.
			Assert.Null(Value(cube, grid, "Tokyo Traders", "Chang", "Quantity"));
			// A dimension's own item cell yields the item's value, here the product name.
			Assert.Equal("Chang", Value(cube, grid, null, "Chang", "ProductName"));
		}

		[Fact]
		public void StylesRecolourTheSameNumbers()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.Styles.StylesControl));
			DataCube cube = (DataCube)Get(c, "salesDataCube");
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			ListBox list = (ListBox)Get(c, "stylesListBox");
			Assert.Equal(list.SelectedItem.ToString(), cube.StyleSheet.Name);
			Assert.IsType<OfficePainter>(grid.Painter);
			// The last style in the list must be Style4, and ticking the XP radio swaps the grid's
			// painter.
			list.SelectedIndex = list.Items.Count - 1;
			((RadioButton)Get(c, "xpPainterRadio")).Checked = true;
			Assert.Equal("Style4", cube.StyleSheet.Name);
			Assert.IsType<XPPainter>(grid.Painter);
			TableCell cell = Cell(grid, "Exotic Liquids", "Chang", "Sum");
			Assert.Same(cube.StyleSheet.OddRowFactStyle, cell.Style);
			// The text carries the value and its percent of the total, in the format the selected
			// style sheet writes.
			Assert.Equal("3800.0 (13.8%)", Text(grid, cell));
		}

		[Fact]
		public void ConditionStylesMarkLargeFactsAndDimensionsByPrefix()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.ConditionStyle.ConditionStyleControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			object fact = Get(c, "factCellStyle"), dimension = Get(c, "dimensionCellStyle");
			TableCell total = Cell(grid, null, null, "Quantity");
			// The grand total starts above the sample's fact limit, so it gets the fact style.
			Assert.Same(fact, total.Style);
			// With the initial text, Condiments matches the dimension prefix and Seafood does not.
			Assert.Same(dimension, Cell(grid, null, "Condiments", "CategoryName").Style);
			Assert.NotSame(dimension, Cell(grid, null, "Seafood", "CategoryName").Style);
			((NumericUpDown)Get(c, "factLimitNumericUpDown")).Value = 100000;
			((TextBox)Get(c, "dimensionStringTextBox")).Text = "Sea";
			// Raising the limit to 100000 puts the grand total under it. Changing the text to
			// "Sea" moves the dimension style onto Seafood, which shows both controls are read
			// again when the grid repaints.
			Assert.NotSame(fact, Cell(grid, null, null, "Quantity").Style);
			Assert.Same(dimension, Cell(grid, null, "Seafood", "CategoryName").Style);
		}

		[Fact]
		public void AdoSourcesSwitchBetweenSalesAndPurchases()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.AdoSources.AdoSourcesControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			ListBox list = (ListBox)Get(c, "dataCubeslistBox");
			// The last argument compares to 6 decimal places, which absorbs floating-point
			// rounding in the summed prices.
			Assert.Equal(27625.8, (double)Value(grid.Source, grid, null, null, "Sum"), 6);
			list.SelectedIndex = 1;
			// Selecting the second list entry rebinds the same grid to the purchases cube.
			Assert.Same(Get(c, "purchasesDataCube"), grid.Source);
			Assert.Equal(447.0, grid.Source.GetValueByCell(Cell(grid, 1996, null, "Quantity").Info));
			Assert.Equal(new object[] { 1996, 1997, 1998 }, Items(grid, "Year").Select(i => i.Item));
		}

		[Fact]
		public void BusinessObjectsSumTheWorksOfEachWorker()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.BusinessObjects.BusinessObjectsControl));
			DataCube cube = (DataCube)Get(c, "dataCube");
			var workers = ((IList)cube.DataSource).Cast<GarteTo.Examples.Olap.BusinessObjects.Worker>();
			var smith = workers.Where(w => w.Name == "Smith");
			// The expected hours are summed straight from the Worker objects that feed the cube,
			// independent of the grid.
			double expected = smith.SelectMany(w => w.Works.Cast<GarteTo.Examples.Olap.BusinessObjects.Work>()).Sum(w => w.HourSpent);
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			CellInfo cell = Cell(grid, "Smith", null, "Hour spent").Info;
			Assert.Equal(expected, cube.GetValueByCell(cell));
			// The rows behind Smith's cell are the Worker objects themselves, in source order.
			Assert.Equal(smith.ToList(), cube.GetSourceRowsByCell(cell).Cast<object>().ToList());
			// Distinct counts each work item once, even when it is drawn under several workers.
			Assert.Equal(7, Items(grid, "Work").Select(w => w.Item).Distinct().Count());
		}

		[Fact]
		public void BusinessObjects2ShowsTheFilesOfTheRuntimeFolderByExtension()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.BusinessObjects.BusinessObjectsControl1));
			DataCube cube = (DataCube)Get(c, "filesDataCube");
			// The folder comes from the sample's path box, and the assert below needs it to hold
			// at least one file.
			FileInfo[] files = new DirectoryInfo(((TextBox)Get(c, "pathTextBox")).Text).GetFiles();
			Assert.NotEmpty(files);
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			// Byte lengths are summed and divided by 1024.0 to match the Kb field. For example,
			// 3072 bytes give 3.0.
			Assert.Equal(files.Sum(f => f.Length) / 1024.0, (double)Value(cube, grid, null, null, "Length (Kb)"), 6);
			// Extensions are compared upper-cased and sorted, so the grid's order and letter case
			// do not matter.
			Assert.Equal(files.Select(f => f.Extension.ToUpper()).Distinct().OrderBy(e => e), Items(grid, "Extension").Select(i => (string)i.Item).OrderBy(e => e));
		}

		[Fact]
		public void CellSourceListsAndEditsTheRowsBehindAClickedCell()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.CellSourceRows.CellSourceRowsControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			Click(grid, Cell(grid, "Exotic Liquids", "Chang", "Quantity"));
			// The click fills the three status panels with the clicked cell's coordinates, value
			// and field.
			Assert.Equal("'Exotic Liquids' : 'Chang'", ((StatusBarPanel)Get(c, "itemCoordinateStatusBarPanel")).Text);
			Assert.Equal("Cell value = 200", ((StatusBarPanel)Get(c, "cellValueStatusBarPanel")).Text);
			Assert.Equal("Field = Quantity", ((StatusBarPanel)Get(c, "fieldCaptionStatusBarPanel")).Text);
			IList rows = (IList)((DataGrid)Get(c, "dataGrid1")).DataSource;
			// Six source rows back Exotic Liquids and Chang, and every one of them names Chang.
			Assert.Equal(6, rows.Count);
			Assert.All(rows.Cast<DataRowView>(), r => Assert.Equal("Chang", r["ProductName"]));
			DataRowView edited = (DataRowView)rows[0];
			// Adding 1000 to one row's quantity and ending the edit writes the change into the
			// underlying table.
			edited["Quantity"] = (double)edited["Quantity"] + 1000;
			edited.EndEdit();
			// The cube keeps its computed value until it is recalculated, so the cell still reads
			// 200.
			Assert.Equal(200.0, grid.Source.GetValueByCell(Cell(grid, "Exotic Liquids", "Chang", "Quantity").Info));
			grid.Recalculate();
			// After Recalculate the cell reads 200 + 1000 = 1200.
			Assert.Equal(1200.0, grid.Source.GetValueByCell(Cell(grid, "Exotic Liquids", "Chang", "Quantity").Info));
		}

		[Fact]
		public void PrintingExportsTheComputedTable()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.Printing.PrintingControl));
			DataCube cube = (DataCube)Get(c, "purchasesDataCube");
			// A fresh, uniquely named folder keeps parallel or repeated runs from overwriting each
			// other's files.
			string dir = Path.Combine(Path.GetTempPath(), "olap-export-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			try
			{
				cube.ExportToExcel(Path.Combine(dir, "p.xls"));
				cube.ExportToHtml(Path.Combine(dir, "p.html"));
				cube.ExportToPdf(Path.Combine(dir, "p.pdf"), new GarteTo.Olap.Export.Pdf.PdfExportSettings());
				// The grand total 1130 appears as a typed number in the spreadsheet and with two
				// decimals in the HTML.
				Assert.Contains("<Data ss:Type=\"Number\">1130</Data>", File.ReadAllText(Path.Combine(dir, "p.xls")));
				Assert.Contains(">1130.00</td>", File.ReadAllText(Path.Combine(dir, "p.html")));
				// The PDF is read as text only to find its header and a product name written in
				// plain text.
				string pdf = File.ReadAllText(Path.Combine(dir, "p.pdf"));
				Assert.StartsWith("%PDF-1.4", pdf);
				Assert.Contains("Carnarvon Tigers", pdf);
			}
			finally
			{
				// Deleting recursively removes all three exports, even when an assert above has
				// failed.
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void LocalizationListsTheFolderLanguagesAndTranslatesTheGrid()
		{
			// Four levels up from the test binaries leads to the data folder that holds the
			// language files.
			string data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../data/Localization"));
			Type type = typeof(GarteTo.Examples.Olap.Localization.LocalizationControl);
			// The settings key, as the sample names it (its first string that starts with "Software").
			byte[] il = type.GetMethod("FillLocalizationList", BindingFlags.NonPublic | BindingFlags.Instance).GetMethodBody().GetILAsByteArray();
			// The scan stops four bytes short of the end so that i + 4 stays in range. First
			// throws if no resolved string starts with "Software".
			string path = Enumerable.Range(0, il.Length - 4).Where(i => il[i] == 0x72 && il[i + 4] == 0x70)
				.Select(i => type.Module.ResolveString(BitConverter.ToInt32(il, i + 1))).First(s => s.StartsWith("Software"));
			// The first key of the path that is not there yet: the test removes it with what it holds.
			string[] keys = path.TrimEnd('\\').Split('\\');
			// For example, "Software\A\B\" is trimmed and split into three parts, so the
			// candidates are "Software", "Software\A" and "Software\A\B". The first one that does
			// not exist is recorded, and null means every key already existed.
			string created = Enumerable.Range(1, keys.Length).Select(n => string.Join("\\", keys, 0, n))
				.FirstOrDefault(k => { using (RegistryKey key = Registry.CurrentUser.OpenSubKey(k)) return key == null; });
			// The value must be written before Open, since the sample fills its language list as
			// it loads.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
			{
				key.SetValue("LocalizationFolder", data);
			}
			try
			{
				Control c = Open(type);
				ListBox list = (ListBox)Get(c, "listBox1");
				// The list shows Default followed by each language found in the folder.
				Assert.Equal(new[] { "Default", "Deutsch" }, list.Items.Cast<object>().Select(i => i.ToString()));
				DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
				// Selecting Deutsch switches the grid's captions, and the next paint redraws them.
				list.SelectedIndex = 1;
				// The grand total's label, and the toolbar, which the grid sets again only when it is redrawn.
				ToolBar toolBar = grid.Controls.OfType<ToolBar>().Single();
				// The grand total's label is the total cell that belongs to no field.
				Assert.Equal("Gesamtsumme", Text(grid, Cells(grid).First(cell => cell.Info.IsTotal && cell.Info.Field == null)));
				Assert.Equal("Neu berechnen", toolBar.Buttons[0].Text);
				list.SelectedIndex = 0;
				Assert.Equal("Grand Total", Text(grid, Cells(grid).First(cell => cell.Info.IsTotal && cell.Info.Field == null)));
				Assert.Equal("Recalculate", toolBar.Buttons[0].Text);
			}
			finally
			{
				// A key chain this test created is removed whole. Otherwise only the value it
				// added is deleted, and keys that already existed stay.
				if (created != null)
					Registry.CurrentUser.DeleteSubKeyTree(created);
				else
					using (RegistryKey key = Registry.CurrentUser.OpenSubKey(path, true))
					{
						key.DeleteValue("LocalizationFolder");
					}
			}
		}

		[Fact]
		public void ChartSlicesFollowTheClickedCell()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.UsingWithChart.ChartsExample));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			DataCubeView x = (DataCubeView)Get(c, "dataCubeViewXSlice"), y = (DataCubeView)Get(c, "dataCubeViewYSlice");
			int changes = 0;
			// Counts how often the X slice's list reports a change, so the test can check that one
			// click gives exactly one change.
			x.ListChanged += delegate { changes++; };
			TableCell cell = Cell(grid, "Germany", 1997, "Sales");
			// Before the click, Germany shows no City items beneath it.
			Assert.Empty(Items(grid, "City", Cell(grid, "Germany", null, "Country")));
			Click(grid, cell);
			Assert.Equal(1, changes);
			object value = grid.Source.GetValueByCell(cell.Info);
			// Each slice entry is a Hashtable keyed by field name, and the Germany entry carries
			// the clicked cell's sales.
			Hashtable germany = x.Cast<Hashtable>().Single(i => (string)i["Country"] == "Germany");
			Assert.Equal(value, germany["Sales"]);
			// Germany's Child list holds its cities, with Berlin first.
			Assert.Equal("Berlin", ((Hashtable)((IList)germany["Child"])[0])["City"]);
			Assert.Equal(value, y.Cast<Hashtable>().Single(i => (int)i["OrderYear"] == 1997)["Sales"]);
			// The Y slice holds one entry per order year, three in all.
			Assert.Equal(3, y.Count);
		}

		[Fact]
		public void ChartSlicesLabelEveryBarInTheStreamsFormat()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.UsingWithChart.ChartsExample));
			var years = (GarteTo.Charts.Windows.Forms.ChartViewer)Get(c, "chartViewerYSlice");
			int[] shown = ChartsTests.Picture(years);
			// The tallest bar's label stands in the picture, in the column through the middle of that bar.
			int[] tops = Enumerable.Range(0, years.Width).Select(x => Enumerable.Range(0, years.Height).Where(y => years.GetElementAt(x, y) is GarteTo.Charts.Series).DefaultIfEmpty(int.MaxValue).First()).ToArray();
			// Columns whose top equals the smallest value belong to the tallest bar. For example,
			// columns 40 to 60 give a middle column of (40 + 60) / 2 = 50.
			int[] tallest = Enumerable.Range(0, years.Width).Where(x => tops[x] == tops.Min()).ToArray();
			Assert.Contains(Enumerable.Range(0, years.Height), y => years.GetElementAt((tallest.First() + tallest.Last()) / 2, y) is GarteTo.Charts.ValueLabels);
			// The labels read as the stream's "0.000" format writes the values.
			((GarteTo.Charts.ValueLabels)years.Chart.GetByName("ValueLabels1")).Formula = "format(Value, '0.000')";
			// Setting the labels to the "0.000" format leaves the picture unchanged, so they were
			// already written in that format.
			Assert.Equal(ChartsTests.Picture(years), shown);
			// The cities, turned 90 degrees, stand whole below the axis.
			var cities = (GarteTo.Charts.Windows.Forms.ChartViewer)Get(c, "chartViewerXSlice");
			System.Drawing.Rectangle names = ChartsTests.Box(cities, cities.Chart.GetByName("ScaleLabels1")), axis = ChartsTests.Box(cities, cities.Chart.GetByName("AxisX"));
			// The city labels start below the axis line and end at least 2 pixels above the
			// viewer's bottom edge, so none is cut off.
			Assert.True(names.Top > axis.Top && names.Bottom < cities.Height - 2, names + " " + axis);
		}

		[Fact]
		public void ExpressionsGroupByYearAndTotalTheDiscountedSales()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.Expressions.ExpressionsControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			// Chang's discounted sales total in 1996, compared to 6 decimal places.
			Assert.Equal(2489.0, (double)grid.Source.GetValueByCell(Cell(grid, 1996, "Chang", "Total").Info), 6);
			Assert.Equal(new object[] { 1996, 1997, 1998 }, Items(grid, "Year").Select(i => i.Item));
		}

		[Fact]
		public void TimeSpanGroupsOrderDatesByYearQuarterAndMonth()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.TimeSpan.TimeSpanControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			Assert.Equal(214.0, grid.Source.GetValueByCell(Cell(grid, "Mexico", 1997, "Quantity").Info));
			TableCell year = Items(grid, "Year")[1];
			// Every month under a quarter of the second year maps to that quarter. For example,
			// month 5 gives (5 - 1) / 3 + 1 = 2.
			Assert.All(Items(grid, "Quarter", year), q => Assert.All(Items(grid, "Month", q), m => Assert.Equal((int)q.Item, ((int)m.Item - 1) / 3 + 1)));
		}

		[Fact]
		public void GroupingViaExpressionsGroupsProductsByFirstLetter()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.GroupingViaExpressions.GroupingViaExpressionsControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			// Single throws unless exactly one group is labelled "C".
			TableCell group = Items(grid, "Product Group").Single(i => (string)i.Item == "C");
			// Only the products drawn within the C group's span are listed, in the order the grid
			// shows them.
			Assert.Equal(new[] { "Carnarvon Tigers", "Chang", "Chef Anton's Cajun Seasoning" }, Items(grid, "ProductName", group).Select(i => i.Item));
			Assert.Equal(432.0, Value(grid.Source, grid, null, "C", "Quantity"));
		}

		[Fact]
		public void CustomFunctionConvertsPricesToOtherCurrencies()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.CustomFunction.CustomFunctionControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			Assert.Equal(114.0, grid.Source.GetValueByCell(Cell(grid, null, "Chang", "USD").Info));
			// The converted prices are 114 * 0.92 = 104.88 euros and 114 * 151.6 = 17282.4 yen,
			// compared to 6 decimal places.
			Assert.Equal(114 * 0.92, (double)grid.Source.GetValueByCell(Cell(grid, null, "Chang", "EUR").Info), 6);
			Assert.Equal(114 * 151.6, (double)grid.Source.GetValueByCell(Cell(grid, null, "Chang", "JPY").Info), 6);
		}

		[Fact]
		public void CustomAggregationCountsTheValuesOverTheLimit()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.CustomAggregation.CustomAggregationControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			Assert.Equal(21.0, Value(grid.Source, grid, null, null, "Lines over"));
			Assert.Equal(7.0, grid.Source.GetValueByCell(Cell(grid, 1997, null, "Lines over").Info));
			((NumericUpDown)Get(c, "limitNumericUpDown")).Value = 40;
			// Changing the limit to 40 changes the count of lines over it from 21 to 8. The
			// Quantity sum stays 1130, so only the custom aggregate depends on the limit.
			Assert.Equal(8.0, Value(grid.Source, grid, null, null, "Lines over"));
			Assert.Equal(1130.0, Value(grid.Source, grid, null, null, "Quantity"));
		}

		[Fact]
		public void CustomGroupingPutsCountriesIntoPartsOfTheWorld()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.CustomGrouping.CustomGroupingControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			TableCell europe = Items(grid, "Part of world").Single(i => (string)i.Item == "Europe");
			// Parts of the world are listed in order, and only the countries drawn within Europe's
			// span count as its children.
			Assert.Equal(new[] { "America", "Europe" }, Items(grid, "Part of world").Select(i => i.Item));
			Assert.Equal(new[] { "France", "Germany", "UK" }, Items(grid, "Country", europe).Select(i => i.Item));
			Assert.Equal(537.0, Value(grid.Source, grid, null, "Europe", "Quantity"));
		}

		[Fact]
		public void CustomCellDrawingDrawsPercentsAsPiesAndMarksTotals()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.CustomCellDrawing.CustomCellDrawingControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			TableCell chang = Cell(grid, 1996, "Chang", "Share"), all = Cell(grid, null, null, "Share");
			// A cell's Percent equals 100 times its value divided by the grand total's value.
			Assert.Equal(100.0 * (double)grid.Source.GetValueByCell(chang.Info) / (double)grid.Source.GetValueByCell(all.Info), chang.Info.Percent, 6);
			// The bitmap reaches the grand total's bottom-right corner, so every pixel the test
			// reads lies inside it.
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(all.Bounds.Right, all.Bounds.Bottom))
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
			{
				TableCell[] cells = Cells(grid, g);
				System.Drawing.Rectangle r = all.Bounds;
				// The pixel at the centre of the square of side Height at the cell's left edge
				// must be drawn in OrangeRed.
				Assert.Equal(System.Drawing.Color.OrangeRed.ToArgb(), bitmap.GetPixel(r.X + r.Height / 2, r.Y + r.Height / 2).ToArgb());
				// The sample's handler draws a total's label itself (Handled) and leaves a product's label to the grid.
				foreach (TableCell cell in new[] { cells.First(x => x.Info.IsTotal && x.Info.XFieldItem == null && x.Info.YFieldItem != null), Cell(grid, null, "Chang", "ProductName") })
					Assert.Equal(cell.Info.IsTotal, cell.Handled);
			}
		}

		/// <summary>
		/// Collapsing every item and widening the form to 1200 pixels keeps the grand total on
		/// screen and wide enough for its text. The handler keeps the last percent cell at 100 that
		/// was drawn on a real Graphics.
		/// </summary>
		[Fact]
		public void CustomCellDrawingWritesTheGrandTotalsPercentInItsStylesColour()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.CustomCellDrawing.CustomCellDrawingControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			grid.SetAllCollapsed(true);
			c.FindForm().Width = 1200;
			DrawCellEventArgs total = null;
			grid.DrawCell += (sender, e) => { if (e.Graphics != null && e.CellInfo.Field != null && e.CellInfo.Field.ShowPercent && e.CellInfo.Percent == 100) total = e; };
			// The grid's single Panel is its drawing surface, and DrawToBitmap paints it, which
			// raises the DrawCell handler above.
			Control surface = grid.Controls.OfType<Panel>().Single();
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(surface.Width, surface.Height))
			{
				surface.DrawToBitmap(bitmap, new System.Drawing.Rectangle(System.Drawing.Point.Empty, bitmap.Size));
				// The text right of the pie, on the total's own background.
				System.Drawing.Rectangle r = total.Bounds;
				// The area searched starts right of the pie square (X + Height) and runs to the
				// cell's right edge over the full height. The style's fore colour must appear
				// there, which shows the percent text was drawn.
				Assert.Contains(total.CellStyle.ForeColor.ToArgb(), Enumerable.Range(r.X + r.Height, r.Right - r.X - r.Height).SelectMany(x => Enumerable.Range(r.Y, r.Height).Select(y => bitmap.GetPixel(x, y).ToArgb())));
				// Fore and back colours must differ, or finding the fore colour above would prove
				// nothing.
				Assert.NotEqual(total.CellStyle.ForeColor.ToArgb(), total.CellStyle.BackColor.ToArgb());
			}
		}

		[Fact]
		public void DataCubeViewListsTheSliceOfTheSelectedCell()
		{
			Control c = Open(typeof(GarteTo.Examples.Olap.DataCubeView.DataCubeViewControl));
			DataCubeGrid grid = (DataCubeGrid)Get(c, "dataCubeGrid1");
			DataGrid list = (DataGrid)Get(c, "dataGrid1");
			TableCell cell = Cell(grid, "Australia", 1996, "Sales");
			Click(grid, cell);
			// The grid's data source is an IListSource whose list is a DataView over the slice.
			DataView rows = (DataView)((System.ComponentModel.IListSource)list.DataSource).GetList();
			Assert.Equal(grid.Source.GetValueByCell(cell.Info), rows[0]["Sales"]);
			Assert.Equal("Australia", rows[0]["Country"]);
			((RadioButton)Get(c, "ySliceRadioButton")).Checked = true;
			rows = (DataView)((System.ComponentModel.IListSource)list.DataSource).GetList();
			// Switching to the Y slice relists the clicked cell's row by year, and the first year
			// carries the clicked value.
			Assert.Equal(new object[] { 1996, 1997, 1998 }, rows.Cast<DataRowView>().Select(r => r["OrderYear"]));
			Assert.Equal(grid.Source.GetValueByCell(cell.Info), rows[0]["Sales"]);
		}

		[Fact]
		public void BrowserCreatesEachSampleOnceAndGroupsKeepTheShownOne()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			TreeView tree = (TreeView)Get(form, "treeView1");
			Panel host = (Panel)Get(form, "hostPanel");
			// On showing, the browser hosts the first sample by itself.
			Control first = host.Controls[0];
			Assert.IsType<GarteTo.Examples.Olap.GettingStarted.GettingStartedControl>(first);
			// Selecting a group node leaves the shown sample in place and only updates the
			// description.
			tree.SelectedNode = tree.Nodes[1];
			Assert.Same(first, host.Controls[0]);
			Assert.Equal(((SampleTag)tree.Nodes[1].Tag).Description, ((Label)Get(form, "descriptionLabel")).Text);
			tree.SelectedNode = tree.Nodes[1].Nodes[0];
			Assert.IsType<GarteTo.Examples.Olap.Styles.StylesControl>(host.Controls[0]);
			// Going back to the first node reuses the sample instance created at start, and the
			// host still holds a single control.
			tree.SelectedNode = tree.Nodes[0];
			Assert.Same(first, host.Controls[0]);
			Assert.Single(host.Controls.Cast<Control>());
			form.Close();
		}
	}
}
