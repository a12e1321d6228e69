/*
 * Tests drive the chart samples browser and each sample control through Windows Forms: a test
 * opens a sample in a form the way the browser does, sets the sample's private controls, found by
 * reflection, as a user would, and then checks the chart elements the sample changed or the points
 * its series bound. Bound points are read through the Series' non-public Bound field and PointsOf
 * method. Drawn output is checked by rendering the viewer into a bitmap and testing pixel colours,
 * or by hit-testing with GetElementAt. Modal dialogs that a button opens are answered by a timer
 * in Click, using step functions such as FileDialog and Message. xUnit creates one instance per
 * test, so the forms kept in the list are those of one test and are disposed after it.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using Xunit;

namespace Tests
{
	/// <summary>The chart samples browser (GarteToExamplesCharts): each sample as the browser creates it, acted on through its controls.</summary>
	public class ChartsTests : IDisposable
	{
		/// <summary>The forms a test opened, closed after it (their samples' timers stop with them).</summary>
		readonly System.Collections.Generic.List<Form> forms = new System.Collections.Generic.List<Form>();

		/// <summary>
		/// xUnit calls this after each test on that test's own instance. Disposing a form also
		/// disposes the sample controls it holds.
		/// </summary>
		public void Dispose()
		{
			foreach (Form form in forms)
				form.Dispose();
		}

		/// <summary>
		/// GetField looks only at the runtime type of o, so a private field declared in a base
		/// class is not found. A missing name then makes GetValue throw NullReferenceException, and
		/// a wrong T throws InvalidCastException.
		/// </summary>
		static T F<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>
		/// Raises what a user action would by invoking protected or private handlers directly, such
		/// as OnScroll, OnMouseMove or a sample's timer1_Tick. The name must match exactly one
		/// method, or GetMethod throws AmbiguousMatchException. An exception inside the method
		/// arrives wrapped in TargetInvocationException, which the processes test catches.
		/// </summary>
		static void Call(object o, string method, params object[] args)
		{
			o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
		}

		/// <summary>Creates the sample as the browser does and shows it, so that its OnLoad runs.</summary>
		Control Open(Type type)
		{
			Form form = new Form();
			// The form is registered before the sample is created, so it is still disposed if the
			// constructor throws.
			forms.Add(form);
			// The type needs a public parameterless constructor; otherwise Activator throws.
			Control sample = (Control)Activator.CreateInstance(type);
			sample.Dock = DockStyle.Fill;
			form.Controls.Add(sample);
			form.Show();
			// Show creates the window handles, and DoEvents pumps the pending messages, so the
			// sample's load-time binding has run before the caller reads its chart.
			Application.DoEvents();
			return sample;
		}

		T Open<T>() where T : Control { return (T)Open(typeof(T)); }

		/// <summary>
		/// Every sample is expected to keep its viewer in a field named chartViewer1; on a sample
		/// without it, F throws.
		/// </summary>
		static ChartViewer Viewer(Control sample) { return F<ChartViewer>(sample, "chartViewer1"); }

		/// <summary>
		/// GetByName's result is cast with as, so an element that is missing or of another type
		/// gives null, and the caller's next member access fails instead.
		/// </summary>
		static T Get<T>(Control sample, string name) where T : class { return Viewer(sample).Chart.GetByName(name) as T; }

		/// <summary>What the sample's chart viewer draws, at the size of a browser's sample page.</summary>
		static System.Drawing.Bitmap Drawn(Control sample)
		{
			// Resizing the form and pumping messages lays the docked sample out at that size
			// before the viewer's width and height are read for the bitmap.
			sample.FindForm().Size = new System.Drawing.Size(1000, 760);
			Application.DoEvents();
			ChartViewer viewer = Viewer(sample);
			var bitmap = new System.Drawing.Bitmap(viewer.Width, viewer.Height);
			// The caller owns the bitmap. Tests that hit-test with Box or GetElementAt call Drawn
			// first and dispose the result at once, only so that the viewer has been sized and
			// drawn.
			viewer.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));
			return bitmap;
		}

		/// <summary>The parts a series is drawn in (the whole series, or one per split value): what the viewer's
		/// painter draws from (Series.Bound). No public member carries them: they are read here only.</summary>
		static object[] Parts(Series series)
		{
			// Only the field's value is known to be enumerable, so each part is kept as object and
			// read further by reflection in PartNames and PointsOf.
			return ((IEnumerable)typeof(Series).GetField("Bound", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(series)).Cast<object>().ToArray();
		}

		/// <summary>The names of a split series' parts.</summary>
		static string[] PartNames(Series series)
		{
			// Each part has a public Name field. For a split series this gives the split values in
			// the order the parts are kept, which the sorting test checks.
			return Parts(series).Select(p => (string)p.GetType().GetField("Name").GetValue(p)).ToArray();
		}

		/// <summary>The bound points of each part of a series.</summary>
		static SeriesValue[][] Bound(Series series)
		{
			// PointsOf is non-public and static, so it is invoked with a null target, once per
			// part. Index [0] of the result is the whole series when the series is not split.
			MethodInfo pointsOf = typeof(Series).GetMethod("PointsOf", BindingFlags.NonPublic | BindingFlags.Static);
			return Parts(series).Select(p => ((IEnumerable)pointsOf.Invoke(null, new[] { p })).Cast<SeriesValue>().ToArray()).ToArray();
		}

		static SeriesValue[][] Bound(Control sample, string series) { return Bound(Get<Series>(sample, series)); }

		/// <summary>Where the viewer shows an element: the bounds of the points (every second pixel) that name it.</summary>
		internal static System.Drawing.Rectangle Box(ChartViewer viewer, object element)
		{
			// Only every second pixel in each direction is sampled, so the box is accurate to
			// about two pixels and takes a quarter of the GetElementAt calls. Elements are
			// compared by reference.
			var at = (from x in Enumerable.Range(0, viewer.Width / 2) from y in Enumerable.Range(0, viewer.Height / 2)
				where viewer.GetElementAt(x * 2, y * 2) == element select new System.Drawing.Point(x * 2, y * 2)).ToArray();
			// Right and Bottom are the last matching sampled coordinates, not one past them:
			// matches at x 10 to 20 give Left 10, Right 20 and Width 10. If nothing matches, at is
			// empty and Min throws InvalidOperationException, so the element must be visible.
			return System.Drawing.Rectangle.FromLTRB(at.Min(p => p.X), at.Min(p => p.Y), at.Max(p => p.X), at.Max(p => p.Y));
		}

		/// <summary>All series of a chart, through its element tree.</summary>
		static Series[] AllSeries(Composite parent)
		{
			// The walk is depth first: an element is taken if it is a series, and if it is a
			// composite its descendants follow it, so series nested inside areas are found too.
			return parent.Elements.Cast<Element>().SelectMany(e => (e is Series ? new[] { (Series)e } : new Series[0]).Concat(e is Composite ? AllSeries((Composite)e) : new Series[0])).ToArray();
		}

		[Fact]
		public void BrowserShowsTheSelectedSampleAndEnablesRunDesignerForBaseUserControls()
		{
			SampleCenter center = new SampleCenter();
			forms.Add(center);
			center.Show();
			Application.DoEvents();
			TreeView tree = F<TreeView>(center, "treeView1");
			Button designer = F<Button>(center, "runDesignerButton");
			Panel host = F<Panel>(center, "hostPanel");
			// The tree's sample nodes sit at the second and third levels, under each root and
			// under their children. They are flattened here so that a sample can be found by its
			// node text.
			TreeNode[] nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Concat(n.Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()))).ToArray();

			// Selecting a node makes the browser replace the host panel's content with that
			// sample, which is then host.Controls[0].
			tree.SelectedNode = nodes.First(n => n.Text == "GridLines Example");
			Assert.IsType<GarteTo.Examples.Charts.ChartsElementsUsing.GridLinesExample>(host.Controls[0]);
			Assert.True(designer.Enabled);
			// The node text is matched exactly as the tree spells it.
			tree.SelectedNode = nodes.First(n => n.Text == "Ocilloscope");
			Assert.IsType<GarteTo.Examples.Charts.Features.Oscilloscope>(host.Controls[0]);
			Assert.False(designer.Enabled);
		}

		[Fact]
		public void DisplaySamplesBindTheirData()
		{
			string[] names = { "ChartTypes.Line", "ChartTypes.StepLine", "ChartTypes.Spline", "ChartTypes.Points", "ChartTypes.Buble", "ChartTypes.Area",
				"ChartTypes.SplineArea", "ChartTypes.StackedArea", "ChartTypes.Stacked100Area", "ChartTypes.MultiSeries1", "ChartTypes.Tank",
				"ChartTypes.Level", "ChartTypes.SpectrumAnalyser", "ChartTypes.Thermometer", "ChartsElementsUsing.MultiAxis",
				"ChartsElementsUsing.MultiValueLabels", "ChartsElementsUsing.MultiGridLines", "ChartsElementsUsing.MultiTicks",
				"ChartsElementsUsing.MultiTitle", "DataSources.CustomBusinessObject" };
			foreach (string name in names)
			{
				// Names are relative to GarteTo.Examples.Charts. GetType is called with
				// throwOnError true, so a misspelled name throws instead of giving null.
				Control sample = Open(typeof(SampleCenter).Assembly.GetType("GarteTo.Examples.Charts." + name, true));
				Series[] all = AllSeries(Viewer(sample).Chart);
				// Every sample must have at least one series, and every series a non-empty first
				// part. The sample and series names are passed as assertion messages to show which
				// one failed.
				Assert.True(all.Length > 0, name);
				foreach (Series series in all)
					Assert.True(Bound(series)[0].Length > 0, name + " " + series.Name);
			}
			// Buble binds Radius to Y * 20; Custom business object sums the sales per year (getYear(Date)).
			Assert.Equal(10 * 20.0, Bound(Open(typeof(GarteTo.Examples.Charts.ChartTypes.Buble)), "Series1")[0].Max(p => p.Radius));
			SeriesValue[] years = Bound(Open<GarteTo.Examples.Charts.DataSources.CustomBusinessObject>(), "Series1")[0];
			// The arguments are compared as boxed objects, so years bound as any type other than
			// int would not be equal.
			Assert.Equal(new object[] { 2003, 2004, 2005, 2006 }, years.Select(p => p.Argument).ToArray());
			Assert.Equal(new double[] { 125, 190, 700, 740 }, years.Select(p => p.Value).ToArray());
		}

		[Fact]
		public void BarViewTypeComboBoxesSetTheViewsOfBothSeries()
		{
			foreach (Type type in new[] { typeof(GarteTo.Examples.Charts.ChartTypes.Bar), typeof(GarteTo.Examples.Charts.ChartTypes.StackedBar), typeof(GarteTo.Examples.Charts.ChartTypes.Stacked100Bar) })
			{
				Control sample = Open(type);
				ComboBox box = F<ComboBox>(sample, "viewTypes");
				// Setting SelectedItem raises the combo's selection events synchronously, so both
				// views have changed before the asserts run.
				box.SelectedItem = ViewType.Cylinder;
				Assert.Equal(ViewType.Cylinder, ((BarSeriesViewBase)Get<Series>(sample, "Series1").View).ViewType);
				Assert.Equal(ViewType.Cylinder, ((BarSeriesViewBase)Get<Series>(sample, "Series2").View).ViewType);
			}
		}

		[Fact]
		public void PieTrackBarsAndPlacingType()
		{
			var pie = Open<GarteTo.Examples.Charts.ChartTypes.Pie>();
			F<TrackBar>(pie, "radiusTrackBar").Value = 60;
			F<TrackBar>(pie, "internalTrackBar").Value = 25;
			// Setting Value raises ValueChanged but not Scroll. OnScroll is called on the angle
			// track bar so that a handler reading the angle on Scroll runs as it would after a
			// drag.
			F<TrackBar>(pie, "angleTrackBar").Value = 90;
			Call(F<TrackBar>(pie, "angleTrackBar"), "OnScroll", EventArgs.Empty);
			PieSeriesView view = (PieSeriesView)Get<Series>(pie, "Series1").View;
			Assert.Equal(new SmartValue(SmartValueKind.Percent, 60), view.Radius);
			// The radius bar's 60 is kept as a percent SmartValue, while the internal bar's 25
			// becomes the fraction 0.25 (25 / 100).
			Assert.Equal(0.25, view.InternalRadius);
			Assert.Equal(90, view.StartAngle);

			var types = Open<GarteTo.Examples.Charts.ChartTypes.PieViewTypes>();
			F<ComboBox>(types, "viewTypes").SelectedItem = PieSeriesPlacingType.Separated;
			Assert.Equal(PieSeriesPlacingType.Separated, ((PieSeriesView)Get<Series>(types, "Series2").View).PlacingType);
		}

		[Fact]
		public void ReductionComboBoxesSetTheFinancialViews()
		{
			var stock = Open<GarteTo.Examples.Charts.ChartTypes.Stock>();
			// The stock sample's Series2 already has Switch before any control is touched.
			Assert.Equal(ReductionValue.Switch, ((FinancialSeriesViewBase)Get<Series>(stock, "Series2").View).ReductionValue);
			var candles = Open<GarteTo.Examples.Charts.ChartTypes.CandleStick>();
			F<ComboBox>(candles, "reductionComboBox").SelectedItem = ReductionValue.Switch;
			Assert.Equal(ReductionValue.Switch, ((FinancialSeriesViewBase)Get<Series>(candles, "Series1").View).ReductionValue);
			// Changing the reduction leaves the number of bound points unchanged at 11.
			Assert.Equal(11, Bound(candles, "Series1")[0].Length);
		}

		[Fact]
		public void AxisCrossValuesReverseAndDirections()
		{
			var sample = Open<GarteTo.Examples.Charts.ChartsElementsUsing.AxisExample>();
			Axis x = Get<Axis>(sample, "AxisX"), y = Get<Axis>(sample, "AxisY");
			F<TrackBar>(sample, "trackBarX").Value = 40;
			F<CheckBox>(sample, "invertXCheckBox").Checked = true;
			Assert.True(x.Reverse);
			// Only the sum is checked against the track bar's 40, so the sample may move either
			// axis's cross value. For example, X at 0 and Y at 40 pass.
			Assert.Equal(40, x.CrossValue.Value + y.CrossValue.Value);
			F<CheckBox>(sample, "reverseAxisCheckBox").Checked = true;
			// The reverse check box swaps the axes: AxisX takes direction Y and AxisY takes
			// direction X.
			Assert.Equal(AxisDirection.Y, x.Direction);
			Assert.Equal(AxisDirection.X, y.Direction);
		}

		[Fact]
		public void LegendControls()
		{
			var sample = Open<GarteTo.Examples.Charts.ChartsElementsUsing.Legend>();
			GarteTo.Charts.Legend legend = Get<GarteTo.Charts.Legend>(sample, "Legend1");
			F<ComboBox>(sample, "dockingTypeComboBox").SelectedItem = DockingType.Right;
			F<NumericUpDown>(sample, "columnsCountNumericUpDown").Value = 3;
			F<CheckBox>(sample, "showValuesCheckBox").Checked = false;
			Assert.Equal(DockingType.Right, legend.DockingType);
			Assert.Equal(3, legend.ColumnsCount);
			// With values hidden, Series2 shows only its title in the legend, and Series1 still
			// binds its 4 points.
			Assert.Equal(DisplayingInLegendType.Title, Get<Series>(sample, "Series2").DisplayingInLegendType);
			Assert.Equal(4, Bound(sample, "Series1")[0].Length);
		}

		[Fact]
		public void ValueLabelsControlsAndFormula()
		{
			var sample = Open<GarteTo.Examples.Charts.ChartsElementsUsing.ValueLabelsExample>();
			ValueLabels labels = Get<ValueLabels>(sample, "ValueLabels1");
			F<ComboBox>(sample, "positionComboBox").SelectedItem = LabelsPosition.Center;
			F<NumericUpDown>(sample, "distanceNumericUpDown").Value = 20;
			F<NumericUpDown>(sample, "angleNumericUpDown").Value = 40;
			F<CheckBox>(sample, "formulaCheckBox").Checked = true;
			F<Button>(sample, "formulaOKbutton").PerformClick();
			Assert.Equal(LabelsPosition.Center, labels.Position);
			Assert.Equal(20, labels.Distance);
			Assert.Equal(40, labels.Angle);
			// The applied formula must equal whatever text the box already held when OK was
			// pressed.
			Assert.Equal(F<TextBox>(sample, "formulaTextBox").Text, labels.Formula);
			// An incomplete formula must be refused with a message box. Message answers the box,
			// and only the fact that a message appeared is checked.
			F<TextBox>(sample, "formulaTextBox").Text = "Value &";
			string message = null;
			Click(F<Button>(sample, "formulaOKbutton"), Message(m => message = m));
			Assert.NotNull(message);
		}

		[Fact]
		public void ScaleLabelsControlsSetTheChosenAxisLabels()
		{
			var sample = Open<GarteTo.Examples.Charts.ChartsElementsUsing.ScaleLabelsExample>();
			// Checking the Y radio button points the sample's controls at the Y axis labels, which
			// are read next.
			F<RadioButton>(sample, "yScaleRadioButton").Checked = true;
			ScaleLabels labels = Get<ScaleLabels>(sample, "ScaleLabelsY");
			F<ComboBox>(sample, "maxLimitComboBox").Text = "50%";
			// A number is typed one key at a time: its decimal point stays in the box.
			F<ComboBox>(sample, "minLimitComboBox").Text = "2.";
			Assert.Equal("2.", F<ComboBox>(sample, "minLimitComboBox").Text);
			F<NumericUpDown>(sample, "divisionsNumericUpDown").Value = 7;
			// The box is toggled against the labels' current value, so the change is a real one
			// whichever way the sample starts. The assert below then compares the labels with the
			// box's final state.
			F<CheckBox>(sample, "useRoundValuesCheckBox").Checked = !labels.UseRoundValues;
			Assert.Equal(new SmartValue(SmartValueKind.Percent, 50), labels.MaxLimit);
			Assert.Equal(7, labels.Divisions);
			Assert.Equal(F<CheckBox>(sample, "useRoundValuesCheckBox").Checked, labels.UseRoundValues);
		}

		[Fact]
		public void GridLinesTicksAndTitleControls()
		{
			var grid = Open<GarteTo.Examples.Charts.ChartsElementsUsing.GridLinesExample>();
			F<NumericUpDown>(grid, "stepNumericUpDown").Value = 7;
			F<NumericUpDown>(grid, "subLinesCountNumericUpDown").Value = 2;
			// The step is read through its Value, and the sub-line count is stored as given.
			Assert.Equal(7, Get<GridLines>(grid, "GridLines1").Step.Value);
			Assert.Equal(2, Get<GridLines>(grid, "GridLines1").SubLinesCount);

			var ticks = Open<GarteTo.Examples.Charts.ChartsElementsUsing.TicksExample>();
			F<NumericUpDown>(ticks, "subDivisionsNumericUpDown").Value = 3;
			F<NumericUpDown>(ticks, "tickLengthNumericUpDown").Value = 50;
			Assert.Equal(3, Get<Ticks>(ticks, "Ticks1").SubDivisions);
			Assert.Equal(50, Get<Ticks>(ticks, "Ticks1").Length);

			var title = Open<GarteTo.Examples.Charts.ChartsElementsUsing.TitleExample>();
			// With Dock None the title stands at its own Center, over the plot.
			Drawn(title).Dispose();
			var center = Get<Title>(title, "Title1").Center;
			Assert.Same(Get<Title>(title, "Title1"), Viewer(title).GetElementAt((int)(center.X / 3.125), (int)(center.Y / 3.125 + 4)));
			F<ComboBox>(title, "dockComboBox").SelectedItem = DockingType.Left;
			F<NumericUpDown>(title, "angleNumericUpDown").Value = 90;
			Assert.Equal(DockingType.Left, Get<Title>(title, "Title1").DockingType);
			Assert.Equal(90, Get<Title>(title, "Title1").TextAngle);
		}

		[Fact]
		public void GridEditsRebindSumAndSplit()
		{
			var linear = Open<GarteTo.Examples.Charts.DataSources.LinearDataSource>();
			DataTable table = F<DataTable>(linear, "dataTable1");
			// Editing a DataTable cell raises the table's change events. The series is rebound
			// from them without any Reload, so the next Bound reads 42.
			table.Rows[0]["Value"] = 42.0;
			Assert.Equal(42, Bound(linear, "Series1")[0][0].Value);

			var aggregate = Open<GarteTo.Examples.Charts.DataSources.AggregateDataSource>();
			// The aggregate sums Value per argument, giving two points, 9 and 13. Adding the row
			// ("B", 1) raises the second to 14, so B is the second argument.
			Assert.Equal(new double[] { 9, 13 }, Bound(aggregate, "Series1")[0].Select(p => p.Value).ToArray());
			F<DataTable>(aggregate, "dataTable1").Rows.Add("B", 1.0);
			Assert.Equal(new double[] { 9, 14 }, Bound(aggregate, "Series1")[0].Select(p => p.Value).ToArray());

			var grouping = Open<GarteTo.Examples.Charts.DataSources.GrouppingExample>();
			Assert.Equal(new[] { "A", "B", "C" }, PartNames(Get<Series>(grouping, "Series1")));
			// A new split value, D, adds a fourth part. This holds only while row 0's former split
			// value still has other rows; otherwise that part would vanish and the count would
			// stay 3.
			F<DataTable>(grouping, "dataTable1").Rows[0]["Splitter"] = "D";
			Assert.Equal(4, Bound(grouping, "Series1").Length);
		}

		[Fact]
		public void SortingOrdersPointsAndSplitSeries()
		{
			var sample = Open<GarteTo.Examples.Charts.DataSources.SortingExample>();
			Series series = Get<Series>(sample, "Series1");
			// At first the split parts come in descending order: C, B, A.
			Assert.Equal(new[] { "C", "B", "A" }, PartNames(series));
			// The series sort orders the parts, and the values sort orders the points within each
			// part; both are set to ascending here.
			F<ComboBox>(sample, "seriesSortComboBox").SelectedItem = SortingType.Ascending;
			F<ComboBox>(sample, "valuesComboBox").SelectedItem = SortingType.Ascending;
			Assert.Equal(new[] { "A", "B", "C" }, PartNames(series));
			// Setting row 1 to 1 makes it the smallest point of the first part, which then reads
			// 1, 4, so that part holds two points.
			F<DataTable>(sample, "dataTable1").Rows[1]["Value"] = 1.0;
			Assert.Equal(new double[] { 1, 4 }, Bound(sample, "Series1")[0].Select(p => p.Value).ToArray());
			// After the edit every part must still be in value order, so rebinding keeps the
			// chosen sort.
			foreach (SeriesValue[] part in Bound(sample, "Series1"))
				Assert.Equal(part.OrderBy(p => p.Value).ToArray(), part);
		}

		[Fact]
		public void InteractiveNamesAndSelectsTheElementUnderTheMouse()
		{
			var sample = Open<GarteTo.Examples.Charts.Features.Interactive>();
			ChartViewer viewer = Viewer(sample);
			// Refresh paints synchronously, so the elements are laid out before the mouse events
			// are hit-tested.
			viewer.Refresh();
			// The point at the horizontal centre and y 8 lies in the band at the top where the
			// title stands. The handlers are called directly with synthetic mouse arguments.
			Call(viewer, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, viewer.Width / 2, 8, 0));
			// The info label names the element under the mouse in single quotes.
			Assert.Contains("'Title'", F<System.Windows.Forms.Label>(sample, "infoLabel").Text);
			Call(viewer, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, viewer.Width / 2, 8, 0));
			Assert.Same(viewer.Chart.GetByName("Title"), F<PropertyGrid>(sample, "propertyGrid").SelectedObject);
			// The custom labels, which have no values, stand evenly along the whole axis.
			Drawn(sample).Dispose();
			// A column counts if any sampled row in it hits CustomLabelsX, and more than half of
			// the viewer's columns must count.
			Assert.True(Enumerable.Range(0, viewer.Width).Count(x => Enumerable.Range(0, viewer.Height / 2).Any(y => viewer.GetElementAt(x, y * 2) == viewer.Chart.GetByName("CustomLabelsX"))) > viewer.Width / 2);
			// They stand off the axes by their distance, clear of the scale's numbers: left of them on Y, below them on X.
			Assert.True(Box(viewer, viewer.Chart.GetByName("CustomLabelsY")).Right < Box(viewer, viewer.Chart.GetByName("ScaleLabelsY")).Left);
			Assert.True(Box(viewer, viewer.Chart.GetByName("CustomLabelsX")).Top > Box(viewer, viewer.Chart.GetByName("ScaleLabelsX")).Bottom);
		}

		/// <summary>Clicks the button; a timer answers the modal forms it opens, the newest first, each with the
		/// next step (a form no step is left for is closed, and fails the test).</summary>
		static void Click(Button button, params Func<Form, bool>[] steps)
		{
			// Steps are used in order. A step returns false for a form that is not its kind, and
			// it is tried again on a later tick. The Windows Forms timer ticks on the UI thread
			// inside the dialog's own message loop, so it runs while PerformClick is still blocked
			// in ShowDialog.
			var queue = new System.Collections.Generic.Queue<Func<Form, bool>>(steps);
			string unexpected = null;
			using (Timer timer = new Timer { Interval = 50, Enabled = true })
			{
				timer.Tick += delegate
				{
					// OpenForms is in opening order, so the last visible modal form is the newest
					// dialog. The tests' own forms are opened with Show, are not modal, and are
					// never picked.
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
					if (top != null && queue.Count == 0)
					{
						// A dialog with no step left is recorded by its title and closed so that
						// the click can return. The Null assert below then fails with that title.
						unexpected = top.Text;
						top.Close();
					}
					else if (top != null && queue.Peek()(top))
						queue.Dequeue();
				};
				// This returns only once every dialog the click opened has closed. If a step never
				// accepts its dialog, the click never returns and the test hangs.
				button.PerformClick();
			}
			// A dialog that never appeared leaves its step in the queue, which fails here.
			Assert.Empty(queue);
			Assert.Null(unexpected);
		}

		/// <summary>Answers Mono's file dialog with the path.</summary>
		static Func<Form, bool> FileDialog(string path)
		{
			return f =>
			{
				FieldInfo owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
				// Mono's file dialog form keeps the FileDialog component in a private owner field.
				// A form without that field, or with another kind of owner, is declined so that
				// the next tick can try again.
				if (owner == null || !(owner.GetValue(f) is FileDialog))
					return false;
				Func<string, object> field = name => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner.GetValue(f));
				((ComboBox)field("fileNameComboBox")).Text = path;
				((Button)field("openSaveButton")).PerformClick();
				return true;
			};
		}

		/// <summary>Reads a message box's text and closes it.</summary>
		static Func<Form, bool> Message(Action<string> read)
		{
			return f =>
			{
				// The form is recognised by its runtime type name, MessageBoxForm, and its text is
				// taken from the private msgbox_text field before the form is closed.
				if (f.GetType().Name != "MessageBoxForm")
					return false;
				read((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
				f.Close();
				return true;
			};
		}

		/// <summary>The pixels of a picture's rows from one to another.</summary>
		static int[] Pixels(System.Drawing.Bitmap bitmap, int from, int to)
		{
			// From is inclusive and to is exclusive, read row by row: index i maps to x = i %
			// Width and y = i / Width. With width 100, from 2 and to 3, i runs 200 to 299, the 100
			// pixels of row 2. Colours are returned as ARGB ints, so whole arrays compare with
			// Assert.Equal.
			return Enumerable.Range(from * bitmap.Width, (to - from) * bitmap.Width).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb()).ToArray();
		}

		/// <summary>What the viewer shows.</summary>
		internal static int[] Picture(ChartViewer viewer)
		{
			using (var bitmap = new System.Drawing.Bitmap(viewer.Width, viewer.Height))
			{
				// Unlike Drawn, this calls the viewer's OnPaint on a bitmap at its current size
				// without resizing the form. The Graphics is disposed before the pixels are read.
				using (var g = System.Drawing.Graphics.FromImage(bitmap))
					Call(viewer, "OnPaint", new PaintEventArgs(g, viewer.ClientRectangle));
				return Pixels(bitmap, 0, bitmap.Height);
			}
		}

		[Fact]
		public void SerializationOpensTheSavedChartBackAndReportsAFileThatIsNoChart()
		{
			var sample = Open<GarteTo.Examples.Charts.Features.Serialization>();
			ChartViewer viewer = Viewer(sample);
			// A fresh directory named by a GUID holds both files and is deleted whole in finally,
			// even when an assert fails.
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), saved = Path.Combine(dir, "sales.chart"), text = Path.Combine(dir, "text.chart");
			Directory.CreateDirectory(dir);
			try
			{
				// The picture taken before saving is the reference. After the title is changed and
				// the saved file is opened again, both the title text and every pixel must match
				// it.
				int[] shown = Picture(viewer);
				Click(F<Button>(sample, "serializationButton"), FileDialog(saved));
				Get<Title>(sample, "Title1").Text = "Changed";
				Click(F<Button>(sample, "deserializationButton"), FileDialog(saved));
				Assert.Equal("Sales by years", Get<Title>(sample, "Title1").Text);
				Assert.Equal(shown, Picture(viewer));

				// Plain text that is no chart. Opening it must show a message naming the path and
				// must leave the viewer holding the same chart object.
				File.WriteAllText(text, "Sales by years");
				Chart chart = viewer.Chart;
				string message = null;
				Click(F<Button>(sample, "deserializationButton"), FileDialog(text), Message(m => message = m));
				Assert.Contains(text, message);
				Assert.Same(chart, viewer.Chart);
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void ExportWritesThePictureOfTheChart()
		{
			var sample = Open<GarteTo.Examples.Charts.Features.PrintAndExport>();
			ChartViewer viewer = Viewer(sample);
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
			try
			{
				Click(F<Button>(sample, "exportButton"), FileDialog(file));
				// The picture as shown, but for the "Unregistered" note at its foot.
				int rows = viewer.Height - viewer.Font.Height - 2;
				using (var written = new System.Drawing.Bitmap(file))
					Assert.Equal(Picture(viewer).Take(viewer.Width * rows), Pixels(written, 0, rows));
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void PrintNotesThatNoPrinterIsInstalled()
		{
			string message = null;
			Click(F<Button>(Open<GarteTo.Examples.Charts.Features.PrintAndExport>(), "printButton"), Message(m => message = m));
			// This expects a machine with no printers installed, and it compares the message text
			// exactly.
			Assert.Equal("No printers are installed.", message);
		}

		[Fact]
		public void TypedExpressionIsDrawnAlsoAfterABadOne()
		{
			// Builds a step that answers the expression editor: it sets the typed text and clicks
			// the editor's button labelled OK.
			Func<string, Func<Form, bool>> editor = text => f =>
			{
				var form = f as GarteTo.Framework.Expressions.Design.ExpressionEditorForm;
				if (form == null)
					return false;
				form.Expression = text;
				form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
				return true;
			};
			var sample = Open<GarteTo.Examples.Charts.Features.Expression>();
			string message = null;
			// The text has an extra closing parenthesis. The editor is answered first, and then
			// the sample's error message must quote the bad text.
			Click(F<Button>(sample, "button1"), editor("sin(X))"), Message(m => message = m));
			Assert.Contains("sin(X))", message);
			// A valid expression must still be applied after the failed one.
			Click(F<Button>(sample, "button1"), editor("X * 2"));
			// The first point of X * 2 is -2π, so the series starts at X = -π. The values are
			// compared to 6 decimal places.
			Assert.Equal(-Math.PI * 2, Bound(sample, "Series1")[0][0].Value, 6);
			Assert.Equal("X * 2", Get<Title>(sample, "Title1").Text);
		}

		[Fact]
		public void OscilloscopeAddsPointsWhileShown()
		{
			var sample = Open<GarteTo.Examples.Charts.Features.Oscilloscope>();
			// The tick handler is called directly instead of waiting for the timer, with the
			// sample as the sender.
			Call(sample, "timer1_Tick", sample, EventArgs.Empty);
			SeriesValue[] before = Bound(sample, "Series1")[0];
			Call(sample, "timer1_Tick", sample, EventArgs.Empty);
			SeriesValue[] after = Bound(sample, "Series1")[0];
			Assert.Equal(200, after.Length);
			// The point that was second before the tick is now first, so each tick moves the data
			// along by one point. The series then holds 200 points.
			Assert.Equal(before[1].Value, after[0].Value);
			// The X axis maximum matches the 200 points.
			Assert.Equal(200, Get<Axis>(sample, "AxisX").MaxValue.Value);
		}

		[Fact]
		public void RunDesignerOkAppliesTheEditedCopy()
		{
			var sample = Open<GarteTo.Examples.Charts.ChartTypes.Bar>();
			ChartViewer viewer = Viewer(sample);
			Chart before = viewer.Chart;
			// RunDesigner shows the designer modally, so this timer, ticking inside its message
			// loop, finds it by title. The timer renames the chart in its property grid, then
			// closes it with OK.
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				Form designer = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Chart Designer");
				if (designer == null)
					return;
				timer.Stop();
				PropertyGrid grid = designer.Controls.OfType<PropertyGrid>().First();
				((Chart)grid.SelectedObject).Name = "Edited";
				// Setting DialogResult on a modal form closes it, and ShowDialog returns that
				// result.
				designer.DialogResult = DialogResult.OK;
			};
			timer.Start();
			// GetMethod without flags finds only public members, so RunDesigner must be public and
			// parameterless.
			sample.GetType().GetMethod("RunDesigner").Invoke(sample, null);
			// The viewer must hold a new chart object, the edited copy, rather than the original
			// changed in place. That copy still binds Series1's 6 points.
			Assert.NotSame(before, viewer.Chart);
			Assert.Equal("Edited", viewer.Chart.Name);
			Assert.Equal(6, Bound(sample, "Series1")[0].Length);
		}
		[Fact]
		public void SamplesOfDataSetsNestedListsAreasAndProcessesBindTheirData()
		{
			SeriesValue[] years = Bound(Open<GarteTo.Examples.Charts.GettingStarted.GettingStartedControl>(), "Series1")[0];
			Assert.Equal(new double[] { 125, 190, 430, 510 }, years.Select(p => p.Value).ToArray());
			var thermometers = Open<GarteTo.Examples.Charts.ChartTypes.Thermometers>();
			Assert.Equal(33, Bound(thermometers, "Series3")[0].Max(p => p.Value));
			var areas = Open<GarteTo.Examples.Charts.ChartsElementsUsing.MultiArea>();
			// Both chart areas sit directly among the chart's top-level elements.
			Assert.Equal(2, Viewer(areas).Chart.Elements.OfType<ChartArea>().Count());
			Assert.Equal(6, Bound(areas, "Series2")[0].Length);
			SeriesValue[] works = Bound(Open<GarteTo.Examples.Charts.DataSources.NestedDataSource>(), "Series1")[0];
			Assert.Equal(new object[] { "Design", "Coding", "Testing" }, works.Select(p => p.Argument).ToArray());
			Assert.Equal(new double[] { 20, 54, 26 }, works.Select(p => p.Value).ToArray());
			// The processes are read again as the sample's timer does, until a list is bound whole: one
			// that ended while its list was bound (other programs start and end meanwhile) fails that binding.
			var processes = Open<GarteTo.Examples.Charts.DataSources.SystemBusinessObject>();
			for (int tries = 0; ; tries++)
				try { Call(processes, "UpdateData"); break; }
				catch (TargetInvocationException) when (tries < 5) { }
			Assert.NotEmpty(Bound(processes, "Series1")[0]);
			// The process names stand on the vertical axis, which the series names by a forward id reference.
			Assert.Same(Get<Axis>(processes, "AxisY"), Get<Series>(processes, "Series1").ArgumentAxis);
		}

		[Fact]
		public void TwoDataSetsRebindOnEdits()
		{
			var sample = Open<GarteTo.Examples.Charts.DataSources.MultiDataSorcesExample>();
			// Only Series2 reads the second table. Series1, bound to the other data set, keeps its
			// first value of 4.
			F<DataTable>(sample, "dataTable2").Rows[0]["Value"] = 11.0;
			Assert.Equal(11, Bound(sample, "Series2")[0][0].Value);
			Assert.Equal(4, Bound(sample, "Series1")[0][0].Value);
		}

		[Fact]
		public void CheckBoxesHideElementsAndTheGridEditsCustomLabels()
		{
			var all = Open<GarteTo.Examples.Charts.ChartsElementsUsing.AllElementsUsing>();
			F<CheckBox>(all, "legendCheckBox").Checked = false;
			F<CheckBox>(all, "axisYCheckBox").Checked = false;
			Assert.False(Get<GarteTo.Charts.Legend>(all, "Legend1").Visible);
			Assert.False(Get<Axis>(all, "AxisY").Visible);
			// Only the elements whose boxes were unchecked are hidden; the title stays visible.
			Assert.True(Get<Title>(all, "Title1").Visible);

			var custom = Open<GarteTo.Examples.Charts.ChartsElementsUsing.CustomLabelsExample>();
			// Editing a Text cell of the labels table rewrites the custom labels, in row order.
			F<DataTable>(custom, "labelsTable").Rows[1]["Text"] = "Spring!";
			TextItemCollection labels = Get<CustomLabels>(custom, "CustomLabels1").Labels;
			Assert.Equal(new[] { "Winter", "Spring!", "Summer", "Autumn" }, labels.Select(l => l.Text).ToArray());
		}

		[Fact]
		public void AdoSampleFillsItsDataSetFromNorthWind()
		{
			var sample = Open<GarteTo.Examples.Charts.DataSources.AdoDataSource>();
			// The cast requires that the grid be bound to the filled DataTable itself.
			DataTable table = (DataTable)F<DataGrid>(sample, "dataGrid1").DataSource;
			Assert.True(table.Rows.Count > 0);
			SeriesValue[][] parts = Bound(sample, "Series1");
			// There must be as many parts as distinct Splitter values. The bound values must also
			// sum to the table's Value total, so every row is bound exactly once.
			Assert.Equal(table.Rows.Cast<DataRow>().Select(r => r["Splitter"]).Distinct().Count(), parts.Length);
			Assert.Equal(table.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["Value"])), parts.Sum(p => p.Sum(v => v.Value)));
		}

		[Fact]
		public void ChosenLanguageTranslatesTheChartTexts()
		{
			var sample = Open<GarteTo.Examples.Charts.Features.LocalizationExample>();
			ListBox list = F<ListBox>(sample, "listBox1");
			// Index 1 (Deutsch) translates the title. Index 0 must bring back the English texts,
			// including the scale title.
			Assert.Equal(new[] { "Default", "Deutsch" }, list.Items.Cast<object>().Select(i => i.ToString()));
			list.SelectedIndex = 1;
			Assert.Equal("Umsatz nach Jahren", Get<Title>(sample, "Title1").Text);
			list.SelectedIndex = 0;
			Assert.Equal("Sales by years", Get<Title>(sample, "Title1").Text);
			Assert.Equal("Years", Get<ScaleTitle>(sample, "ScaleTitle1").Text);
		}

		[Fact]
		public void CubeSlicesFeedTheChart()
		{
			var sample = Open<GarteTo.Examples.Charts.UsingWithOLAP.DataCubeViewControl>();
			SeriesValue[] countries = Bound(sample, "Series1")[0];
			Assert.Equal(new object[] { "France", "Germany", "UK", "USA" }, countries.Select(p => p.Argument).ToArray());
			Assert.Equal(new double[] { 440, 620, 330, 840 }, countries.Select(p => p.Value).ToArray());
			// SetSlice(false) switches the chart from countries to years. Both slices total 2230:
			// 440 + 620 + 330 + 840, and 670 + 740 + 820.
			Call(sample, "SetSlice", false);
			SeriesValue[] years = Bound(sample, "Series1")[0];
			Assert.Equal(new object[] { 2004, 2005, 2006 }, years.Select(p => p.Argument).ToArray());
			Assert.Equal(new double[] { 670, 740, 820 }, years.Select(p => p.Value).ToArray());
		}

		[Fact]
		public void DashboardGaugeShowsTheChosenMonth()
		{
			var sample = Open<GarteTo.Examples.Charts.Dashboard.DashboardUsing>();
			Assert.Equal(180, Get<Slider>(sample, "Slider1").Value);
			// Index 2 is the third month: the slider moves from 180 to 90, and the label numbers
			// months from 1.
			F<ComboBox>(sample, "monthComboBox").SelectedIndex = 2;
			Assert.Equal(90, Get<Slider>(sample, "Slider1").Value);
			Assert.Equal("Month 3: 90", Get<GarteTo.Instrumentation.Model.Label>(sample, "Label1").Text);
			Assert.Equal(6, Bound(sample, "Series1")[0].Length);
		}

		static ChartViewer[] Pages(Control sample)
		{
			// Report pages are the controls in reportPanel. Only viewers placed directly on a page
			// are collected, one level deep.
			return F<Panel>(sample, "reportPanel").Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<ChartViewer>()).ToArray();
		}

		[Fact]
		public void ReportsShowChartPagesAndOpenTheirTemplate()
		{
			var byType = Open<GarteTo.Examples.Charts.UsingInRSS.ChartInRSS>();
			DataTable sales = F<DataSet>(byType, "dataSet1").Tables["Sales"];
			// There is one chart page per distinct category. The quantities of all pages' Series1
			// together must equal the table's Quantity total, so each row is counted on exactly
			// one page.
			Assert.Equal(sales.Rows.Cast<DataRow>().Select(r => r["Category"]).Distinct().Count(), Pages(byType).Length);
			Assert.Equal(sales.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["Quantity"])),
				Pages(byType).Sum(v => Bound((Series)v.Chart.GetByName("Series1")).Sum(p => p.Sum(x => x.Value))));

			var types = Open<GarteTo.Examples.Charts.UsingInRSS.ChartsTypesInRSS>();
			// The pages must come in the order bar, line, area, pie, identified by their views'
			// type names.
			Assert.Equal(new[] { "BarSeriesView", "LineSeriesView", "AreaSeriesView", "PieSeriesView" },
				Pages(types).Select(v => ((Series)v.Chart.GetByName("Series1")).View.GetType().Name).ToArray());

			var olap = Open<GarteTo.Examples.Charts.UsingInRSS.ChartAndOlapInRSS>();
			ChartViewer chart = Pages(olap).Single();
			SeriesValue[] countries = Bound((Series)chart.Chart.GetByName("Series1"))[0];
			DataTable rows = F<DataSet>(olap, "dataSet1").Tables["Sales"];
			// The single chart's Germany point must equal the sum of Germany's rows. Every
			// argument is cast to string, so a non-string argument would throw.
			Assert.Equal(rows.Rows.Cast<DataRow>().Where(r => (string)r["Country"] == "Germany").Sum(r => Convert.ToDouble(r["Quantity"])),
				countries.Single(p => (string)p.Argument == "Germany").Value);

			string template = null;
			Timer timer = new Timer { Interval = 200 };
			// The report designer opens modally from designButton. The timer records the
			// document's name, its data source names and its item type names, joined as
			// name:sources:items, and then cancels the designer.
			timer.Tick += delegate
			{
				var designer = Application.OpenForms.OfType<GarteTo.Reporting.Designer.DesignerForm>().FirstOrDefault();
				if (designer == null)
					return;
				timer.Stop();
				template = designer.Designer.Document.Name + ":" + string.Join(",", designer.Designer.Document.DataSources.Select(d => d.Name))
					+ ":" + string.Join(",", designer.Designer.Document.Items.Select(i => i.GetType().Name));
				designer.DialogResult = DialogResult.Cancel;
			};
			timer.Start();
			F<Button>(olap, "designButton").PerformClick();
			Assert.Equal("Sales cube:Sales:Chart", template);
		}
	
		[Fact]
		public void FillsWithoutAColourLeaveTheChartReadable()
		{
			// The stream leaves the chart's fill without a colour.
			var stock = Open<GarteTo.Examples.Charts.ChartTypes.Stock>();
			using (var drawn = Drawn(stock))
				Assert.Equal(System.Drawing.Color.White.ToArgb(), drawn.GetPixel(3, 3).ToArgb());
			// "Date" stands whole below both rows of dates.
			ChartViewer viewer = Viewer(stock);
			System.Drawing.Rectangle title = Box(viewer, Get<ScaleTitle>(stock, "ScaleTitle2")), dates = Box(viewer, Get<ScaleLabels>(stock, "ScaleLabels1"));
			// The title's box must start below the dates' box and end above the viewer's last two
			// rows, so it is neither overlapped nor cut off.
			Assert.True(title.Top > dates.Bottom && title.Bottom < viewer.Height - 2, title + " " + dates);
		}
	
		/// <summary>Whether a colour is one of a palette's (not grey, not the pale backgrounds).</summary>
		static bool Saturated(System.Drawing.Color c)
		{
			// The spread between the largest and the smallest channel must exceed 100. Red (255,
			// 0, 0) spreads 255 and passes, grey (128, 128, 128) spreads 0, and a pale (240, 248,
			// 255) spreads 15.
			return Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)) > 100;
		}

		/// <summary>How wide the saturated colours of the series spread in a drawing (the legend on its left left out).</summary>
		static int ColouredWidth(System.Drawing.Bitmap drawn)
		{
			// Columns from Width / 5 to the right edge are scanned, every second row in each: for
			// a width of 1000, x runs from 200 to 999. The result is the distance between the
			// first and last columns with a saturated pixel. If there is none, Last throws.
			var xs = Enumerable.Range(drawn.Width / 5, drawn.Width * 4 / 5).Where(x => Enumerable.Range(0, drawn.Height / 2).Any(y => Saturated(drawn.GetPixel(x, y * 2)))).ToArray();
			return xs.Last() - xs.First();
		}

		[Fact]
		public void PieSlicesArePulledOutByTheirShift()
		{
			// Shifts of 0.1 and 0.2 (a part of the radius) widen the pie by some tenths of its radius.
			var sample = Open<GarteTo.Examples.Charts.ChartTypes.Pie>();
			ChartViewer viewer = Viewer(sample);
			int shifted;
			using (var drawn = Drawn(sample))
				shifted = ColouredWidth(drawn);
			// The viewer's first data source holds the pie's points. Zeroing every Shift and
			// calling Reload draws the pie unshifted for comparison.
			foreach (PiePoint point in (IEnumerable)viewer.DataSources[0].DataSource)
				point.Shift = 0;
			viewer.Reload();
			using (var drawn = Drawn(sample))
				Assert.True(shifted > ColouredWidth(drawn) * 1.08, shifted + " " + ColouredWidth(drawn));
		}
	
		/// <summary>Whether a drawing shows the colour left of the given x.</summary>
		static bool Shows(System.Drawing.Bitmap drawn, System.Drawing.Color color, int width)
		{
			// Only exact ARGB matches count, so blended edge pixels of that colour are not found;
			// a solidly filled area is.
			return Enumerable.Range(0, width).Any(x => Enumerable.Range(0, drawn.Height).Any(y => drawn.GetPixel(x, y).ToArgb() == color.ToArgb()));
		}

		[Fact]
		public void LegendBadgesTakeTheSeriesColoursAndASeriesPaletteColoursItsSlices()
		{
			// Thermometers are drawn blue, green and red (their active layers), not in the area's red, blue and gold.
			using (var drawn = Drawn(Open<GarteTo.Examples.Charts.ChartTypes.Thermometers>()))
			{
				// Only the first 90 columns are searched.
				Assert.True(Shows(drawn, System.Drawing.Color.Green, 90));
				Assert.False(Shows(drawn, System.Drawing.Color.Gold, 90));
			}
			// Pie's Series1 has PaletteRed: no slice (nor badge) in the area's blue.
			using (var drawn = Drawn(Open<GarteTo.Examples.Charts.ChartTypes.Pie>()))
			{
				Assert.True(Shows(drawn, System.Drawing.Color.DarkRed, drawn.Width));
				Assert.False(Shows(drawn, System.Drawing.Color.Blue, drawn.Width));
			}
		}
	
		[Fact]
		public void ValueLabelsStandOverAllSeries()
		{
			// The labels at the top of Series1's bars fall on Series2's: as many black text pixels show on
			// wide bars as on needles.
			var sample = Open<GarteTo.Examples.Charts.ChartTypes.Stacked100Bar>();
			// Counts exactly black pixels over the whole drawing. Each call runs Drawn, which lays
			// the sample out and draws it again.
			Func<int> black = () =>
			{
				using (var drawn = Drawn(sample))
					return Enumerable.Range(0, drawn.Width).Sum(x => Enumerable.Range(0, drawn.Height).Count(y => drawn.GetPixel(x, y).ToArgb() == System.Drawing.Color.Black.ToArgb()));
			};
			// The sample starts with needles.
			Assert.Equal(ViewType.Needle, F<ComboBox>(sample, "viewTypes").SelectedItem);
			int onNeedles = black();
			F<ComboBox>(sample, "viewTypes").SelectedItem = ViewType.Bar;
			// With wide bars, at least 97% as many black label pixels must show as with needles.
			// The message calls black() again and draws once more.
			Assert.True(black() > onNeedles * 0.97, black() + " " + onNeedles);
			// Multi ValueLabels: the tallest bar's label stands below the chart's title, not in its band.
			var multi = Open<GarteTo.Examples.Charts.ChartsElementsUsing.MultiValueLabels>();
			Drawn(multi).Dispose();
			ChartViewer viewer = Viewer(multi);
			Assert.True(Box(viewer, Get<ValueLabels>(multi, "ValueLabels2")).Top >= Box(viewer, Get<Title>(multi, "Title1")).Bottom);
			// Buble: the largest bubble, at the top of the axis, is cut below the title's band: none of it in the title's rows.
			var buble = Open<GarteTo.Examples.Charts.ChartTypes.Buble>();
			using (var drawn = Drawn(buble))
			{
				System.Drawing.Rectangle title = Box(Viewer(buble), Get<Title>(buble, "Title1"));
				Assert.False(Enumerable.Range(0, drawn.Width).Any(x => Enumerable.Range(title.Top, title.Height).Any(y => Saturated(drawn.GetPixel(x, y)))), title.ToString());
			}
		}
	
		[Fact]
		public void ProcessesAreDrawnAsBarsAlongTheValueAxis()
		{
			// AxisX, the value axis, is marked discrete; each process is a series of its own with one bar. A process
			// that has ended since the list was taken is left out, and the others are still drawn.
			var sample = Open<GarteTo.Examples.Charts.DataSources.SystemBusinessObject>();
			// The process is started and waited for, so it has ended before it is bound.
			// Process.Start throws if no program named true can be started.
			var ended = System.Diagnostics.Process.Start("true");
			ended.WaitForExit();
			Viewer(sample).DataSources.Clear();
			Viewer(sample).DataSources.Add(new ChartDataSource(System.Diagnostics.Process.GetProcesses().Concat(new[] { ended }).ToArray(), "Proceses"));
			Viewer(sample).Reload();
			using (var drawn = Drawn(sample))
				Assert.True(Enumerable.Range(0, drawn.Width).Sum(x => Enumerable.Range(0, drawn.Height).Count(y => Saturated(drawn.GetPixel(x, y)))) > 100);

			// A bar is its process's total processor time in milliseconds.
			var own = System.Diagnostics.Process.GetCurrentProcess();
			double before = own.TotalProcessorTime.TotalMilliseconds;
			Viewer(sample).DataSources.Clear();
			Viewer(sample).DataSources.Add(new ChartDataSource(new[] { own }, "Proceses"));
			Viewer(sample).Reload();
			// Processor time only grows, so the bound value must fall between the readings taken
			// before and after binding.
			Assert.InRange(Bound(sample, "Series1").Single().Single().Value, before, own.TotalProcessorTime.TotalMilliseconds);
		}
	
		[Fact]
		public void LabelSetsOfADiscreteAxisKeepTheirLimitsAndDistances()
		{
			// AxisX1's label sets: 7-12 below the axis, 1-6 and 13 above it.
			var sample = Open<GarteTo.Examples.Charts.ChartsElementsUsing.MultiTicks>();
			ChartViewer viewer = Viewer(sample);
			Drawn(sample).Dispose();
			Func<string, System.Drawing.Rectangle> box = name => Box(viewer, Get<ScaleLabels>(sample, name));
			System.Drawing.Rectangle low = box("ScaleLabels2"), middle = box("ScaleLabels1"), last = box("ScaleLabels4");
			// The first assert checks order left to right: low, then middle, then last. The second
			// checks that low and last both end above the top of middle, on the other side of the
			// axis.
			Assert.True(low.Right < middle.Left && middle.Right < last.Left, low + " " + middle + " " + last);
			Assert.True(low.Bottom < middle.Top && last.Bottom < middle.Top, low + " " + middle + " " + last);
		}
	
		[Fact]
		public void LabelsTakeTheirColourSectionAndStandAtPercentValues()
		{
			// ScaleLabels: the Y labels' sections are lime, blue and red along the scale.
			using (var drawn = Drawn(Open<GarteTo.Examples.Charts.ChartsElementsUsing.ScaleLabelsExample>()))
				Assert.True(Shows(drawn, System.Drawing.Color.Lime, drawn.Width / 5) && Shows(drawn, System.Drawing.Color.Blue, drawn.Width / 5));
			// Title: the blue custom labels "Axis X" and "Axis Y" stand at 100 % of their axes.
			using (var drawn = Drawn(Open<GarteTo.Examples.Charts.ChartsElementsUsing.TitleExample>()))
				Assert.True(Shows(drawn, System.Drawing.Color.Blue, drawn.Width));
		}
	}
}
