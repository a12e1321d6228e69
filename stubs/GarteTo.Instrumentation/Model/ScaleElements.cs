// Stand-in for the GarteTo Instrumentation model's scale elements (also used on chart axes):
// ticks, labels, marks, title, levels and tank; plain data with the members the streams name,
// laid out along the enclosing trajectory over the enclosing scale's range and painted plainly.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Instrumentation.Model.Drawing;

namespace GarteTo.Instrumentation.Model
{
   public enum ScaleDocking { Center, Inside, Outside }

   public enum TextRotationMode { None, Screen, Trajectory }

   public enum Placement { Near, Center, Far }

   public enum Effect3D { None, Raised, Lowered }

   public enum CapStyle { Flat, Rounded }

   /// <summary>Layout helpers of the elements placed along a trajectory over a scale's range.</summary>
   public abstract class ScaleElement : Element
   {
      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Trajectory Trajectory { get { return Find<Trajectory>(); } }

      /// <summary>The point at a scale value, at a distance beside the trajectory.</summary>
      public Vector At(double value, double distance)
      {
         Trajectory t = Trajectory;
         Scale s = GetScale();
         return t == null ? new Vector() : t.GetPoint(s == null ? 0 : s.ValueToPercent(value), distance);
      }

      /// <summary>Divisions + 1 values evenly between the limits (Auto: the scale's ends); where these would
      /// stand closer together along the trajectory, at the distance, than the text height, the scale's own
      /// divisions (Divisions + 1 values evenly from its minimum to its maximum) that lie between the limits,
      /// where these are fewer.</summary>
      protected IList<double> Values(int divisions, SmartValue minLimit, SmartValue maxLimit, double distance = 0, double textHeight = 0)
      {
         Scale s = GetScale();
         double min = s == null ? 0 : s.Minimum, max = s == null ? 100 : s.Maximum;
         double lo = minLimit.GetValue(min, max, min), hi = maxLimit.GetValue(min, max, max);
         var spread = new List<double>();
         var divided = new List<double>();
         bool apart = true;
         int n = Math.Max(1, divisions);
         for (int i = 0; i <= n; i++)
         {
            spread.Add(lo + (hi - lo) * i / n);
            if (i > 0 && (At(spread[i], distance) - At(spread[i - 1], distance)).Length < textHeight)
               apart = false;
            if (Within(min + (max - min) * i / n, minLimit, maxLimit))
               divided.Add(min + (max - min) * i / n);
         }
         return apart || divided.Count >= spread.Count - 1 ? spread : divided;
      }

      /// <summary>Whether a value lies between the limits (Auto: the scale's ends).</summary>
      protected bool Within(double value, SmartValue minLimit, SmartValue maxLimit)
      {
         Scale s = GetScale();
         double min = s == null ? 0 : s.Minimum, max = s == null ? 100 : s.Maximum, e = Math.Abs(max - min) * 1e-9;
         double lo = minLimit.GetValue(min, max, min), hi = maxLimit.GetValue(min, max, max);
         return value >= Math.Min(lo, hi) - e && value <= Math.Max(lo, hi) + e;
      }

      protected Color ColorAt(Colorizer colorizer, double value, Color otherwise)
      {
         Scale s = GetScale();
         if (colorizer == null && s != null)
            colorizer = s.Colorizer;
         return colorizer == null ? otherwise : colorizer.GetColor(s == null ? 0 : s.ValueToPercent(value), otherwise);
      }

      /// <summary>The centre of a text docked at a distance: Center on it, Inside wholly on its inner side, Outside
      /// wholly on its outer side, by the text's extent across the trajectory at the value; docking moves a text
      /// no further out of the painter's bounds than it stood centred.</summary>
      protected Vector Docked(Painter p, ScaleDocking dock, string text, FontDescriptor font, double value, double distance)
      {
         Vector across = At(value, distance + 1) - At(value, distance);
         if (dock == ScaleDocking.Center || string.IsNullOrEmpty(text) || across.Length == 0)
            return At(value, distance);
         SizeF size;
         using (System.Drawing.Font f = (font ?? new FontDescriptor()).CreateFont())
            size = p.Graphics.MeasureString(text, f);
         double half = (Math.Abs(size.Width * across.X) + Math.Abs(size.Height * across.Y)) / across.Length / 2 * Painter.UnitsPerPixel;
         return p.Within(At(value, dock == ScaleDocking.Inside ? distance - half : distance + half), At(value, distance), size);
      }

