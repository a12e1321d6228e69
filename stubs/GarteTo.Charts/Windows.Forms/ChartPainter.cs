// Stand-in for the GarteTo Charts library's rendering: a plain picture of the chart model (titles,
// legends, axes with their ticks, labels and grid lines, and each series' bound values as bars,
// lines, areas, points, pies, stock marks or level bars), remembering where each element was drawn
// so that the viewer can tell which one lies under a point. Not the real library.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;
using GarteTo.Instrumentation.Model;
using Rectangle = System.Drawing.Rectangle;
using ControlPaint = System.Windows.Forms.ControlPaint;

namespace GarteTo.Charts.Windows.Forms
{
	internal class ChartPainter
	{
		/// <summary>Stream units per pixel.</summary>
		private const float Unit = GarteTo.Instrumentation.Painter.UnitsPerPixel;

		private ArrayList hits = new ArrayList();
		private Graphics g;
		private Font font;

		private class Hit
		{
			public RectangleF Bounds;
			public Element Element;
		}

		private void AddHit(RectangleF bounds, Element element)
		{
			Hit hit = new Hit();
			hit.Bounds = bounds;
			hit.Element = element;
			hits.Add(hit);
		}

		public Element GetElementAt(int x, int y)
		{
			for (int i = hits.Count - 1; i >= 0; i--)
			{
				Hit hit = (Hit)hits[i];
				if (hit.Bounds.Contains(x, y))
					return hit.Element;
			}
			return null;
		}

		public void Paint(Graphics graphics, Rectangle bounds, Chart chart)
		{
			g = graphics;
			hits.Clear();
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (font = new Font("Microsoft Sans Serif", 8.25f))
			{
				FillRect(chart.Fill, bounds);
				AddHit(bounds, chart);
				PaintInstrumentElements(chart);
				ArrayList areas = new ArrayList();
				foreach (Element element in Chart.ChildrenOf(chart))
					if (element is ChartArea)
						areas.Add(element);
				for (int i = 0; i < areas.Count; i++)
				{
					ChartArea area = (ChartArea)areas[i];
					RectangleF r = bounds;
					// An area that does not fill the chart stands at its place in the stream's units, as the
					// instrument elements beside it do.
					if (area.Dock != AreaDock.Client && area.Size.Width > 0)
						r = new RectangleF(bounds.X + (float)(area.Center.X - area.Size.Width / 2) / Unit, bounds.Y + (float)(area.Center.Y - area.Size.Height / 2) / Unit,
							(float)area.Size.Width / Unit, (float)area.Size.Height / Unit);
					PaintArea(area, r);
				}
				foreach (ChartArea area in areas)
				{
					PaintInstrumentElements(area);
					foreach (Element element in Chart.ChildrenOf(area))
						if (element is Axis)
							PaintInstrumentElements(element);
				}
			}
		}

		/// <summary>Whether the chart painter draws the element itself (else it is an instrument element).</summary>
		internal static bool IsChartElement(Element element)
		{
			return element is ChartArea || element is Axis || element is Series || element is Legend || element is Title || element is GridLines
				|| element is ValueLabels || element is ValueMarkers || element is Ticks || element is ScaleLabels || element is CustomLabels || element is ScaleTitle;
		}

		/// <summary>The instrument elements (sliders, shapes, gauges) an element holds besides chart elements,
		/// drawn by the Instrumentation painter at their coordinates.</summary>
		private void PaintInstrumentElements(Element parent)
		{
			foreach (Element element in Chart.ChildrenOf(parent))
				if (!IsChartElement(element))
					new GarteTo.Instrumentation.Painter(g).Draw(element);
		}

		// ----- Fills, strokes, text -----

		private void FillRect(Fill fill, RectangleF r)
		{
			if (fill == null || r.Width < 1 || r.Height < 1)
				return;
			using (Brush brush = fill.CreateBrush(r))
				if (brush != null)
					g.FillRectangle(brush, r);
		}

		private static Color ColorOf(Fill fill, Color otherwise)
		{
			SolidFill solid = fill as SolidFill;
			return solid != null && !solid.Color.IsEmpty ? solid.Color : otherwise;
		}

		/// <summary>The colour of text at a portion (0 to 1) of its scale.</summary>
		private static Color ColorOf(GarteTo.Instrumentation.Model.Drawing.Colorizer colorizer, Fill fill, double portion)
		{
			return colorizer != null ? colorizer.GetColor(portion, Color.Black) : ColorOf(fill, Color.Black);
		}

		private static Color ColorOf(Stroke stroke, Color otherwise)
		{
			SimpleStroke simple = stroke as SimpleStroke;
			return simple != null ? simple.Color : otherwise;
		}

		private Font FontOf(FontDescriptor descriptor)
		{
			if (descriptor == null)
				return (Font)font.Clone();
			Font made = descriptor.CreateFont();
			// The stream's sizes are in its own units; keep the picture's text readable.
			if (made.Size > 14)
				made = new Font(made.FontFamily, 14, made.Style);
			return made;
		}

		/// <summary>Whether text at the angle (degrees) stands near upright, so that its length runs across.</summary>
		private static bool Turned(double angle)
		{
			return Math.Abs(Math.Sin(angle * Math.PI / 180)) > 0.7;
		}

		/// <summary>Draws text centred on a point, turned by the angle; returns its bounds.</summary>
		private RectangleF DrawText(string text, Font f, Color color, PointF center, double angle)
		{
			SizeF size = g.MeasureString(text, f);
			GraphicsState state = g.Save();
			g.TranslateTransform(center.X, center.Y);
			g.RotateTransform((float)angle);
			using (Brush brush = new SolidBrush(color))
				g.DrawString(text, f, brush, -size.Width / 2, -size.Height / 2);
			g.Restore(state);
			SizeF box = Turned(angle) ? new SizeF(size.Height, size.Width) : size;
			return new RectangleF(center.X - box.Width / 2, center.Y - box.Height / 2, box.Width, box.Height);
		}

		private static string Format(object value, GarteTo.Framework.Text.TextFormat format)
		{
			if (value == null)
				return "";
			string mask = format != null ? format.FormatMask : null;
			if (value is DateTime)
				return ((DateTime)value).ToString(string.IsNullOrEmpty(mask) ? "d" : mask);
			if (Series.IsNumber(value))
			{
				double number = Convert.ToDouble(value);
				if (!string.IsNullOrEmpty(mask))
					return number.ToString(mask).Trim();
				return Math.Round(number, 6).ToString();
			}
			return value.ToString();
		}

		// ----- Area layout -----

		private void PaintArea(ChartArea area, RectangleF r)
		{
			FillRect(area.Fill, r);
			AddHit(r, area);
			Color[] palette = (area.Palette ?? new PaletteContrast()).Colors;

			ArrayList series = new ArrayList(), axes = new ArrayList(), titles = new ArrayList(), legends = new ArrayList();
			foreach (Element element in Chart.ChildrenOf(area))
			{
				// Hidden axes still give their series a scale; other hidden elements are left out.
				if (!element.Visible && !(element is Axis))
					continue;
				if (element is Series) series.Add(element);
				else if (element is Axis) axes.Add(element);
				else if (element is Title) titles.Add(element);
				else if (element is Legend) legends.Add(element);
			}

			RectangleF inner = RectangleF.Inflate(r, -4, -4);
			foreach (Title title in titles)
				if (title.DockingType != DockingType.None)
					inner = PaintTitle(title, inner, r);
			labelsRoom = RectangleF.Inflate(inner, 4, 4);

			ArrayList legendItems = LegendItems(series, palette);
			ArrayList insideLegends = new ArrayList();
			foreach (Legend legend in legends)
			{
				if (legend.DockingStyle == DockingStyle.Outside && legend.DockingType != DockingType.None && legend.DockingType != DockingType.Center)
					inner = PaintLegend(legend, legendItems, inner, true);
				else
					insideLegends.Add(legend);
			}

			bool pieOnly = series.Count > 0;
			foreach (Series s in series)
				if (!(s.View is PieSeriesView))
					pieOnly = false;

			RectangleF plot;
			if (pieOnly || axes.Count == 0)
			{
				plot = RectangleF.Inflate(inner, -8, -8);
				PaintPies(series, plot, palette);
			}
			else
			{
				plot = RectangleF.FromLTRB(inner.Left + 55, inner.Top + 12, inner.Right - 20, inner.Bottom - 40);
				if (plot.Width < 10 || plot.Height < 10)
					return;
				PaintPlot(series, axes, ref plot, r.Bottom, palette);
			}

			foreach (Legend legend in insideLegends)
				PaintLegend(legend, legendItems, legend.DockingType == DockingType.None ? r : plot, false);
			// A title placed at its own Center stands over the plot.
			foreach (Title title in titles)
				if (title.DockingType == DockingType.None)
					PaintTitle(title, inner, r);
		}

