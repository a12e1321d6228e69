// Stand-in for the GarteTo Charts library's chart model: the chart, its areas, axes, grid lines,
// legend, title, labels, markers and palettes as plain data read from chart streams, with lookup by
// name and change notification (the viewer repaints when a property changes). Not the real library.
using System;
using System.Collections;
using System.Drawing;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Styles;

namespace GarteTo.Charts
{
	/// <summary>The chart: root of a chart stream; an instrument root whose elements are chart areas.</summary>
	public class Chart : Instrument
	{
		public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }

		/// <summary>The chart's own element types, offered on a designer's toolbar.</summary>
		public static Type[] GetCategoryTypes()
		{
			return new Type[] { typeof(ChartArea), typeof(Axis), typeof(Series), typeof(Legend), typeof(Title), typeof(GridLines), typeof(ValueLabels), typeof(ValueMarkers) };
		}

		/// <summary>The viewer's data sources, which the series bind to.</summary>
		internal IEnumerable DataSources;

		/// <summary>The elements in an element's Elements collection (chart, area, axis, series).</summary>
		internal static IEnumerable ChildrenOf(Element parent)
		{
			Composite composite = parent as Composite;
			return composite == null ? (IEnumerable)new Element[0] : composite.Elements;
		}

		/// <summary>All series of the chart, in stream order.</summary>
		internal ArrayList GetSeries()
		{
			ArrayList result = new ArrayList();
			CollectSeries(this, result);
			return result;
		}

		private static void CollectSeries(Element parent, ArrayList result)
		{
			foreach (Element element in ChildrenOf(parent))
			{
				if (element is Series)
					result.Add(element);
				CollectSeries(element, result);
			}
		}