      protected static double Inner(ScaleDocking dock, double distance, double length)
      {
         return dock == ScaleDocking.Center ? distance - length / 2 : dock == ScaleDocking.Inside ? distance - length : distance;
      }

      protected internal override GraphicsPath GetPath() { return null; }
   }

   public class Ticks : ScaleElement
   {
      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public int Divisions { get { return Get(10); } set { Set(value); } }
      public int SubDivisions { get { return Get(2); } set { Set(value); } }
      public ScaleDocking Dock { get { return Get<ScaleDocking>(); } set { Set(value); } }
      public double Length { get { return Get(31.25); } set { Set(value); } }
      public double SubLength { get { return Get(15.625); } set { Set(value); } }
      public Placement SubTicksPosition { get { return Get(Placement.Near); } set { Set(value); } }
      public SmartValue MinLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public SmartValue MaxLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public SmartValue Origin { get { return Get<SmartValue>(); } set { Set(value); } }
      public SmartValue Step { get { return Get<SmartValue>(); } set { Set(value); } }
      public double Padding { get { return Get(0.0); } set { Set(value); } }
      public bool UseDescreteValues { get { return Get(false); } set { Set(value); } }
      public Colorizer Colorizer { get { return Get<Colorizer>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected internal override void Draw(Painter p)
      {
         SimpleStroke stroke = Either(PaintStroke, Stroke) as SimpleStroke;
         Color color = stroke != null ? stroke.Color : Color.Black;
         double width = stroke != null ? stroke.Width * Painter.UnitsPerPixel : Painter.UnitsPerPixel;
         IList<double> values = Values(Divisions, new SmartValue(), new SmartValue());
         for (int i = 0; i < values.Count; i++)
         {
            double v = values[i], from = Inner(Dock, Distance, Length);
            if (Within(v, MinLimit, MaxLimit))
               p.Line(At(v, from), At(v, from + Length), ColorAt(Colorizer, v, color), width);
            if (i + 1 < values.Count)
               for (int j = 1; j < SubDivisions; j++)
               {
                  double sv = v + (values[i + 1] - v) * j / SubDivisions;
                  double sf = SubTicksPosition == Placement.Far ? from + Length - SubLength : SubTicksPosition == Placement.Center ? from + (Length - SubLength) / 2 : from;
                  if (Within(sv, MinLimit, MaxLimit))
                     p.Line(At(sv, sf), At(sv, sf + SubLength), ColorAt(Colorizer, sv, color), width);
               }
         }
      }
   }

   /// <summary>The scale's values written at its divisions.</summary>
   public class NumericLabels : ScaleElement
   {
      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public int Divisions { get { return Get(10); } set { Set(value); } }
      public SmartValue MinLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public SmartValue MaxLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public double OddLabelsDistance { get { return Get(0.0); } set { Set(value); } }
      public double TextAngle { get { return Get(0.0); } set { Set(value); } }
      public TextRotationMode TextRotationMode { get { return Get(TextRotationMode.Trajectory); } set { Set(value); } }
      public Colorizer Colorizer { get { return Get<Colorizer>(); } set { Set(value); } }
      public FontDescriptor Font { get { return Get<FontDescriptor>(); } set { Set(value); } }
      public TextFormat Format { get { return Get<TextFormat>(); } set { Set(value); } }

      protected void DrawLabels(Painter p, Fill fill, ScaleDocking dock)
      {
         Styles.Style s = GetStyle();
         Color color = Label.ColorOf(fill ?? (s == null ? null : s.Fill), Color.Black);
         FontDescriptor font = Font ?? (s == null ? null : s.Font);
         double height;
         using (System.Drawing.Font f = (font ?? new FontDescriptor()).CreateFont())
            height = f.GetHeight(p.Graphics) * Painter.UnitsPerPixel;
         IList<double> values = Values(Divisions, MinLimit, MaxLimit, Distance, height);
         for (int i = 0; i < values.Count; i++)
         {
            double v = Math.Round(values[i], 10);
            string text = Format != null ? Format.Format(v) : v.ToString("0.##");
            p.Text(text, font, ColorAt(Colorizer, v, color), Docked(p, dock, text, font, v, Distance + (i % 2 == 1 ? OddLabelsDistance : 0)), 0);
         }
      }

      protected internal override void Draw(Painter p) { DrawLabels(p, null, ScaleDocking.Center); }
   }

   public class ScaleLabels : NumericLabels
   {
      public ScaleDocking Dock { get { return Get<ScaleDocking>(); } set { Set(value); } }
      public double Padding { get { return Get(0.0); } set { Set(value); } }
      public SmartValue Origin { get { return Get<SmartValue>(); } set { Set(value); } }
      public Placement Position { get { return Get(Placement.Near); } set { Set(value); } }
      public SmartValue Step { get { return Get<SmartValue>(); } set { Set(value); } }
      public bool UseRoundValues { get { return Get(false); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }

      protected internal override void Draw(Painter p) { DrawLabels(p, Fill, Dock); }
   }

   public class TextItem
   {
      public string Text { get; set; }
      public SmartValue Value { get; set; }

      public override string ToString() { return Text; }
   }

   public class TextItemCollection : Collection<TextItem> { }

   /// <summary>Texts of its own, spaced evenly along the scale.</summary>
   public class TextLabels : ScaleElement
   {
      private TextItemCollection labels = new TextItemCollection();

      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public double OddLabelsDistance { get { return Get(0.0); } set { Set(value); } }
      public TextRotationMode TextRotationMode { get { return Get(TextRotationMode.Trajectory); } set { Set(value); } }
      public Colorizer Colorizer { get { return Get<Colorizer>(); } set { Set(value); } }
      public FontDescriptor Font { get { return Get<FontDescriptor>(); } set { Set(value); } }
      public TextFormat Format { get { return Get<TextFormat>(); } set { Set(value); } }
      public TextItemCollection Labels { get { return labels; } set { labels = value ?? new TextItemCollection(); } }

      protected internal override void Draw(Painter p)
      {
         IList<double> values = Values(Math.Max(1, labels.Count - 1), new SmartValue(), new SmartValue());
         for (int i = 0; i < labels.Count; i++)
            p.Text(labels[i].Text, Font, ColorAt(Colorizer, values[i], Color.Black), At(values[i], Distance + (i % 2 == 1 ? OddLabelsDistance : 0)), 0);
      }
   }

   /// <summary>Texts of its own, each at the scale value it names; items without one stand evenly
   /// from the scale's minimum to its maximum, as TextLabels do.</summary>
   public class CustomLabels : ScaleElement
   {
      private TextItemCollection labels = new TextItemCollection();

      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public ScaleDocking Dock { get { return Get<ScaleDocking>(); } set { Set(value); } }
      public double OddLabelsDistance { get { return Get(0.0); } set { Set(value); } }
      public double Padding { get { return Get(0.0); } set { Set(value); } }
      public Placement Position { get { return Get(Placement.Near); } set { Set(value); } }
      public Placement TextAlignment { get { return Get(Placement.Center); } set { Set(value); } }
      public double TextAngle { get { return Get(0.0); } set { Set(value); } }
      public TextRotationMode TextRotationMode { get { return Get(TextRotationMode.Trajectory); } set { Set(value); } }
      public Colorizer Colorizer { get { return Get<Colorizer>(); } set { Set(value); } }
      public FontDescriptor Font { get { return Get<FontDescriptor>(); } set { Set(value); } }
      public TextFormat Format { get { return Get<TextFormat>(); } set { Set(value); } }
      public TextItemCollection Labels { get { return labels; } set { labels = value ?? new TextItemCollection(); } }

      protected internal override void Draw(Painter p)
      {
         Scale s = GetScale();
         double min = s == null ? 0 : s.Minimum, max = s == null ? 100 : s.Maximum;
         for (int i = 0; i < labels.Count; i++)
         {
            double v = labels[i].Value.GetValue(min, max, min + (max - min) * i / Math.Max(1, labels.Count - 1));
            p.Text(labels[i].Text, Font, ColorAt(Colorizer, v, Color.Black), At(v, Distance + (i % 2 == 1 ? OddLabelsDistance : 0)), 0);
         }
      }
   }

   public class ScaleMarks : ScaleElement
   {
      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public int Divisions { get { return Get(10); } set { Set(value); } }
      public int SubDivisions { get { return Get(0); } set { Set(value); } }
      public double MarksAngle { get { return Get(0.0); } set { Set(value); } }
      public Vector MarksSize { get { return Get(new Vector(31.25, 31.25)); } set { Set(value); } }
      public Vector SubMarksSize { get { return Get(new Vector(15.625, 15.625)); } set { Set(value); } }
      public SmartValue Origin { get { return Get<SmartValue>(); } set { Set(value); } }
      public SmartValue Step { get { return Get<SmartValue>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Shape Shape { get { return Get<Shape>(); } set { Set(value); } }

      protected internal override void Draw(Painter p)
      {
         Fill fill = Either(PaintFill, Fill) ?? new SolidFill(Color.Black);
         Shape shape = Shape ?? new EllipseShape();
         IList<double> values = Values(Divisions, new SmartValue(), new SmartValue());
         for (int i = 0; i < values.Count; i++)
         {
            Mark(p, shape, fill, values[i], MarksSize);
            if (i + 1 < values.Count)
               for (int j = 1; j < SubDivisions; j++)
                  Mark(p, shape, fill, values[i] + (values[i + 1] - values[i]) * j / SubDivisions, SubMarksSize);
         }
      }

      private void Mark(Painter p, Shape shape, Fill fill, double value, Vector size)
      {
         Trajectory t = Trajectory;
         Scale s = GetScale();
         double angle = (t == null ? 0 : t.GetAngle(s == null ? 0 : s.ValueToPercent(value))) + MarksAngle;
         Vector c = At(value, Distance);
         var path = new GraphicsPath();
         path.AddPolygon(shape.GetPoints(new PointF((float)c.X, (float)c.Y), new SizeF((float)size.X, (float)size.Y), angle));
         p.Draw(path, fill, null);
      }
   }

   public class ScaleTitle : ScaleElement
   {
      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public ScaleDocking Dock { get { return Get<ScaleDocking>(); } set { Set(value); } }
      public Margins ItemMargins { get { return Get<Margins>(); } set { Set(value); } }
      public double OddLabelsDistance { get { return Get(0.0); } set { Set(value); } }
      public SmartValue Origin { get { return Get<SmartValue>(); } set { Set(value); } }
      public double Padding { get { return Get(0.0); } set { Set(value); } }
      public Placement Position { get { return Get(Placement.Near); } set { Set(value); } }
      public string Text { get { return Get<string>(); } set { Set(value); } }
      public Placement TextAlignment { get { return Get(Placement.Center); } set { Set(value); } }
      public double TextAngle { get { return Get(0.0); } set { Set(value); } }
      public TextRotationMode TextRotationMode { get { return Get(TextRotationMode.Trajectory); } set { Set(value); } }
      public Colorizer Colorizer { get { return Get<Colorizer>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public FontDescriptor Font { get { return Get<FontDescriptor>(); } set { Set(value); } }
      public TextFormat Format { get { return Get<TextFormat>(); } set { Set(value); } }

      protected internal override void Draw(Painter p)
      {
         IList<double> values = Values(2, new SmartValue(), new SmartValue());
         double v = TextAlignment == Placement.Near ? values[0] : TextAlignment == Placement.Far ? values[2] : values[1];
         p.Text(Text, Font, ColorAt(Colorizer, v, Label.ColorOf(Either(PaintFill, Fill), Color.Black)), Docked(p, Dock, Text, Font, v, Distance), 0);
      }
   }

   /// <summary>A band along the trajectory from the scale's start up to Value (unset: the scale's
   /// maximum, a band over the whole scale).</summary>
   public class LinearLevel : ScaleElement
   {
      private ColorSectionCollection colors = new ColorSectionCollection();

      public double Value { get { Scale s = GetScale(); return Get(s == null ? 100.0 : s.Maximum); } set { Set(value); } }
      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public ScaleDocking Dock { get { return Get<ScaleDocking>(); } set { Set(value); } }
      public double Width { get { return Get(31.25); } set { Set(value); } }
      public Effect3D Effect3D { get { return Get<Effect3D>(); } set { Set(value); } }
      public CapStyle StartCap { get { return Get<CapStyle>(); } set { Set(value); } }
      public CapStyle EndCap { get { return Get<CapStyle>(); } set { Set(value); } }
      public Color StartColor { get { return Get(Color.Lime); } set { Set(value); } }
      public Color EndColor { get { return Get(Color.Red); } set { Set(value); } }
      public ColorSectionCollection Colors { get { return colors; } set { colors = value ?? new ColorSectionCollection(); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected internal override GraphicsPath GetPath()
      {
         Scale s = GetScale();
         return Band(s == null ? 0 : s.Minimum, Value, Inner(Dock, Distance, Width), Width, Width);
      }

      /// <summary>The band between two values, from the inner distance, widening from one width to the other.</summary>
      protected GraphicsPath Band(double from, double to, double inner, double startWidth, double endWidth)
      {
         var outside = new List<PointF>();
         var inside = new List<PointF>();
         for (int i = 0; i <= 24; i++)
         {
            double v = from + (to - from) * i / 24, w = startWidth + (endWidth - startWidth) * i / 24;
            inside.Add(Needle.P(At(v, inner)));
            outside.Add(Needle.P(At(v, inner + w)));
         }
         inside.Reverse();
         outside.AddRange(inside);
         var path = new GraphicsPath();
         path.AddPolygon(outside.ToArray());
         return path;
      }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill) ?? new LinearGradientFill { StartColor = StartColor, EndColor = EndColor }; } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }
   }

   public class RangedLevel : LinearLevel
   {
      public int Divisions { get { return Get(0); } set { Set(value); } }
      public Placement AlignmentMode { get { return Get(Placement.Center); } set { Set(value); } }
      public double StartWidth { get { return Get(0.0); } set { Set(value); } }
      public double EndWidth { get { return Get(31.25); } set { Set(value); } }
      public SmartValue MinLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public SmartValue MaxLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public Stroke DivisionsStroke { get { return Get<Stroke>(); } set { Set(value); } }

      /// <summary>From the lower limit up to Value (or the upper limit, whichever is lower).</summary>
      protected internal override GraphicsPath GetPath()
      {
         Scale s = GetScale();
         double min = s == null ? 0 : s.Minimum, max = s == null ? 100 : s.Maximum;
         double lo = MinLimit.GetValue(min, max, min), hi = MaxLimit.GetValue(min, max, max);
         double inner = AlignmentMode == Placement.Near ? Distance : Distance - EndWidth / 2;
         return Band(lo, Math.Max(lo, Math.Min(hi, Value)), inner, StartWidth, StartWidth + (EndWidth - StartWidth) * (Math.Min(hi, Value) - lo) / Math.Max(1e-9, hi - lo));
      }
   }

   /// <summary>A tank along the trajectory, filled with liquid up to Value.</summary>
   public class Tank : ScaleElement
   {
      public double Value { get { return Get(0.0); } set { Set(value); } }
      public double Depth { get { return Get(15.625); } set { Set(value); } }
      public double Distance { get { return Get(0.0); } set { Set(value); } }
      public Color LiquidColor { get { return Get(Color.Blue); } set { Set(value); } }
      public double TankWidth { get { return Get(62.5); } set { Set(value); } }
      public double Width { get { return Get(31.25); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      private GraphicsPath Band(double to, double width)
      {
         Scale s = GetScale();
         double min = s == null ? 0 : s.Minimum;
         Vector a = At(min, Distance - width / 2), b = At(to, Distance - width / 2), c = At(to, Distance + width / 2), d = At(min, Distance + width / 2);
         var path = new GraphicsPath();
         path.AddPolygon(new PointF[] { Needle.P(a), Needle.P(b), Needle.P(c), Needle.P(d) });
         return path;
      }

      protected internal override GraphicsPath GetPath()
      {
         Scale s = GetScale();
         return Band(s == null ? 100 : s.Maximum, TankWidth);
      }

      protected internal override void Draw(Painter p)
      {
         p.Draw(GetPath(), new SolidFill(Color.WhiteSmoke), Either(PaintStroke, Stroke) ?? new SimpleStroke());
         p.Draw(Band(Value, Width), new SolidFill(LiquidColor), null);
      }
   }
}