		private RectangleF PaintTitle(Title title, RectangleF inner, RectangleF area)
		{
			using (Font f = FontOf(title.Font))
			{
				string text = title.Text ?? "";
				SizeF size = g.MeasureString(text, f);
				bool side = title.DockingType == DockingType.Left || title.DockingType == DockingType.Right;
				float thick = (Turned(title.TextAngle) ? size.Width : size.Height) + 6;
				float along = 0;
				PointF center;
				switch (title.DockingType)
				{
					case DockingType.Top:
						along = Align(title.Alignment, inner.Left, inner.Right, size.Width);
						center = new PointF(along, inner.Top + thick / 2);
						inner = RectangleF.FromLTRB(inner.Left, inner.Top + thick, inner.Right, inner.Bottom);
						break;
					case DockingType.Bottom:
						along = Align(title.Alignment, inner.Left, inner.Right, size.Width);
						center = new PointF(along, inner.Bottom - thick / 2);
						inner = RectangleF.FromLTRB(inner.Left, inner.Top, inner.Right, inner.Bottom - thick);
						break;
					case DockingType.Left:
					case DockingType.Right:
						thick = (Turned(title.TextAngle) ? size.Height : size.Width) + 6;
						along = Align(title.Alignment, inner.Top, inner.Bottom, size.Height);
						center = new PointF(title.DockingType == DockingType.Left ? inner.Left + thick / 2 : inner.Right - thick / 2, along);
						inner = title.DockingType == DockingType.Left ? RectangleF.FromLTRB(inner.Left + thick, inner.Top, inner.Right, inner.Bottom)
							: RectangleF.FromLTRB(inner.Left, inner.Top, inner.Right - thick, inner.Bottom);
						break;
					case DockingType.Center:
						center = new PointF(inner.Left + inner.Width / 2, inner.Top + inner.Height / 2);
						break;
					default:
						center = new PointF(area.Left + (float)title.Center.X / Unit, area.Top + (float)title.Center.Y / Unit);
						break;
				}
				AddHit(DrawText(text, f, ColorOf(title.TextFill, Color.Black), center, title.TextAngle), title);
			}
			return inner;
		}

		private static float Align(StringAlignment alignment, float from, float to, float size)
		{
			if (alignment == StringAlignment.Near)
				return from + size / 2 + 4;
			if (alignment == StringAlignment.Far)
				return to - size / 2 - 4;
			return (from + to) / 2;
		}

		private class LegendItem
		{
			public string Text;
			public Color Color;
		}

		/// <summary>The series' own palette where it has one, else the area's.</summary>
		private static Color[] PaletteOf(Series s, Color[] palette)
		{
			return s.Palette != null ? s.Palette.Colors : palette;
		}

		/// <summary>The colour a series is drawn in: its view's own colours where the view has them (points
		/// hidden under markers take the markers' fill), else the palette's.</summary>
		private static Color SeriesColor(Series s, Color paletteColor)
		{
			if (s.View is StockSeriesView)
				return ColorOf(((StockSeriesView)s.View).Stroke, paletteColor);
			if (s.View is CandleStickSeriesView)
				return ((CandleStickSeriesView)s.View).Color;
			if (s.View is LevelSeriesView)
				return ((LevelSeriesView)s.View).AciveLayer.StartColor;
			if (s.View is TankSeriesView)
				return ((TankSeriesView)s.View).TankColor;
			if (s.View is PointSeriesView)
				foreach (Element element in Chart.ChildrenOf(s))
					if (element is ValueMarkers && element.Visible)
						return ColorOf(((ValueMarkers)element).Fill, paletteColor);
			return paletteColor;
		}

		private ArrayList LegendItems(ArrayList series, Color[] palette)
		{
			ArrayList items = new ArrayList();
			int colorIndex = 0;
			foreach (Series s in series)
			{
				Color[] colors = PaletteOf(s, palette);
				foreach (BoundSeries part in s.Bound)
				{
					Color color = SeriesColor(s, colors[colorIndex++ % colors.Length]);
					if (s.DisplayingInLegendType == DisplayingInLegendType.Values)
					{
						ArrayList points = Series.PointsOf(part);
						for (int i = 0; i < points.Count; i++)
						{
							LegendItem item = new LegendItem();
							item.Text = LegendText(s, new PointContext((SeriesValue)points[i], null), part);
							item.Color = s.View is PieSeriesView ? colors[i % colors.Length] : color;
							items.Add(item);
						}
					}
					else
					{
						LegendItem item = new LegendItem();
						item.Text = s.Bound.Count > 1 ? part.Name : LegendText(s, s, part);
						item.Color = color;
						items.Add(item);
					}
				}
			}
			return items;
		}

		private static string LegendText(Series s, object context, BoundSeries part)
		{
			if (string.IsNullOrEmpty(s.LegendExpression))
				return part.Name;
			try
			{
				return Convert.ToString(Exp.Parse(s.LegendExpression).Evaluate(context));
			}
			catch (Exception)
			{
				return s.LegendExpression;
			}
		}

		/// <summary>Draws a legend; docked outside, it takes its room from the rectangle and returns the rest.</summary>
		private RectangleF PaintLegend(Legend legend, ArrayList items, RectangleF r, bool outside)
		{
			using (Font f = FontOf(legend.Font))
			{
				int columns = Math.Max(1, legend.ColumnsCount);
				float itemWidth = 20, itemHeight = f.Height + 4;
				foreach (LegendItem item in items)
					itemWidth = Math.Max(itemWidth, g.MeasureString(item.Text, f).Width + 24);
				int rows = Math.Max(1, (items.Count + columns - 1) / columns);
				SizeF size = new SizeF(columns * itemWidth + 8, rows * itemHeight + 8);
				RectangleF box;
				RectangleF rest = r;
				switch (legend.DockingType)
				{
					case DockingType.Left:
						box = new RectangleF(r.Left, r.Top + (r.Height - size.Height) / 2, size.Width, size.Height);
						rest = RectangleF.FromLTRB(r.Left + size.Width + 4, r.Top, r.Right, r.Bottom);
						break;
					case DockingType.Right:
						box = new RectangleF(r.Right - size.Width, r.Top + (r.Height - size.Height) / 2, size.Width, size.Height);
						rest = RectangleF.FromLTRB(r.Left, r.Top, r.Right - size.Width - 4, r.Bottom);
						break;
					case DockingType.Top:
						box = new RectangleF(r.Left + (r.Width - size.Width) / 2, r.Top, size.Width, size.Height);
						rest = RectangleF.FromLTRB(r.Left, r.Top + size.Height + 4, r.Right, r.Bottom);
						break;
					case DockingType.Bottom:
						box = new RectangleF(r.Left + (r.Width - size.Width) / 2, r.Bottom - size.Height, size.Width, size.Height);
						rest = RectangleF.FromLTRB(r.Left, r.Top, r.Right, r.Bottom - size.Height - 4);
						break;
					case DockingType.Center:
						box = new RectangleF(r.Left + (r.Width - size.Width) / 2, r.Top + (r.Height - size.Height) / 2, size.Width, size.Height);
						break;
					default:
						box = new RectangleF(r.Left + (float)legend.Center.X / Unit - size.Width / 2, r.Top + (float)legend.Center.Y / Unit - size.Height / 2, size.Width, size.Height);
						break;
				}
				FillRect(legend.Fill ?? new SolidFill(Color.White), box);
				using (Pen pen = new Pen(ColorOf(legend.Stroke, Color.Gray)))
					g.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
				Color textColor = ColorOf(legend.TextFill, Color.Black);
				for (int i = 0; i < items.Count; i++)
				{
					LegendItem item = (LegendItem)items[i];
					float x = box.Left + 4 + (i % columns) * itemWidth, y = box.Top + 4 + (i / columns) * itemHeight;
					using (Brush brush = new SolidBrush(item.Color))
						g.FillRectangle(brush, x, y + 2, 12, itemHeight - 6);
					using (Brush brush = new SolidBrush(textColor))
						g.DrawString(item.Text, f, brush, x + 16, y);
				}
				AddHit(box, legend);
				return outside ? rest : r;
			}
		}

