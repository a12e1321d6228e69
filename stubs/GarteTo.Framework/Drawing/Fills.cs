// Stand-in for the GarteTo Framework's fills, strokes and fonts (plain data with the members the
// serialized streams and the samples name); each makes the plain GDI+ brush, pen or font that
// the stand-in controls paint with. Each tells of a change of its values (PropertyChanged), so that
// the element holding it repaints.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace GarteTo.Framework.Drawing
{
   /// <summary>The values of a fill, stroke or font, kept per property name; setting one to a new
   /// value raises PropertyChanged.</summary>
   public abstract class DrawingValues : INotifyPropertyChanged
   {
      private readonly Dictionary<string, object> values = new Dictionary<string, object>();

      public event PropertyChangedEventHandler PropertyChanged;

      protected T Get<T>([CallerMemberName] string name = null)
      {
         object v;
         return values.TryGetValue(name, out v) ? (T)v : default(T);
      }

      protected void Set<T>(T value, [CallerMemberName] string name = null)
      {
         object old;
         if (values.TryGetValue(name, out old) && object.Equals(old, value))
            return;
         values[name] = value;
         if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
   }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public abstract class Fill : DrawingValues
   {
      /// <summary>A brush for the given area, or null where nothing is painted.</summary>
      public abstract Brush CreateBrush(RectangleF bounds);

      protected static Brush Gradient(RectangleF r, Color start, Color end, double angle)
      {
         if (r.Width < 1 || r.Height < 1)
            return new SolidBrush(start);
         return new LinearGradientBrush(r, start, end, (float)angle);
      }

      public override string ToString() { return GetType().Name; }
   }

   public class EmptyFill : Fill
   {
      public override Brush CreateBrush(RectangleF bounds) { return null; }
   }

   /// <summary>A fill that the stream leaves without a colour (Color.Empty) paints white, as a window's
   /// background does; text drawn with it stays black.</summary>
   public class SolidFill : Fill
   {
      public SolidFill() { }
      public SolidFill(Color color) { Color = color; }

      public Color Color { get { return Get<Color>(); } set { Set(value); } }

      public override Brush CreateBrush(RectangleF bounds) { return new SolidBrush(Color.IsEmpty ? Color.White : Color); }
   }

   public class LinearGradientFill : Fill
   {
      public LinearGradientFill() { StartColor = Color.Black; EndColor = Color.White; }

      public double Angle { get { return Get<double>(); } set { Set(value); } }
      public Color StartColor { get { return Get<Color>(); } set { Set(value); } }
      public Color EndColor { get { return Get<Color>(); } set { Set(value); } }

      public override Brush CreateBrush(RectangleF r) { return Gradient(r, StartColor, EndColor, Angle); }
   }

   /// <summary>Painted plainly as a linear gradient from the start colour to the end colour.</summary>
   public class SphericalFill : Fill
   {
      public SphericalFill() { StartColor = Color.Black; EndColor = Color.White; Delta = 0.5; }

      public double Angle { get { return Get<double>(); } set { Set(value); } }
      public double Delta { get { return Get<double>(); } set { Set(value); } }
      public Color StartColor { get { return Get<Color>(); } set { Set(value); } }
      public Color EndColor { get { return Get<Color>(); } set { Set(value); } }

      public override Brush CreateBrush(RectangleF r) { return Gradient(r, EndColor, StartColor, Angle); }
   }

   /// <summary>Painted plainly as a linear gradient through its colours.</summary>
   public class ConicalFill : Fill
   {
      private GradientColorCollection colors = new GradientColorCollection();

      public ConicalFill() { CenterColor = Color.White; TotalAngle = 360; }

      public double Angle { get { return Get<double>(); } set { Set(value); } }
      public Color CenterColor { get { return Get<Color>(); } set { Set(value); } }
      public double Delta { get { return Get<double>(); } set { Set(value); } }
      public double StartAngle { get { return Get<double>(); } set { Set(value); } }
      public double TotalAngle { get { return Get<double>(); } set { Set(value); } }
      public GradientColorCollection Colors { get { return colors; } set { colors = value; } }

      public override Brush CreateBrush(RectangleF r) { return colors.CreateBrush(r, Angle, CenterColor); }
   }

   public class MultiGradientFill : Fill
   {
      private GradientColorCollection colors = new GradientColorCollection();

      public MultiGradientFill() { }
      public MultiGradientFill(double angle) { Angle = angle; }

      public double Angle { get { return Get<double>(); } set { Set(value); } }
      public GradientColorCollection Colors { get { return colors; } set { colors = value; } }

      public override Brush CreateBrush(RectangleF r) { return colors.CreateBrush(r, Angle, Color.Black); }
   }

   public class HatchFill : Fill
   {
      public HatchFill() { ForeColor = Color.Black; BackColor = Color.White; }

      public HatchStyle Style { get { return Get<HatchStyle>(); } set { Set(value); } }
      public Color ForeColor { get { return Get<Color>(); } set { Set(value); } }
      public Color BackColor { get { return Get<Color>(); } set { Set(value); } }

      public override Brush CreateBrush(RectangleF r) { return new HatchBrush(Style, ForeColor, BackColor); }
   }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class GradientColor
   {
      public GradientColor() { }
      public GradientColor(Color color, double portion) { Color = color; Portion = portion; }

      public Color Color { get; set; }
      public double Portion { get; set; }

      public override string ToString() { return Color.Name + " " + Portion; }
   }

   public class GradientColorCollection : Collection<GradientColor>
   {
      internal Brush CreateBrush(RectangleF r, double angle, Color none)
      {
         if (Count == 0)
            return new SolidBrush(none);
         if (Count == 1 || r.Width < 1 || r.Height < 1)
            return new SolidBrush(this[0].Color);
         var sorted = new System.Collections.Generic.List<GradientColor>(this);
         sorted.Sort((a, b) => a.Portion.CompareTo(b.Portion));
         var blend = new ColorBlend(sorted.Count + 2);
         blend.Colors[0] = sorted[0].Color;
         blend.Positions[0] = 0;
         for (int i = 0; i < sorted.Count; i++)
         {
            blend.Colors[i + 1] = sorted[i].Color;
            blend.Positions[i + 1] = (float)Math.Max(0, Math.Min(1, sorted[i].Portion));
         }
         blend.Colors[sorted.Count + 1] = sorted[sorted.Count - 1].Color;
         blend.Positions[sorted.Count + 1] = 1;
         var brush = new LinearGradientBrush(r, Color.Black, Color.White, (float)angle);
         brush.InterpolationColors = blend;
         return brush;
      }
   }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public abstract class Stroke : DrawingValues
   {
      /// <summary>A pen of the given scale (pixels per unit), or null where nothing is drawn.</summary>
      public abstract Pen CreatePen(float scale);

      public override string ToString() { return GetType().Name; }
   }

   public class EmptyStroke : Stroke
   {
      public override Pen CreatePen(float scale) { return null; }
   }

   public class SimpleStroke : Stroke
   {
      public SimpleStroke() { Color = Color.Black; Width = 1; }

      public Color Color { get { return Get<Color>(); } set { Set(value); } }
      public DashStyle Style { get { return Get<DashStyle>(); } set { Set(value); } }
      public double Width { get { return Get<double>(); } set { Set(value); } }

      public override Pen CreatePen(float scale)
      {
         return new Pen(Color, Math.Max(1f, (float)Width * scale)) { DashStyle = Style };
      }
   }

   public enum FontStyleState { Off, On }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class FontDescriptor : DrawingValues
   {
      public FontDescriptor() { FamilyName = "Microsoft Sans Serif"; Size = 8.25; }

      public string FamilyName { get { return Get<string>(); } set { Set(value); } }
      public double Size { get { return Get<double>(); } set { Set(value); } }
      public FontStyleState Bold { get { return Get<FontStyleState>(); } set { Set(value); } }
      public FontStyleState Italic { get { return Get<FontStyleState>(); } set { Set(value); } }
      public FontStyleState Underline { get { return Get<FontStyleState>(); } set { Set(value); } }

      public Font CreateFont()
      {
         FontStyle style = (Bold == FontStyleState.On ? FontStyle.Bold : 0) | (Italic == FontStyleState.On ? FontStyle.Italic : 0)
            | (Underline == FontStyleState.On ? FontStyle.Underline : 0);
         return new Font(FamilyName ?? "Microsoft Sans Serif", (float)Math.Max(1, Size), style);
      }

      public override string ToString() { return FamilyName + ", " + Size; }
   }
}