		/// <summary>Binds every series again to the data sources as they are now.</summary>
		public void ResetDataSources()
		{
			foreach (Series series in GetSeries())
				series.Bind(DataSources);
			OnChanged();
		}
	}

	public enum AreaDock { None, Client }

	public class ChartArea : Composite
	{
		public Vector Center { get; set; }
		public Vector Size { get; set; }
		public AreaDock Dock { get; set; }
		public Margins Margins { get; set; }
		public Fill Fill { get; set; }
		public Stroke Stroke { get; set; }
		public Palette Palette { get; set; }
	}

	public enum AxisDirection { X, Y }

	/// <summary>An axis; it is also the trajectory and scale of the instrument sliders it holds (along
	/// the line the viewer last drew it on, over the values drawn there).</summary>
	public class Axis : Trajectory
	{
		private readonly Guide line = new Guide();
		private readonly GarteTo.Instrumentation.Model.Scale range = new GarteTo.Instrumentation.Model.Scale();

		internal void SetLine(Vector start, Vector end, double min, double max)
		{
			line.StartPoint = start;
			line.EndPoint = end;
			range.Minimum = min;
			range.Maximum = max;
		}

		protected override GarteTo.Instrumentation.Model.Scale OwnScale { get { return range; } }
		public override Vector Middle { get { return line.Middle; } }
		public override Vector GetPoint(double portion, double distance) { return line.GetPoint(portion, distance); }
		public override double GetAngle(double portion) { return line.GetAngle(portion); }
		public override double GetPortion(Vector point) { return line.GetPortion(point); }

		private SmartValue crossValue = new SmartValue(SmartValueKind.Percent, 0);
		private bool reverse;
		private AxisDirection direction;
		private SmartValue maxValue, minValue;

		public string AxisIdent { get; set; }
		public bool IsDiscrete { get; set; }
		public bool StartFromZero { get; set; }
		public Stroke Stroke { get; set; }
		public AxisArrow Arrow { get; set; }

		/// <summary>Where the axis line crosses the other axis of its area.</summary>
		public SmartValue CrossValue { get { return crossValue; } set { crossValue = value; OnChanged(); } }
		public bool Reverse { get { return reverse; } set { reverse = value; OnChanged(); } }
		public AxisDirection Direction { get { return direction; } set { direction = value; OnChanged(); } }
		public SmartValue MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
		public SmartValue MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
	}

	public abstract class AxisArrow
	{
		public Vector Size { get; set; }
	}

	public class SharpAngleAxisArrow : AxisArrow
	{
	}

	public class GridLines : Element
	{
		private int subLinesCount;
		private SmartValue step;

		public int Divisions { get; set; }
		public SmartValue MaxLimit { get; set; }
		public SmartValue MinLimit { get; set; }
		public SmartValue Origin { get; set; }
		public bool UseDescreteValues { get; set; }
		public bool UseRoundValues { get; set; }
		public Fill AlternativeFill { get; set; }
		public Fill Fill { get; set; }
		public Stroke Stroke { get; set; }
		public Stroke SubStroke { get; set; }

		public SmartValue Step { get { return step; } set { step = value; OnChanged(); } }
		public int SubLinesCount { get { return subLinesCount; } set { subLinesCount = value; OnChanged(); } }
	}

	public enum DockingType { None, Center, Left, Right, Top, Bottom }

	public enum DockingStyle { Outside, Inside }

	public class Legend : Element
	{
		private DockingType dockingType = DockingType.Right;
		private DockingStyle dockingStyle;
		private int columnsCount = 1;

		public StringAlignment Alignment { get; set; }
		public double BadgeIndent { get; set; }
		public Vector Center { get; set; }
		public Vector Size { get; set; }
		public Margins ItemMargins { get; set; }
		public Fill Fill { get; set; }
		public FontDescriptor Font { get; set; }
		public Stroke Stroke { get; set; }
		public Fill TextFill { get; set; }

		public DockingType DockingType { get { return dockingType; } set { dockingType = value; OnChanged(); } }
		public DockingStyle DockingStyle { get { return dockingStyle; } set { dockingStyle = value; OnChanged(); } }
		public int ColumnsCount { get { return columnsCount; } set { columnsCount = value; OnChanged(); } }
	}

	public class Title : Element
	{
		private DockingType dockingType = DockingType.Top;
		private StringAlignment alignment = StringAlignment.Center;
		private double textAngle;
		private string text = "";

		public Vector Center { get; set; }
		public Vector Size { get; set; }
		public DockingStyle DockingStyle { get; set; }
		public Margins Margins { get; set; }
		public Margins Padding { get; set; }
		public Fill Fill { get; set; }
		public FontDescriptor Font { get; set; }
		public Stroke Stroke { get; set; }
		public Fill TextFill { get; set; }

		public DockingType DockingType { get { return dockingType; } set { dockingType = value; OnChanged(); } }
		public StringAlignment Alignment { get { return alignment; } set { alignment = value; OnChanged(); } }
		public double TextAngle { get { return textAngle; } set { textAngle = value; OnChanged(); } }
		public string Text { get { return text; } set { text = value; OnChanged(); } }
	}

	public enum LabelsPosition { Outside, Inside, Center }

	/// <summary>Value labels of the series that holds them.</summary>
	public class ValueLabels : Element
	{
		private LabelsPosition position;
		private double distance, angle;
		private string formula = "";

		public Margins Margins { get; set; }
		public Vector Shift { get; set; }
		public Fill Fill { get; set; }
		public FontDescriptor Font { get; set; }
		public Stroke LineStroke { get; set; }
		public Stroke Stroke { get; set; }
		public Fill TextFill { get; set; }
		public TextFormat TextFormat { get; set; }

		public LabelsPosition Position { get { return position; } set { position = value; OnChanged(); } }
		public double Distance { get { return distance; } set { distance = value; OnChanged(); } }
		public double Angle { get { return angle; } set { angle = value; OnChanged(); } }

		/// <summary>The label text as an expression over the point (Argument, Value, …); empty shows the value.
		/// A formula that does not parse is refused with the parser's exception.</summary>
		public string Formula
		{
			get { return formula; }
			set
			{
				if (!string.IsNullOrEmpty(value))
					GarteTo.Framework.Expressions.Exp.Parse(value);
				formula = value ?? "";
				OnChanged();
			}
		}
	}

	public class ValueMarkers : Element
	{
		public double Distance { get; set; }
		public Vector Size { get; set; }
		public Fill Fill { get; set; }
		public Shape Shape { get; set; }
		public Stroke Stroke { get; set; }
	}

	/// <summary>Series colours of an area, used in turn.</summary>
	public abstract class Palette
	{
		internal abstract Color[] Colors { get; }
	}

	public class PaletteCold : Palette { internal override Color[] Colors { get { return new Color[] { Color.SteelBlue, Color.CadetBlue, Color.SlateBlue, Color.LightSeaGreen, Color.DodgerBlue }; } } }
	public class PaletteContrast : Palette { internal override Color[] Colors { get { return new Color[] { Color.Red, Color.Blue, Color.Gold, Color.Green, Color.DarkViolet }; } } }
	public class PaletteGray : Palette { internal override Color[] Colors { get { return new Color[] { Color.DimGray, Color.Gray, Color.DarkGray, Color.Silver, Color.LightGray }; } } }
	public class PaletteGreen : Palette { internal override Color[] Colors { get { return new Color[] { Color.DarkGreen, Color.SeaGreen, Color.LimeGreen, Color.YellowGreen, Color.PaleGreen }; } } }
	public class PaletteRainbow : Palette { internal override Color[] Colors { get { return new Color[] { Color.Red, Color.Orange, Color.Gold, Color.LimeGreen, Color.DeepSkyBlue, Color.Blue, Color.Violet }; } } }
	public class PaletteRed : Palette { internal override Color[] Colors { get { return new Color[] { Color.DarkRed, Color.Firebrick, Color.IndianRed, Color.Salmon, Color.Coral }; } } }
}