		// ----- Scales -----

		private class Scale
		{
			public Axis Axis;
			public bool Discrete;
			public ArrayList Categories = new ArrayList();
			public double Min = double.MaxValue, Max = double.MinValue;
			public bool HasData;
			public float Start, End;
			public bool Horizontal;

			public void Include(double value)
			{
				if (double.IsNaN(value) || double.IsInfinity(value))
					return;
				Min = Math.Min(Min, value);
				Max = Math.Max(Max, value);
				HasData = true;
			}

			public double ValueOf(object argument)
			{
				if (Discrete)
				{
					int index = IndexOf(argument);
					return index + 0.5;
				}
				if (argument is DateTime)
					return ((DateTime)argument).ToOADate();
				return argument == null ? 0 : Convert.ToDouble(argument);
			}

			public int IndexOf(object argument)
			{
				for (int i = 0; i < Categories.Count; i++)
					if (Equals(Convert.ToString(Categories[i]), Convert.ToString(argument)))
						return i;
				return -1;
			}

			public float Map(double value)
			{
				double t = Max == Min ? 0.5 : (value - Min) / (Max - Min);
				if (Axis != null && Axis.Reverse)
					t = 1 - t;
				return (float)(Start + t * (End - Start));
			}

			/// <summary>Pixels per one unit of value.</summary>
			public float Band
			{
				get { return Max == Min ? Math.Abs(End - Start) : (float)Math.Abs((End - Start) / (Max - Min)); }
			}
		}

		private static double Resolve(SmartValue value, double min, double max, double otherwise)
		{
			if (value.Kind == SmartValueKind.Auto)
				return otherwise;
			if (value.Kind == SmartValueKind.Percent)
				return min + (max - min) * value.Value / 100;
			return value.Value;
		}

		private static double NiceStep(double range)
		{
			if (range <= 0)
				return 1;
			double raw = range / 6, power = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / power;
			return (f < 1.5 ? 1 : f < 3 ? 2 : f < 7 ? 5 : 10) * power;
		}

		private static bool IsStacked(SeriesView view)
		{
			return view is StackedBarSeriesView || view is Stacked100BarSeriesView || view is StackedAreaSeriesView || view is Stacked100AreaSeriesView;
		}

		private static bool Is100(SeriesView view)
		{
			return view is Stacked100BarSeriesView || view is Stacked100AreaSeriesView;
		}

		/// <summary>The series' argument axis: the one it names, else the area's first X axis as the axes stood
		/// when the series was first drawn (so that turning the axes turns the chart).</summary>
		private static Axis ArgumentAxisOf(Series s, ArrayList axes)
		{
			if (s.ArgumentAxis != null)
				return s.ArgumentAxis;
			if (s.DefaultArgumentAxis == null || !axes.Contains(s.DefaultArgumentAxis))
			{
				s.DefaultArgumentAxis = (Axis)axes[0];
				foreach (Axis axis in axes)
					if (axis.Direction == AxisDirection.X)
					{
						s.DefaultArgumentAxis = axis;
						break;
					}
			}
			return s.DefaultArgumentAxis;
		}

		private static Axis ValueAxisOf(Series s, ArrayList axes)
		{
			if (s.ValueAxis != null)
				return s.ValueAxis;
			Axis argument = ArgumentAxisOf(s, axes);
			if (s.DefaultValueAxis == null || !axes.Contains(s.DefaultValueAxis))
			{
				s.DefaultValueAxis = argument;
				foreach (Axis axis in axes)
					if (axis != argument && axis.Direction != argument.Direction)
					{
						s.DefaultValueAxis = axis;
						break;
					}
				if (s.DefaultValueAxis == argument)
					foreach (Axis axis in axes)
						if (axis != argument)
						{
							s.DefaultValueAxis = axis;
							break;
						}
			}
			return s.DefaultValueAxis;
		}

		// ----- Plot with axes -----

		private void PaintPlot(ArrayList series, ArrayList axes, ref RectangleF plot, float bottom, Color[] palette)
		{
			areaSeries = series;
			Hashtable scales = new Hashtable();
			foreach (Axis axis in axes)
			{
				Scale scale = new Scale();
				scale.Axis = axis;
				scale.Discrete = axis.IsDiscrete;
				scale.Horizontal = axis.Direction == AxisDirection.X;
				scale.Start = scale.Horizontal ? plot.Left : plot.Bottom;
				scale.End = scale.Horizontal ? plot.Right : plot.Top;
				scales[axis] = scale;
			}

			// A discrete axis is a category scale where it gives arguments; as a value axis only, it is a range.
			ArrayList argumentAxes = new ArrayList();
			foreach (Series s in series)
				argumentAxes.Add(ArgumentAxisOf(s, axes));
			foreach (Series s in series)
				if (!argumentAxes.Contains(ValueAxisOf(s, axes)))
					((Scale)scales[ValueAxisOf(s, axes)]).Discrete = false;

			// Arguments: the categories of discrete axes and the range of the others.
			foreach (Series s in series)
			{
				Scale scale = (Scale)scales[ArgumentAxisOf(s, axes)];
				foreach (BoundSeries part in s.Bound)
					foreach (SeriesValue point in Series.PointsOf(part))
						if (point.Argument is string)
							scale.Discrete = true;
			}
			foreach (Series s in series)
			{
				Scale scale = (Scale)scales[ArgumentAxisOf(s, axes)];
				foreach (BoundSeries part in s.Bound)
					foreach (SeriesValue point in Series.PointsOf(part))
					{
						if (scale.Discrete)
						{
							if (scale.IndexOf(point.Argument) < 0)
								scale.Categories.Add(point.Argument);
						}
						else
							scale.Include(scale.ValueOf(point.Argument));
					}
			}

			// Values, with stacked series summed per argument.
			Hashtable stacks = new Hashtable();
			foreach (Series s in series)
			{
				Scale argumentScale = (Scale)scales[ArgumentAxisOf(s, axes)];
				Scale scale = (Scale)scales[ValueAxisOf(s, axes)];
				if (scale == argumentScale)
					continue;
				foreach (BoundSeries part in s.Bound)
					foreach (SeriesValue point in Series.PointsOf(part))
					{
						if (Is100(s.View))
						{
							scale.Include(0);
							scale.Include(100);
						}
						else if (IsStacked(s.View))
						{
							string key = scale.GetHashCode() + "|" + s.View.GetType().Name + "|" + Convert.ToString(point.Argument);
							double sum = (stacks[key] == null ? 0 : (double)stacks[key]) + point.Value;
							stacks[key] = sum;
							scale.Include(0);
							scale.Include(sum);
						}
						else if (s.View is FinancialSeriesViewBase)
						{
							scale.Include(point.Lo);
							scale.Include(point.Hi);
						}
						else
						{
							scale.Include(point.Value);
							if (s.View is BarSeriesViewBase || s.View is AreaSeriesView || s.View is LevelSeriesView || s.View is TankSeriesView)
								scale.Include(0);
						}
					}
			}

			foreach (Scale scale in scales.Values)
			{
				if (scale.Discrete)
				{
					scale.Min = 0;
					scale.Max = Math.Max(1, scale.Categories.Count);
					continue;
				}
				if (!scale.HasData)
				{
					scale.Min = 0;
					scale.Max = 10;
				}
				if (scale.Max == scale.Min)
					scale.Max = scale.Min + 1;
				double min = scale.Min, max = scale.Max;
				scale.Min = Resolve(scale.Axis.MinValue, min, max, min);
				scale.Max = Resolve(scale.Axis.MaxValue, min, max, max);
				if (scale.Max == scale.Min)
					scale.Max = scale.Min + 1;
			}

			// The plot keeps room above the area's bottom for what its axes draw below it (turned labels, titles beyond
			// the labels), measured by drawing them on a scratch picture first.
			Graphics shown = g;
			int drawn = hits.Count;
			using (Bitmap scratch = new Bitmap(1, 1))
			using (g = Graphics.FromImage(scratch))
				foreach (Axis axis in axes)
					if (axis.Visible)
						PaintAxis(axis, (Scale)scales[axis], scales, axes, plot);
			g = shown;
			float below = bottom;
			for (int i = drawn; i < hits.Count; i++)
				below = Math.Max(below, ((Hit)hits[i]).Bounds.Bottom);
			hits.RemoveRange(drawn, hits.Count - drawn);
			plot.Height -= Math.Min(below - bottom, plot.Height - 10);
			foreach (Scale scale in scales.Values)
				if (!scale.Horizontal)
					scale.Start = plot.Bottom;

			// Grid lines under the series.
			foreach (Axis axis in axes)
				foreach (Element element in Chart.ChildrenOf(axis))
					if (element is GridLines && element.Visible)
						PaintGridLines((GridLines)element, (Scale)scales[axis], plot);

			GraphicsState state = g.Save();
			g.SetClip(RectangleF.Intersect(RectangleF.Inflate(plot, 30, 30), labelsRoom));
			int colorIndex = 0;
			// The bars (and level bars) standing side by side at an argument: the series parts with a point there.
			Hashtable slots = new Hashtable();
			foreach (Series s in series)
				if (s.View is BarSeriesView || s.View is LevelSeriesView || s.View is TankSeriesView)
					foreach (BoundSeries part in s.Bound)
						foreach (SeriesValue point in Series.PointsOf(part))
						{
							string key = scales[ArgumentAxisOf(s, axes)].GetHashCode() + "|" + Convert.ToString(point.Argument);
							if (slots[key] == null)
								slots[key] = new ArrayList();
							if (!((ArrayList)slots[key]).Contains(part))
								((ArrayList)slots[key]).Add(part);
						}
			Hashtable stackBase = new Hashtable();
			valueLabels.Clear();
			foreach (Series s in series)
			{
				Scale argumentScale = (Scale)scales[ArgumentAxisOf(s, axes)];
				Scale valueScale = (Scale)scales[ValueAxisOf(s, axes)];
				Color[] colors = PaletteOf(s, palette);
				foreach (BoundSeries part in s.Bound)
				{
					PaintSeries(s, part, argumentScale, valueScale, colors[colorIndex++ % colors.Length], slots, stackBase);
				}
			}
			// Value labels over all series.
			foreach (object[] labels in valueLabels)
				PaintValueLabels((ValueLabels)labels[0], (ArrayList)labels[1], (bool)labels[2]);
			g.Restore(state);

			foreach (Axis axis in axes)
				if (axis.Visible)
					PaintAxis(axis, (Scale)scales[axis], scales, axes, plot);
		}

