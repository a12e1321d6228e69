// Stand-in for the GarteTo Charts library's series, their views and their data binding: a series
// reads the data source its DataSource names, sets its values from binding expressions per item,
// sums equal arguments, splits into one series per SeriesSplitter value and sorts. Not the real library.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts
{
	public enum SortingType { None, Ascending, Descending }

	public enum DisplayingInLegendType { Title, Values }

	public enum ScaleType { Numerical, Logarithmic }

	/// <summary>One point of a series.</summary>
	public class SeriesValue
	{
		public object Argument { get; set; }
		public double Value { get; set; }
		public double Radius { get; set; }
		public double Shift { get; set; }
		public double Hi { get; set; }
		public double Lo { get; set; }
		public double Open { get; set; }
		public double Close { get; set; }

		internal SeriesValue Copy()
		{
			return (SeriesValue)MemberwiseClone();
		}
	}

	public class SeriesValueCollection : CollectionBase
	{
		public int Add(SeriesValue value) { return List.Add(value); }
		public SeriesValue this[int index] { get { return (SeriesValue)List[index]; } }
	}

	/// <summary>Sets the series value SeriesValueName from the expression PropertyName, per data item.</summary>
	public class SeriesBinding
	{
		public SeriesBinding()
		{
		}

		public SeriesBinding(string seriesValueName, string propertyExpression)
		{
			SeriesValueName = seriesValueName;
			PropertyName = propertyExpression;
		}

		public string SeriesValueName { get; set; }
		public string PropertyName { get; set; }
	}

	public class SeriesBindingCollection : CollectionBase
	{
		public int Add(SeriesBinding binding) { return List.Add(binding); }
		public void Remove(SeriesBinding binding) { List.Remove(binding); }
		public SeriesBinding this[int index] { get { return (SeriesBinding)List[index]; } }
	}

	/// <summary>The values a series shows after binding: the whole series, or one part of a split series.</summary>
	internal class BoundSeries
	{
		public string Name;
		public ArrayList Points = new ArrayList();
	}

	public class Series : Composite
	{
		private SeriesView view;
		private DisplayingInLegendType displayingInLegendType;
		private SortingType sortingType, seriesSortingType;

		public Series()
		{
			Bound = new ArrayList();
		}

		public Axis ArgumentAxis { get; set; }
		public Axis ValueAxis { get; set; }
		public bool AutoArgument { get; set; }
		public string DataSource { get; set; }
		public string DataMember { get; set; }
		public string LegendExpression { get; set; }
		public ScaleType ScaleType { get; set; }
		public string SeriesSplitter { get; set; }
		public string Sort { get; set; }
		public SeriesBindingCollection Bindings { get; set; } = new SeriesBindingCollection();
		public Fill Fill { get; set; }
		public Palette Palette { get; set; }
		public Stroke Stroke { get; set; }
		public SeriesValueCollection Values { get; set; } = new SeriesValueCollection();

		public SeriesView View
		{
			get { return view; }
			set
			{
				view = value;
				if (view != null)
					view.Owner = this;
				OnChanged();
			}
		}
		public DisplayingInLegendType DisplayingInLegendType { get { return displayingInLegendType; } set { displayingInLegendType = value; OnChanged(); } }
		public SortingType SortingType { get { return sortingType; } set { sortingType = value; Order(); OnChanged(); } }
		public SortingType SeriesSortingType { get { return seriesSortingType; } set { seriesSortingType = value; Order(); OnChanged(); } }

		internal void ViewChanged()
		{
			OnChanged();
		}

		/// <summary>The axes the series is drawn on when it names none.</summary>
		internal Axis DefaultArgumentAxis, DefaultValueAxis;

		/// <summary>The bound parts (BoundSeries): one, or one per splitter value.</summary>
		internal ArrayList Bound;

		/// <summary>
		/// Reads the data source named by DataSource from the given ChartDataSources and fills Bound.
		/// A series with no such source, or one holding no data, shows its stored Values.
		/// A binding expression that fails throws, unless a getter finds the item's state gone (InvalidOperationException):
		/// that item is left out.
		/// </summary>
		internal void Bind(IEnumerable sources)
		{
			object data = null;
			if (sources != null && !string.IsNullOrEmpty(DataSource))
				foreach (GarteTo.Charts.Windows.Forms.ChartDataSource source in sources)
					if (source.DataSourceName == DataSource)
						data = source.DataSource;

			ArrayList parts = new ArrayList();
			if (data == null)
			{
				BoundSeries whole = new BoundSeries();
				whole.Name = Name;
				foreach (SeriesValue value in Values)
					whole.Points.Add(value.Copy());
				parts.Add(whole);
				Bound = parts;
				Order();
				return;
			}

			bool hasArgument = false;
			foreach (SeriesBinding binding in Bindings)
				if (binding.SeriesValueName == "Argument")
					hasArgument = true;
			bool autoArgument = AutoArgument || !hasArgument;

			Hashtable byName = new Hashtable();
			int index = 0;
			foreach (object item in Items(data))
			{
				BoundSeries part = null;
				try
				{
					string partName = Name;
					if (!string.IsNullOrEmpty(SeriesSplitter))
						partName = Convert.ToString(Exp.Parse(SeriesSplitter).Evaluate(item));
					part = (BoundSeries)byName[partName];
					if (part == null)
					{
						part = new BoundSeries();
						part.Name = partName;
						byName[partName] = part;
						parts.Add(part);
					}

					SeriesValue point = new SeriesValue();
					point.Argument = autoArgument ? (object)(double)(part.Points.Count) : null;
					foreach (SeriesBinding binding in Bindings)
					{
						Set(point, binding.SeriesValueName, Exp.Parse(binding.PropertyName).Evaluate(item));
					}
					SortKey key = new SortKey(point, index++);
					if (!string.IsNullOrEmpty(Sort))
						key.Key = Exp.Parse(Sort).Evaluate(new PointContext(point, item));
					Add(part, point, key);
				}
				catch (ExpressionException e) when (e.InnerException is InvalidOperationException)
				{
					// The item's state is gone (a process that has ended since the list was taken): it is left out.
					if (part != null && part.Points.Count == 0)
					{
						parts.Remove(part);
						byName.Remove(part.Name);
					}
				}
			}
			Bound = parts;
			Order();
		}

		/// <summary>Adds a point, or sums it into the point with an equal argument.</summary>
		private static void Add(BoundSeries part, SeriesValue point, SortKey key)
		{
			foreach (SortKey other in part.Points)
			{
				if (Equal(other.Point.Argument, point.Argument))
				{
					SeriesValue sum = other.Point;
					sum.Value += point.Value;
					sum.Radius += point.Radius;
					sum.Shift += point.Shift;
					sum.Hi = Math.Max(sum.Hi, point.Hi);
					sum.Lo = Math.Min(sum.Lo, point.Lo);
					sum.Close = point.Close;
					return;
				}
			}
			part.Points.Add(key);
		}

		private static bool Equal(object a, object b)
		{
			if (a == null || b == null)
				return a == b;
			if (IsNumber(a) && IsNumber(b))
				return Convert.ToDouble(a) == Convert.ToDouble(b);
			return a.Equals(b);
		}

		internal static bool IsNumber(object value)
		{
			return value is double || value is int || value is float || value is decimal || value is long || value is short || value is byte;
		}

		private static void Set(SeriesValue point, string name, object value)
		{
			if (name == "Argument")
			{
				point.Argument = value is DBNull ? null : value;
				return;
			}
			double number = value == null || value is DBNull ? 0 : Convert.ToDouble(value);
			switch (name)
			{
				case "Value": point.Value = number; break;
				case "Radius": point.Radius = number; break;
				case "Shift": point.Shift = number; break;
				case "Hi": point.Hi = number; break;
				case "Lo": point.Lo = number; break;
				case "Open": point.Open = number; break;
				case "Close": point.Close = number; break;
				default: throw new ArgumentException("Unknown series value name: " + name);
			}
		}

		/// <summary>The items of a data source: the rows of a table, the entries of a list; with DataMember,
		/// the entries of that member of each item.</summary>
		private IEnumerable Items(object data)
		{
			if (data is DataSet && ((DataSet)data).Tables.Count > 0)
				data = ((DataSet)data).Tables[0];
			if (data is DataTable)
			{
				ArrayList rows = new ArrayList();
				foreach (DataRow row in ((DataTable)data).Rows)
					if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
						rows.Add(row);
				data = rows;
			}
			IEnumerable items = data as IEnumerable ?? new object[] { data };
			if (string.IsNullOrEmpty(DataMember))
				return items;
			ArrayList children = new ArrayList();
			foreach (object item in items)
			{
				IEnumerable member = Exp.Parse(DataMember).Evaluate(item) as IEnumerable;
				if (member != null)
					foreach (object child in member)
						children.Add(child);
			}
			return children;
		}

		/// <summary>Sorts the points of each part by SortingType, and the parts by SeriesSortingType.</summary>
		private void Order()
		{
			foreach (BoundSeries part in Bound)
			{
				ArrayList keys = new ArrayList();
				foreach (object point in part.Points)
					keys.Add(point as SortKey ?? new SortKey((SeriesValue)point, keys.Count));
				keys.Sort(new KeyComparer(sortingType));
				part.Points = keys;
			}
			if (seriesSortingType != SortingType.None)
			{
				Bound.Sort(new PartComparer(seriesSortingType));
			}
		}

		/// <summary>The bound points of a part, in order.</summary>
		internal static ArrayList PointsOf(BoundSeries part)
		{
			ArrayList result = new ArrayList();
			foreach (object point in part.Points)
				result.Add(point is SortKey ? ((SortKey)point).Point : point);
			return result;
		}

		private class SortKey
		{
			public SeriesValue Point;
			public object Key;
			public int Index;

			public SortKey(SeriesValue point, int index)
			{
				Point = point;
				Index = index;
			}
		}

		private class KeyComparer : IComparer
		{
			private SortingType type;

			public KeyComparer(SortingType type) { this.type = type; }

			public int Compare(object x, object y)
			{
				SortKey a = (SortKey)x, b = (SortKey)y;
				if (type == SortingType.None || a.Key == null || b.Key == null)
					return a.Index.CompareTo(b.Index);
				int result = CompareValues(a.Key, b.Key);
				if (result == 0)
					return a.Index.CompareTo(b.Index);
				return type == SortingType.Descending ? -result : result;
			}
		}

		private class PartComparer : IComparer
		{
			private SortingType type;

			public PartComparer(SortingType type) { this.type = type; }

			public int Compare(object x, object y)
			{
				int result = string.Compare(((BoundSeries)x).Name, ((BoundSeries)y).Name, StringComparison.CurrentCulture);
				return type == SortingType.Descending ? -result : result;
			}
		}

		internal static int CompareValues(object a, object b)
		{
			if (IsNumber(a) && IsNumber(b))
				return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
			if (a is IComparable && a.GetType() == b.GetType())
				return ((IComparable)a).CompareTo(b);
			return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
		}
	}

	/// <summary>Expression context of a bound point: its values (Argument, Value, …) first, then the item.</summary>
	internal class PointContext : IExpressionContext
	{
		private SeriesValue point;
		private object item;

		public PointContext(SeriesValue point, object item)
		{
			this.point = point;
			this.item = item;
		}

		public bool TryGetValue(string name, out object value)
		{
			System.Reflection.PropertyInfo property = typeof(SeriesValue).GetProperty(name,
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
			if (property != null)
			{
				value = property.GetValue(point, null);
				return true;
			}
			value = null;
			if (item == null)
				return false;
			try
			{
				value = Exp.Parse(name).Evaluate(item);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}

	// ----- Views: how a series is drawn -----

	public abstract class SeriesView
	{
		/// <summary>The series that shows this view; told of the view's changes.</summary>
		internal Series Owner;

		protected void Changed()
		{
			if (Owner != null)
				Owner.ViewChanged();
		}
	}

	public enum ViewType { Bar, Bar3D, Cylinder, Needle, Pyramide }

	public abstract class BarSeriesViewBase : SeriesView
	{
		private ViewType viewType;

		public ViewType ViewType { get { return viewType; } set { viewType = value; Changed(); } }
		public Fill Fill { get; set; }
		public Stroke Stroke { get; set; }
	}

	public class BarSeriesView : BarSeriesViewBase { }
	public class StackedBarSeriesView : BarSeriesViewBase { }
	public class Stacked100BarSeriesView : BarSeriesViewBase { public double TopValue { get; set; } = 100; }

	public class LineSeriesView : SeriesView
	{
		public Color DefaultColor { get; set; }
		public double DefaultLineWidth { get; set; } = 2;
		public Stroke Stroke { get; set; }
	}

	public class StepLineSeriesView : LineSeriesView { }
	public class SplineSeriesView : LineSeriesView { }

	public class AreaSeriesView : SeriesView { public Stroke Stroke { get; set; } }
	public class SplineAreaSeriesView : AreaSeriesView { }
	public class StackedAreaSeriesView : AreaSeriesView { }
	public class Stacked100AreaSeriesView : AreaSeriesView { public double TopValue { get; set; } = 100; }

	public class PointSeriesView : SeriesView
	{
		public SmartValue MaxRadius { get; set; } = new SmartValue(SmartValueKind.Percent, 5);
	}

	public enum PieSeriesPlacingType { Separated, Stacked, StackedStatic }

	public class PieSeriesView : SeriesView
	{
		private SmartValue radius = new SmartValue(SmartValueKind.Percent, 100);
		private double internalRadius, startAngle;
		private PieSeriesPlacingType placingType;

		public Stroke Stroke { get; set; }
		public SmartValue Radius { get { return radius; } set { radius = value; Changed(); } }
		/// <summary>The hole in the middle, as a part of Radius (0 to 1).</summary>
		public double InternalRadius { get { return internalRadius; } set { internalRadius = value; Changed(); } }
		public double StartAngle { get { return startAngle; } set { startAngle = value; Changed(); } }
		public PieSeriesPlacingType PlacingType { get { return placingType; } set { placingType = value; Changed(); } }
	}

	/// <summary>Which periods a financial view draws in its reduction colour: High, those whose high is
	/// below the previous period's; Switch, those that close below their open.</summary>
	public enum ReductionValue { High, Switch }

	public abstract class FinancialSeriesViewBase : SeriesView
	{
		private ReductionValue reductionValue;

		public ReductionValue ReductionValue { get { return reductionValue; } set { reductionValue = value; Changed(); } }
	}

	public class StockSeriesView : FinancialSeriesViewBase
	{
		public Stroke Stroke { get; set; }
		public Stroke ReductionStroke { get; set; }
	}

	public class CandleStickSeriesView : FinancialSeriesViewBase
	{
		public Color Color { get; set; } = Color.Green;
		public double LineWidth { get; set; } = 1;
		public Color ReductionColor { get; set; } = Color.Red;
	}

	public class LevelSeriesView : SeriesView
	{
		public double AreaWidth { get; set; } = 0.5;
		public bool Smooth { get; set; }
		// The stream names these two layers so.
		public LevelProperties AciveLayer { get; set; } = new LevelProperties();
		public LevelProperties InaciveLayer { get; set; } = new LevelProperties();

		public class LevelProperties
		{
			public int Divisions { get; set; } = 10;
			public Effect3D Effect3D { get; set; }
			public CapStyle StartCap { get; set; }
			public CapStyle EndCap { get; set; }
			public Color StartColor { get; set; } = Color.Lime;
			public Color EndColor { get; set; } = Color.Red;
			public GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection Colors { get; set; }
			public Stroke DivisionsStroke { get; set; }
		}
	}

	public class ThermometerSeriesView : LevelSeriesView
	{
		public double CoreWidth { get; set; } = 31.25;
	}

	public class TankSeriesView : SeriesView
	{
		public double AreaWidth { get; set; } = 0.5;
		public double Depth { get; set; }
		public Effect3D Effect3D { get; set; }
		public Color TankColor { get; set; } = Color.SteelBlue;
		public double TankWidth { get; set; }
	}
}