		/// <summary>The pixel point of an argument and a value, whichever way the axes run.</summary>
		private static PointF At(Scale argument, double a, Scale value, double v)
		{
			float pa = argument.Map(a), pv = value.Map(v);
			return argument.Horizontal ? new PointF(pa, pv) : new PointF(pv, pa);
		}

		private static RectangleF Bar(Scale argument, double a, float halfWidth, Scale value, double from, double to)
		{
			float pa = argument.Map(a), p1 = value.Map(from), p2 = value.Map(to);
			if (argument.Horizontal)
				return RectangleF.FromLTRB(pa - halfWidth, Math.Min(p1, p2), pa + halfWidth, Math.Max(p1, p2));
			return RectangleF.FromLTRB(Math.Min(p1, p2), pa - halfWidth, Math.Max(p1, p2), pa + halfWidth);
		}

		private static double Sum(Hashtable table, string key)
		{
			return table[key] == null ? 0 : (double)table[key];
		}

		/// <summary>The place of a series part among the bars at an argument, and their number.</summary>
		private static int Slot(Hashtable slots, Scale argument, BoundSeries part, object at, out int count)
		{
			ArrayList parts = (ArrayList)slots[argument.GetHashCode() + "|" + Convert.ToString(at)];
			count = parts == null ? 1 : parts.Count;
			return parts == null ? 0 : parts.IndexOf(part);
		}

		private void PaintSeries(Series s, BoundSeries part, Scale argument, Scale value, Color color, Hashtable slots, Hashtable stackBase)
		{
			ArrayList points = Series.PointsOf(part);
			if (points.Count == 0)
				return;
			SeriesView view = s.View;
			float band = argument.Discrete ? argument.Band : MinGap(points, argument);
			double baseline = Math.Max(value.Min, Math.Min(value.Max, 0));
			ArrayList labelPoints = new ArrayList();
			RectangleF bounds = RectangleF.Empty;

			// Totals per argument for the 100% views.
			Hashtable totals = new Hashtable();
			if (Is100(view))
				foreach (Series other in SeriesOfSameView(s))
					foreach (BoundSeries otherPart in other.Bound)
						foreach (SeriesValue point in Series.PointsOf(otherPart))
							totals[Convert.ToString(point.Argument)] = Sum(totals, Convert.ToString(point.Argument)) + point.Value;

			using (Pen pen = new Pen(color, view is LineSeriesView ? (float)Math.Max(1, ((LineSeriesView)view).DefaultLineWidth) : 2))
			using (Brush brush = new SolidBrush(color))
			{
				if (view is BarSeriesViewBase)
				{
					ViewType type = ((BarSeriesViewBase)view).ViewType;
					bool stacked = IsStacked(view);
					foreach (SeriesValue point in points)
					{
						int barCount, barIndex = Slot(slots, argument, part, point.Argument, out barCount);
						float width = stacked ? band * 0.35f : band * 0.7f / Math.Max(1, barCount) / 2;
						double a = argument.ValueOf(point.Argument);
						if (!stacked)
							a += ((barIndex + 0.5) / Math.Max(1, barCount) - 0.5) * 0.7 * (argument.Discrete ? 1 : band / Math.Max(1, argument.Band));
						double from = baseline, to = point.Value;
						if (stacked)
						{
							string key = value.GetHashCode() + "|" + view.GetType().Name + "|" + Convert.ToString(point.Argument);
							double total = Sum(totals, Convert.ToString(point.Argument));
							double v = Is100(view) ? (total == 0 ? 0 : point.Value / total * 100) : point.Value;
							from = Sum(stackBase, key);
							to = from + v;
							stackBase[key] = to;
						}
						RectangleF r = Bar(argument, a, width, value, from, to);
						PaintBar(type, r, color, argument.Horizontal);
						AddHit(r, s);
						labelPoints.Add(new object[] { point, argument.Horizontal ? new PointF(r.X + r.Width / 2, r.Top) : new PointF(r.Right, r.Y + r.Height / 2), r });
					}
				}
				else if (view is PointSeriesView)
				{
					double maxRadius = 0;
					foreach (SeriesValue point in points)
						maxRadius = Math.Max(maxRadius, Math.Abs(point.Radius));
					PointSeriesView pointView = (PointSeriesView)view;
					double largest = (pointView.MaxRadius.Kind == SmartValueKind.Percent ? pointView.MaxRadius.Value / 100 : 0.05)
						* Math.Min(Math.Abs(argument.End - argument.Start), Math.Abs(value.End - value.Start));
					foreach (SeriesValue point in points)
					{
						PointF p = At(argument, argument.ValueOf(point.Argument), value, point.Value);
						float radius = maxRadius > 0 ? (float)(Math.Abs(point.Radius) / maxRadius * largest) : 4;
						RectangleF r = new RectangleF(p.X - radius, p.Y - radius, 2 * radius, 2 * radius);
						g.FillEllipse(brush, r);
						AddHit(r, s);
						labelPoints.Add(new object[] { point, p, r });
					}
				}
				else if (view is FinancialSeriesViewBase)
				{
					FinancialSeriesViewBase financial = (FinancialSeriesViewBase)view;
					SeriesValue previous = null;
					foreach (SeriesValue point in points)
					{
						bool reduced = financial.ReductionValue == ReductionValue.High ? previous != null && point.Hi < previous.Hi : point.Close < point.Open;
						previous = point;
						double a = argument.ValueOf(point.Argument);
						Color c = color;
						if (view is StockSeriesView)
							c = reduced ? ColorOf(((StockSeriesView)view).ReductionStroke, Color.Red) : ColorOf(((StockSeriesView)view).Stroke, color);
						else
							c = reduced ? ((CandleStickSeriesView)view).ReductionColor : ((CandleStickSeriesView)view).Color;
						using (Pen p = new Pen(c, 2))
						{
							g.DrawLine(p, At(argument, a, value, point.Lo), At(argument, a, value, point.Hi));
							RectangleF r = Bar(argument, a, band * 0.25f, value, point.Lo, point.Hi);
							if (view is StockSeriesView)
							{
								g.DrawLine(p, At(argument, a - 0.25 * band / argument.Band, value, point.Open), At(argument, a, value, point.Open));
								g.DrawLine(p, At(argument, a, value, point.Close), At(argument, a + 0.25 * band / argument.Band, value, point.Close));
							}
							else
							{
								RectangleF body = Bar(argument, a, band * 0.25f, value, point.Open, point.Close);
								using (Brush b = new SolidBrush(c))
									g.FillRectangle(b, body);
							}
							AddHit(r, s);
							labelPoints.Add(new object[] { point, At(argument, a, value, point.Hi), r });
						}
					}
				}
				else if (view is LevelSeriesView || view is TankSeriesView)
				{
					double areaWidth = view is TankSeriesView ? ((TankSeriesView)view).AreaWidth : ((LevelSeriesView)view).AreaWidth;
					foreach (SeriesValue point in points)
					{
						int barCount, barIndex = Slot(slots, argument, part, point.Argument, out barCount);
						float half = (float)(band * Math.Max(0.1, Math.Min(1, areaWidth)) / 2 / Math.Max(1, barCount));
						// Side by side with the other bar and level series, as bars are.
						double a = argument.ValueOf(point.Argument) + ((barIndex + 0.5) / Math.Max(1, barCount) - 0.5) * 0.7 * (argument.Discrete ? 1 : band / Math.Max(1, argument.Band));
						RectangleF whole = Bar(argument, a, half, value, value.Min, value.Max);
						RectangleF filled = Bar(argument, a, half, value, value.Min, point.Value);
						PaintLevel(view, whole, filled, argument.Horizontal);
						AddHit(whole, s);
						labelPoints.Add(new object[] { point, argument.Horizontal ? new PointF(filled.X + filled.Width / 2, filled.Top) : new PointF(filled.Right, filled.Y + filled.Height / 2), filled });
					}
				}
				else
				{
					// Lines and areas.
					ArrayList pixels = new ArrayList(), bases = new ArrayList();
					foreach (SeriesValue point in points)
					{
						double a = argument.ValueOf(point.Argument), from = baseline, to = point.Value;
						if (IsStacked(view))
						{
							string key = value.GetHashCode() + "|" + view.GetType().Name + "|" + Convert.ToString(point.Argument);
							double total = Sum(totals, Convert.ToString(point.Argument));
							double v = Is100(view) ? (total == 0 ? 0 : point.Value / total * 100) : point.Value;
							from = Sum(stackBase, key);
							to = from + v;
							stackBase[key] = to;
						}
						PointF p = At(argument, a, value, to);
						pixels.Add(p);
						bases.Add(At(argument, a, value, from));
						labelPoints.Add(new object[] { point, p, new RectangleF(p.X - 4, p.Y - 4, 8, 8) });
						AddHit(new RectangleF(p.X - 5, p.Y - 5, 10, 10), s);
					}
					PointF[] line = (PointF[])pixels.ToArray(typeof(PointF));
					if (view is StepLineSeriesView)
					{
						ArrayList steps = new ArrayList();
						for (int i = 0; i < line.Length; i++)
						{
							if (i > 0)
								steps.Add(argument.Horizontal ? new PointF(line[i].X, line[i - 1].Y) : new PointF(line[i - 1].X, line[i].Y));
							steps.Add(line[i]);
						}
						line = (PointF[])steps.ToArray(typeof(PointF));
					}
					bool smooth = view is SplineSeriesView || view is SplineAreaSeriesView;
					if (view is AreaSeriesView)
					{
						ArrayList outline = new ArrayList(line);
						for (int i = bases.Count - 1; i >= 0; i--)
							outline.Add(bases[i]);
						using (GraphicsPath path = new GraphicsPath())
						{
							if (smooth && line.Length > 2)
							{
								path.AddCurve(line);
								PointF[] back = (PointF[])bases.ToArray(typeof(PointF));
								Array.Reverse(back);
								path.AddLines(back);
							}
							else
								path.AddPolygon((PointF[])outline.ToArray(typeof(PointF)));
							using (Brush area = new SolidBrush(Color.FromArgb(190, color)))
								g.FillPath(area, path);
							using (Pen edge = new Pen(ControlPaint.Dark(color), 1))
								g.DrawPath(edge, path);
						}
					}
					else if (line.Length > 1)
					{
						if (smooth)
							g.DrawCurve(pen, line);
						else
							g.DrawLines(pen, line);
					}
					else
						g.FillEllipse(brush, line[0].X - 3, line[0].Y - 3, 6, 6);
				}
			}

			foreach (Element element in Chart.ChildrenOf(s))
			{
				if (!element.Visible)
					continue;
				if (element is ValueLabels)
					valueLabels.Add(new object[] { element, labelPoints, argument.Horizontal });
				else if (element is ValueMarkers)
					PaintValueMarkers((ValueMarkers)element, labelPoints, color);
			}
		}

		/// <summary>The area's series drawn with the same view type as this one (stacked together).</summary>
		private ArrayList SeriesOfSameView(Series s)
		{
			ArrayList result = new ArrayList();
			foreach (Series other in areaSeries)
				if (other.View != null && s.View != null && other.View.GetType() == s.View.GetType())
					result.Add(other);
			return result;
		}

		private ArrayList areaSeries = new ArrayList();
		/// <summary>The series' value labels, drawn once all series of the area are.</summary>
		private ArrayList valueLabels = new ArrayList();
		/// <summary>The area left after its docked titles, which value labels and the series keep within.</summary>
		private RectangleF labelsRoom;

		private static float MinGap(ArrayList points, Scale argument)
		{
			float gap = Math.Abs(argument.End - argument.Start) / Math.Max(2, points.Count);
			for (int i = 1; i < points.Count; i++)
			{
				float d = Math.Abs(argument.Map(argument.ValueOf(((SeriesValue)points[i]).Argument)) - argument.Map(argument.ValueOf(((SeriesValue)points[i - 1]).Argument)));
				if (d > 0.5f)
					gap = Math.Min(gap, d);
			}
			return gap;
		}

		private void PaintBar(ViewType type, RectangleF r, Color color, bool vertical)
		{
			if (r.Width < 0.5f || r.Height < 0.5f)
				return;
			using (Brush brush = new SolidBrush(color))
			using (Pen edge = new Pen(ControlPaint.Dark(color)))
			{
				switch (type)
				{
					case ViewType.Needle:
						using (Pen needle = new Pen(color, 3))
							if (vertical)
								g.DrawLine(needle, r.X + r.Width / 2, r.Top, r.X + r.Width / 2, r.Bottom);
							else
								g.DrawLine(needle, r.Left, r.Y + r.Height / 2, r.Right, r.Y + r.Height / 2);
						break;
					case ViewType.Pyramide:
						PointF[] triangle = vertical
							? new PointF[] { new PointF(r.Left, r.Bottom), new PointF(r.X + r.Width / 2, r.Top), new PointF(r.Right, r.Bottom) }
							: new PointF[] { new PointF(r.Left, r.Top), new PointF(r.Right, r.Y + r.Height / 2), new PointF(r.Left, r.Bottom) };
						g.FillPolygon(brush, triangle);
						g.DrawPolygon(edge, triangle);
						break;
					case ViewType.Cylinder:
						g.FillRectangle(brush, r);
						using (Brush shine = new SolidBrush(Color.FromArgb(90, Color.White)))
							g.FillRectangle(shine, vertical ? new RectangleF(r.X + r.Width / 5, r.Y, r.Width / 5, r.Height) : new RectangleF(r.X, r.Y + r.Height / 5, r.Width, r.Height / 5));
						float e = vertical ? Math.Min(r.Width / 4, 6) : Math.Min(r.Height / 4, 6);
						RectangleF cap = vertical ? new RectangleF(r.Left, r.Top - e, r.Width, 2 * e) : new RectangleF(r.Right - e, r.Top, 2 * e, r.Height);
						using (Brush top = new SolidBrush(ControlPaint.Light(color)))
							g.FillEllipse(top, cap);
						g.DrawEllipse(edge, cap);
						break;
					case ViewType.Bar3D:
						float d = Math.Min(6, (vertical ? r.Width : r.Height) / 3);
						PointF[] side = { new PointF(r.Right, r.Top), new PointF(r.Right + d, r.Top - d), new PointF(r.Right + d, r.Bottom - d), new PointF(r.Right, r.Bottom) };
						PointF[] top3 = { new PointF(r.Left, r.Top), new PointF(r.Left + d, r.Top - d), new PointF(r.Right + d, r.Top - d), new PointF(r.Right, r.Top) };
						using (Brush dark = new SolidBrush(ControlPaint.Dark(color)))
							g.FillPolygon(dark, side);
						using (Brush light = new SolidBrush(ControlPaint.Light(color)))
							g.FillPolygon(light, top3);
						g.FillRectangle(brush, r);
						g.DrawRectangle(edge, r.X, r.Y, r.Width, r.Height);
						break;
					default:
						g.FillRectangle(brush, r);
						g.DrawRectangle(edge, r.X, r.Y, r.Width, r.Height);
						break;
				}
			}
		}

		private void PaintLevel(SeriesView view, RectangleF whole, RectangleF filled, bool vertical)
		{
			if (view is TankSeriesView)
			{
				Color tank = ((TankSeriesView)view).TankColor;
				using (Brush back = new SolidBrush(Color.FromArgb(60, tank)))
					g.FillRectangle(back, whole);
				using (Brush liquid = new SolidBrush(tank))
					g.FillRectangle(liquid, filled);
				g.DrawRectangle(Pens.DimGray, whole.X, whole.Y, whole.Width, whole.Height);
				return;
			}
			LevelSeriesView level = (LevelSeriesView)view;
			if (view is ThermometerSeriesView)
			{
				float across = vertical ? whole.Width : whole.Height;
				float core = Math.Max(0.2f, Math.Min(1, (float)((ThermometerSeriesView)view).CoreWidth / Unit / Math.Max(1, across)));
				using (Brush glass = new SolidBrush(level.InaciveLayer.StartColor))
					g.FillRectangle(glass, whole);
				RectangleF inner = vertical ? RectangleF.Inflate(filled, -filled.Width * (1 - core) / 2, 0) : RectangleF.Inflate(filled, 0, -filled.Height * (1 - core) / 2);
				using (Brush mercury = new SolidBrush(level.AciveLayer.StartColor))
				{
					g.FillRectangle(mercury, inner);
					float bulb = vertical ? whole.Width * 1.3f : whole.Height * 1.3f;
					PointF end = vertical ? new PointF(whole.X + whole.Width / 2, whole.Bottom) : new PointF(whole.Left, whole.Y + whole.Height / 2);
					g.FillEllipse(mercury, end.X - bulb / 2, end.Y - bulb / 2, bulb, bulb);
				}
				g.DrawRectangle(Pens.DimGray, whole.X, whole.Y, whole.Width, whole.Height);
				return;
			}
			// A level bar: divisions lit up to the value, in the active layer's colours, the rest in the inactive one's.
			int divisions = Math.Max(1, level.AciveLayer.Divisions);
			for (int i = 0; i < divisions; i++)
			{
				float t0 = (float)i / divisions, t1 = (float)(i + 1) / divisions;
				RectangleF cell = vertical
					? RectangleF.FromLTRB(whole.Left, whole.Bottom - t1 * whole.Height + 1, whole.Right, whole.Bottom - t0 * whole.Height)
					: RectangleF.FromLTRB(whole.Left + t0 * whole.Width, whole.Top, whole.Left + t1 * whole.Width - 1, whole.Bottom);
				bool lit = vertical ? cell.Bottom > filled.Top + 0.5f : cell.Left < filled.Right - 0.5f;
				LevelSeriesView.LevelProperties layer = lit ? level.AciveLayer : level.InaciveLayer;
				using (Brush b = new SolidBrush(Blend(layer.StartColor, layer.EndColor, (t0 + t1) / 2)))
					g.FillRectangle(b, cell);
			}
		}

		private static Color Blend(Color a, Color b, float t)
		{
			return Color.FromArgb((int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));
		}

		private void PaintValueLabels(ValueLabels labels, ArrayList points, bool vertical)
		{
			using (Font f = FontOf(labels.Font))
			{
				Color color = ColorOf(labels.TextFill, Color.Black);
				foreach (object[] entry in points)
				{
					SeriesValue point = (SeriesValue)entry[0];
					PointF at = (PointF)entry[1];
					RectangleF r = (RectangleF)entry[2];
					string text;
					if (!string.IsNullOrEmpty(labels.Formula))
						text = Format(Exp.Parse(labels.Formula).Evaluate(new PointContext(point, null)), labels.TextFormat);
					else
						text = Format(point.Value, labels.TextFormat);
					float distance = (float)labels.Distance / Unit + 8;
					PointF center;
					if (labels.Position == LabelsPosition.Center)
						center = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
					else if (labels.Position == LabelsPosition.Inside)
						center = vertical ? new PointF(at.X, at.Y + distance) : new PointF(at.X - distance, at.Y);
					else
						center = vertical ? new PointF(at.X, at.Y - distance) : new PointF(at.X + distance, at.Y);
					// A label that would leave the area or enter its titles (the tallest bar's) is kept within the rest.
					SizeF size = g.MeasureString(text, f);
					center = new PointF(Math.Max(labelsRoom.Left + size.Width / 2, Math.Min(labelsRoom.Right - size.Width / 2, center.X)),
						Math.Max(labelsRoom.Top + size.Height / 2, Math.Min(labelsRoom.Bottom - size.Height / 2, center.Y)));
					AddHit(DrawText(text, f, color, center, labels.Angle), labels);
				}
			}
		}

		private void PaintValueMarkers(ValueMarkers markers, ArrayList points, Color color)
		{
			SizeF size = markers.Size.Width > 0 ? new SizeF((float)markers.Size.Width / Unit, (float)markers.Size.Height / Unit) : new SizeF(8, 8);
			using (Brush brush = markers.Fill != null ? markers.Fill.CreateBrush(new RectangleF(0, 0, size.Width, size.Height)) : null)
			using (Brush own = new SolidBrush(color))
				foreach (object[] entry in points)
				{
					PointF at = (PointF)entry[1];
					PointF[] outline = (markers.Shape ?? new EllipseShape()).GetPoints(at, size, 0);
					g.FillPolygon(brush ?? own, outline);
					AddHit(new RectangleF(at.X - size.Width / 2, at.Y - size.Height / 2, size.Width, size.Height), markers);
				}
		}

		// ----- Axes, grid lines, scale elements -----

		/// <summary>The pixel, across the plot, where an axis line runs (its CrossValue along the other direction).</summary>
		private static float CrossAt(Axis axis, Scale scale, RectangleF plot)
		{
			double fraction = axis.CrossValue.Kind == SmartValueKind.Percent ? axis.CrossValue.Value / 100 : 0;
			return scale.Horizontal ? (float)(plot.Bottom - fraction * plot.Height) : (float)(plot.Left + fraction * plot.Width);
		}

		/// <summary>The values (or category indexes) where marks of the given step stand.</summary>
		private static ArrayList Marks(Scale scale, SmartValue step, SmartValue origin, double minLimit, double maxLimit)
		{
			ArrayList marks = new ArrayList();
			double lo = Math.Max(Math.Min(scale.Min, scale.Max), minLimit), hi = Math.Min(Math.Max(scale.Min, scale.Max), maxLimit);
			if (scale.Discrete)
			{
				int every = Math.Max(1, (int)Resolve(step, 0, 0, 1));
				for (int i = 0; i < scale.Categories.Count; i += every)
					if (i >= minLimit && i <= maxLimit)
						marks.Add(i + 0.5);
				return marks;
			}
			double s = Resolve(step, 0, hi - lo, NiceStep(hi - lo));
			if (s <= 0 || (hi - lo) / s > 200)
				s = NiceStep(hi - lo);
			double o = Resolve(origin, lo, hi, 0);
			double first = o + Math.Ceiling((lo - o) / s - 1e-9) * s;
			for (double v = first; v <= hi + s * 1e-6; v += s)
				marks.Add(Math.Round(v, 10));
			return marks;
		}

		private void PaintGridLines(GridLines lines, Scale scale, RectangleF plot)
		{
			ArrayList marks = Marks(scale, lines.Step, lines.Origin, double.MinValue, double.MaxValue);
			Color color = ColorOf(lines.Stroke, Color.LightGray);
			using (Pen pen = new Pen(color))
			using (Pen sub = new Pen(Color.FromArgb(90, color)))
			{
				for (int i = 0; i < marks.Count; i++)
				{
					float p = scale.Map((double)marks[i]);
					if (i + 1 < marks.Count && lines.Fill != null && i % 2 == 0)
					{
						float q = scale.Map((double)marks[i + 1]);
						FillRect(lines.Fill, scale.Horizontal ? RectangleF.FromLTRB(Math.Min(p, q), plot.Top, Math.Max(p, q), plot.Bottom)
							: RectangleF.FromLTRB(plot.Left, Math.Min(p, q), plot.Right, Math.Max(p, q)));
					}
					Line(pen, scale.Horizontal, p, plot);
					if (i + 1 < marks.Count)
						for (int k = 1; k <= lines.SubLinesCount; k++)
						{
							double v = (double)marks[i] + ((double)marks[i + 1] - (double)marks[i]) * k / (lines.SubLinesCount + 1);
							Line(sub, scale.Horizontal, scale.Map(v), plot);
						}
				}
				AddHit(plot, lines);
			}
		}

		private void Line(Pen pen, bool horizontalScale, float p, RectangleF plot)
		{
			if (horizontalScale)
				g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
			else
				g.DrawLine(pen, plot.Left, p, plot.Right, p);
		}

		private void PaintAxis(Axis axis, Scale scale, Hashtable scales, ArrayList axes, RectangleF plot)
		{
			float cross = CrossAt(axis, scale, plot);
			float start = scale.Horizontal ? plot.Left : plot.Bottom, end = scale.Horizontal ? plot.Right : plot.Top;
			using (Pen pen = new Pen(ColorOf(axis.Stroke, Color.Black)))
			{
				PointF a = scale.Horizontal ? new PointF(start, cross) : new PointF(cross, start);
				PointF b = scale.Horizontal ? new PointF(end + 8, cross) : new PointF(cross, end - 8);
				g.DrawLine(pen, a, b);
				PointF last = scale.Horizontal ? new PointF(end, cross) : new PointF(cross, end);
				axis.SetLine(new Vector(a.X * Unit, a.Y * Unit), new Vector(last.X * Unit, last.Y * Unit), scale.Min, scale.Max);
				if (axis.Arrow != null)
				{
					PointF[] head = scale.Horizontal
						? new PointF[] { b, new PointF(b.X - 7, b.Y - 3), new PointF(b.X - 7, b.Y + 3) }
						: new PointF[] { b, new PointF(b.X - 3, b.Y + 7), new PointF(b.X + 3, b.Y + 7) };
					using (Brush brush = new SolidBrush(pen.Color))
						g.FillPolygon(brush, head);
				}
				RectangleF line = scale.Horizontal ? RectangleF.FromLTRB(start, cross - 4, end + 8, cross + 4) : RectangleF.FromLTRB(cross - 4, end - 8, cross + 4, start);
				AddHit(line, axis);
			}

			// Outside is away from the plot: below a horizontal axis, left of a vertical one.
			int outward = 1, labelSets = 0;
			foreach (Element element in Chart.ChildrenOf(axis))
				if (element is ScaleLabels && element.Visible)
					labelSets++;
			RectangleF labelled = RectangleF.Empty;
			foreach (Element element in Chart.ChildrenOf(axis))
			{
				if (!element.Visible)
					continue;
				if (element is Ticks)
					PaintTicks((Ticks)element, scale, cross, outward);
				else if (element is ScaleLabels)
				{
					RectangleF area = PaintScaleLabels((ScaleLabels)element, scale, cross, outward, scale.Discrete && labelSets > 1);
					labelled = labelled.IsEmpty ? area : area.IsEmpty ? labelled : RectangleF.Union(labelled, area);
				}
				else if (element is CustomLabels)
					PaintCustomLabels((CustomLabels)element, scale, cross, outward);
			}
			// Titles stand beyond the scale's labels.
			foreach (Element element in Chart.ChildrenOf(axis))
				if (element.Visible && element is ScaleTitle)
					PaintScaleTitle((ScaleTitle)element, scale, cross, outward, plot, labelled);
		}

		/// <summary>A point at a scale position, the given distance off the axis line (positive: outward).</summary>
		private static PointF Off(Scale scale, float position, float cross, float distance)
		{
			return scale.Horizontal ? new PointF(position, cross + distance) : new PointF(cross - distance, position);
		}

		private static float Side(ScaleDocking dock)
		{
			return dock == ScaleDocking.Inside ? -1 : 1;
		}

		private void PaintTicks(Ticks ticks, Scale scale, float cross, int outward)
		{
			ArrayList marks = Marks(scale, ticks.Step, ticks.Origin, Resolve(ticks.MinLimit, scale.Min, scale.Max, double.MinValue), Resolve(ticks.MaxLimit, scale.Min, scale.Max, double.MaxValue));
			float side = Side(ticks.Dock) * outward, length = (float)ticks.Length / Unit, subLength = (float)ticks.SubLength / Unit;
			if (ticks.Dock == ScaleDocking.Center)
				side = 0.5f;
			using (Pen pen = ticks.Stroke != null ? (ticks.Stroke.CreatePen(1) ?? new Pen(Color.Black)) : new Pen(Color.Black))
			{
				RectangleF area = RectangleF.Empty;
				for (int i = 0; i < marks.Count; i++)
				{
					float p = scale.Map((double)marks[i]);
					PointF from = Off(scale, p, cross, ticks.Dock == ScaleDocking.Center ? -length / 2 : 0), to = Off(scale, p, cross, ticks.Dock == ScaleDocking.Center ? length / 2 : side * length);
					g.DrawLine(pen, from, to);
					area = area.IsEmpty ? RectangleF.FromLTRB(Math.Min(from.X, to.X), Math.Min(from.Y, to.Y), Math.Max(from.X, to.X), Math.Max(from.Y, to.Y) + 1) : RectangleF.Union(area, RectangleF.FromLTRB(Math.Min(from.X, to.X), Math.Min(from.Y, to.Y), Math.Max(from.X, to.X) + 1, Math.Max(from.Y, to.Y) + 1));
					if (i + 1 < marks.Count && ticks.SubDivisions > 1)
						for (int k = 1; k < ticks.SubDivisions; k++)
						{
							float q = scale.Map((double)marks[i] + ((double)marks[i + 1] - (double)marks[i]) * k / ticks.SubDivisions);
							g.DrawLine(pen, Off(scale, q, cross, 0), Off(scale, q, cross, side * subLength));
						}
				}
				if (!area.IsEmpty)
					AddHit(RectangleF.Inflate(area, 2, 2), ticks);
			}
		}

		private RectangleF PaintScaleLabels(ScaleLabels labels, Scale scale, float cross, int outward, bool apart)
		{
			ArrayList marks = Marks(scale, labels.Step, labels.Origin, Resolve(labels.MinLimit, scale.Min, scale.Max, double.MinValue), Resolve(labels.MaxLimit, scale.Min, scale.Max, double.MaxValue));
			float side = Side(labels.Dock) * outward;
			if (labels.Dock == ScaleDocking.Center)
				side = 0;
			// Label sets that share a discrete axis's categories stand apart by their distance (MultiTicks), which
			// runs down from a horizontal axis and right from a vertical one. Elsewhere labels keep to the axis
			// line, and the scale title stands beyond them.
			float along = apart ? (float)labels.Distance / Unit * (scale.Horizontal ? 1 : -1) : 0;
			bool turned = Turned(labels.TextAngle);
			using (Font f = FontOf(labels.Font))
			{
				RectangleF area = RectangleF.Empty;
				for (int i = 0; i < marks.Count; i++)
				{
					double v = (double)marks[i];
					object shown = v;
					if (scale.Discrete)
						shown = scale.Categories.Count > (int)v ? scale.Categories[(int)v] : null;
					else if (labels.Format != null && labels.Format.FormatStyle.ToString() == "Date")
						shown = DateTime.FromOADate(v);
					string text = Format(shown, labels.Format);
					SizeF size = g.MeasureString(text, f);
					// Labels turned near 90 degrees take their length across the axis.
					float extent = (scale.Horizontal != turned ? size.Height : size.Width) / 2 + 4;
					float odd = i % 2 == 1 ? (float)labels.OddLabelsDistance / Unit : 0;
					float distance = along + side * (extent + (float)labels.Padding / Unit + odd);
					RectangleF r = DrawText(text, f, ColorOf(labels.Colorizer, labels.Fill, (v - scale.Min) / (scale.Max - scale.Min)), Off(scale, scale.Map(v), cross, distance), labels.TextAngle);
					area = area.IsEmpty ? r : RectangleF.Union(area, r);
				}
				if (!area.IsEmpty)
					AddHit(area, labels);
				return area;
			}
		}

		private void PaintCustomLabels(CustomLabels labels, Scale scale, float cross, int outward)
		{
			float side = Side(labels.Dock) * outward;
			// They stand off the axis by their distance, as label sets that stand apart do.
			float off = (float)labels.Distance / Unit * (scale.Horizontal ? 1 : -1);
			bool turned = Turned(labels.TextAngle);
			using (Font f = FontOf(labels.Font))
			{
				RectangleF area = RectangleF.Empty;
				for (int i = 0; i < labels.Labels.Count; i++)
				{
					TextItem item = labels.Labels[i];
					SizeF size = g.MeasureString(item.Text ?? "", f);
					float extent = (scale.Horizontal ? size.Height : size.Width) / 2 + 4;
					// Items without a value stand evenly from the scale's minimum to its maximum.
					double v = item.Value.Kind != SmartValueKind.Value ? Resolve(item.Value, scale.Min, scale.Max, scale.Min + (scale.Max - scale.Min) * i / Math.Max(1, labels.Labels.Count - 1))
						: scale.Discrete ? item.Value.Value + 0.5 : item.Value.Value;
					// Far alignment ends the text at its value, Near starts it there.
					float half = (scale.Horizontal != turned ? size.Width : size.Height) / 2 * Math.Sign(scale.End - scale.Start);
					float along = scale.Map(v) + (labels.TextAlignment == Placement.Far ? -half : labels.TextAlignment == Placement.Near ? half : 0);
					RectangleF r = DrawText(item.Text ?? "", f, ColorOf(labels.Colorizer, null, (v - scale.Min) / (scale.Max - scale.Min)), Off(scale, along, cross, off + side * (extent + (float)labels.Padding / Unit)), labels.TextAngle);
					area = area.IsEmpty ? r : RectangleF.Union(area, r);
				}
				if (!area.IsEmpty)
					AddHit(area, labels);
			}
		}

		private void PaintScaleTitle(ScaleTitle title, Scale scale, float cross, int outward, RectangleF plot, RectangleF labelled)
		{
			using (Font f = FontOf(title.Font))
			{
				string text = title.Text ?? "";
				float position = scale.Horizontal ? (plot.Left + plot.Right) / 2 : (plot.Top + plot.Bottom) / 2;
				// Beyond the labels on its side (below a horizontal axis, left of a vertical one).
				float reach = labelled.IsEmpty ? 0 : scale.Horizontal ? labelled.Bottom - cross : cross - labelled.Left;
				float distance = Math.Max(scale.Horizontal ? 30 : 42, reach + g.MeasureString(text, f).Height / 2);
				double angle = scale.Horizontal ? 0 : -90;
				AddHit(DrawText(text, f, ColorOf(title.Colorizer, title.Fill, 0), Off(scale, position, cross, distance * outward), angle), title);
			}
		}

		// ----- Pies -----

		private void PaintPies(ArrayList series, RectangleF plot, Color[] palette)
		{
			ArrayList pies = new ArrayList();
			foreach (Series s in series)
				if (s.View is PieSeriesView)
					foreach (BoundSeries part in s.Bound)
						pies.Add(new object[] { s, part });
			if (pies.Count == 0)
				return;
			bool stacked = ((PieSeriesView)((Series)((object[])pies[0])[0]).View).PlacingType != PieSeriesPlacingType.Separated;
			for (int i = 0; i < pies.Count; i++)
			{
				Series s = (Series)((object[])pies[i])[0];
				BoundSeries part = (BoundSeries)((object[])pies[i])[1];
				PieSeriesView view = (PieSeriesView)s.View;
				RectangleF cell = stacked ? plot : new RectangleF(plot.Left + plot.Width * i / pies.Count, plot.Top, plot.Width / pies.Count, plot.Height);
				float full = Math.Min(cell.Width, cell.Height) / 2 * 0.85f;
				float outer = full * (float)(view.Radius.Kind == SmartValueKind.Percent ? view.Radius.Value / 100 : 1);
				float inner = outer * (float)Math.Max(0, Math.Min(1, view.InternalRadius));
				if (stacked)
				{
					// Rings from the outside in, one per series.
					float ring = (outer - inner) / pies.Count;
					float o = outer - i * ring;
					inner = o - ring;
					outer = o;
				}
				PaintPie(s, part, new PointF(cell.X + cell.Width / 2, cell.Y + cell.Height / 2), outer, inner, view.StartAngle, PaletteOf(s, palette));
			}
		}

		private void PaintPie(Series s, BoundSeries part, PointF center, float outer, float inner, double startAngle, Color[] palette)
		{
			ArrayList points = Series.PointsOf(part);
			double total = 0;
			foreach (SeriesValue point in points)
				total += Math.Abs(point.Value);
			if (total <= 0 || outer < 1)
				return;
			double angle = startAngle;
			ArrayList labelPoints = new ArrayList();
			for (int i = 0; i < points.Count; i++)
			{
				SeriesValue point = (SeriesValue)points[i];
				double sweep = Math.Abs(point.Value) / total * 360;
				double middle = (angle + sweep / 2) * Math.PI / 180;
				float shift = (float)(point.Shift * outer);
				PointF c = new PointF(center.X + shift * (float)Math.Cos(middle), center.Y + shift * (float)Math.Sin(middle));
				using (GraphicsPath path = new GraphicsPath())
				{
					path.AddArc(c.X - outer, c.Y - outer, 2 * outer, 2 * outer, (float)angle, (float)sweep);
					if (inner > 0.5f)
						path.AddArc(c.X - inner, c.Y - inner, 2 * inner, 2 * inner, (float)(angle + sweep), (float)-sweep);
					else
						path.AddLine(c, c);
					path.CloseFigure();
					using (Brush brush = new SolidBrush(palette[i % palette.Length]))
						g.FillPath(brush, path);
					g.DrawPath(Pens.White, path);
					AddHit(path.GetBounds(), s);
				}
				float labelRadius = (outer + inner) / 2;
				PointF at = new PointF(c.X + labelRadius * (float)Math.Cos(middle), c.Y + labelRadius * (float)Math.Sin(middle));
				labelPoints.Add(new object[] { point, at, new RectangleF(at.X - 1, at.Y - 1, 2, 2) });
				angle += sweep;
			}
			foreach (Element element in Chart.ChildrenOf(s))
				if (element is ValueLabels && element.Visible)
					PaintValueLabels((ValueLabels)element, labelPoints, true);
		}
	}
}
