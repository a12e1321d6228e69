// Stand-in for the GarteTo Instrumentation model's simple visual elements: plain data with the
// members the streams name; each gives a plain outline in model units that the widget paints and
// hit-tests.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarteTo.Framework.Drawing;

namespace GarteTo.Instrumentation.Model
{
   public class Arc : Element
   {
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public double StartAngle { get { return Get(0.0); } set { Set(value); } }
      public double SweepAngle { get { return Get(90.0); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke) ?? new SimpleStroke(); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         RectangleF r = Painter.Box(Center, Size);
         if (r.Width > 0 && r.Height > 0)
            path.AddArc(r, (float)StartAngle, (float)SweepAngle);
         return path;
      }
   }

   public class Circle : Element
   {
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddEllipse(Painter.Box(Center, new Vector(2 * Radius, 2 * Radius)));
         return path;
      }
   }

   public class Ellipse : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddEllipse(Painter.Box(Center, Size));
         return Painter.Rotated(path, Center, Angle);
      }
   }

   public class Rectangle : Element
   {
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddRectangle(Painter.Box(Center, Size));
         return path;
      }
   }

   public class RoundedRectangle : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public double Radius { get { return Get(15.625); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         RectangleF r = Painter.Box(Center, Size);
         float d = (float)Math.Min(2 * Radius, Math.Min(r.Width, r.Height));
         if (d <= 0)
            path.AddRectangle(r);
         else
         {
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
         }
         return Painter.Rotated(path, Center, Angle);
      }
   }

   public class Polygon : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }
      public int Sides { get { return Get(5); } set { Set(value); } }

      protected override Fill PaintFill { get { return base.PaintFill ?? new SolidFill(Color.Gray); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         int n = Math.Max(3, Sides);
         var pts = new PointF[n];
         for (int i = 0; i < n; i++)
         {
            double a = (Angle + 360.0 * i / n) * Math.PI / 180;
            pts[i] = new PointF((float)(Center.X + Radius * Math.Cos(a)), (float)(Center.Y + Radius * Math.Sin(a)));
         }
         path.AddPolygon(pts);
         return path;
      }
   }

   public class Pie : Element
   {
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public double StartAngle { get { return Get(0.0); } set { Set(value); } }
      public double SweepAngle { get { return Get(90.0); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         RectangleF r = Painter.Box(Center, Size);
         if (r.Width > 0 && r.Height > 0)
            path.AddPie(r.X, r.Y, r.Width, r.Height, (float)StartAngle, (float)SweepAngle);
         return path;
      }
   }

   public class RingSector : Pie
   {
      /// <summary>The inner radius as a portion of the outer one.</summary>
      public double InternalRadius { get { return Get(0.5); } set { Set(value); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         RectangleF r = Painter.Box(Center, Size);
         if (r.Width > 0 && r.Height > 0)
         {
            path.AddArc(r, (float)StartAngle, (float)SweepAngle);
            RectangleF inner = Painter.Box(Center, Size * InternalRadius);
            if (inner.Width > 0 && inner.Height > 0)
               path.AddArc(inner, (float)(StartAngle + SweepAngle), (float)-SweepAngle);
            path.CloseFigure();
         }
         return path;
      }
   }

   public class Line : Element
   {
      public Vector StartPoint { get { return Get<Vector>(); } set { Set(value); } }
      public Vector EndPoint { get { return Get<Vector>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke) ?? new SimpleStroke(); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddLine((float)StartPoint.X, (float)StartPoint.Y, (float)EndPoint.X, (float)EndPoint.Y);
         return path;
      }
   }

   public enum NeedleShowMode { ShowBoth, ShowLeft, ShowRigth }

   public class NeedlePoint
   {
      public double Portion { get; set; }
      public double Width { get; set; }
   }

   public class NeedlePointCollection : System.Collections.ObjectModel.Collection<NeedlePoint> { }

   /// <summary>A tapering needle from StartPoint (StartWidth wide) to EndPoint (EndWidth wide); ShowLeft and ShowRigth draw only the half on one side of its line.</summary>
   public class Needle : Element
   {
      private NeedlePointCollection needlePoints = new NeedlePointCollection();

      public Vector StartPoint { get { return Get<Vector>(); } set { Set(value); } }
      public Vector EndPoint { get { return Get<Vector>(); } set { Set(value); } }
      public double StartWidth { get { return Get(15.625); } set { Set(value); } }
      public double EndWidth { get { return Get(15.625); } set { Set(value); } }
      public NeedleShowMode ShowMode { get { return Get<NeedleShowMode>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }
      public NeedlePointCollection NeedlePoints { get { return needlePoints; } set { needlePoints = value ?? new NeedlePointCollection(); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill) ?? new SolidFill(Color.Black); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         Vector d = EndPoint - StartPoint;
         double len = Math.Max(d.Length, 1e-9);
         Vector n = new Vector(-d.Y / len, d.X / len);
         Vector a = StartPoint + n * (StartWidth / 2), b = EndPoint + n * (EndWidth / 2);
         Vector c = EndPoint - n * (EndWidth / 2), e = StartPoint - n * (StartWidth / 2);
         if (ShowMode == NeedleShowMode.ShowLeft) { c = EndPoint; e = StartPoint; }
         else if (ShowMode == NeedleShowMode.ShowRigth) { a = StartPoint; b = EndPoint; }
         var path = new GraphicsPath();
         path.AddPolygon(new PointF[] { P(a), P(b), P(c), P(e) });
         return path;
      }

      internal static PointF P(Vector v) { return new PointF((float)v.X, (float)v.Y); }
   }

   public class Spring : Element
   {
      public Vector StartPoint { get { return Get<Vector>(); } set { Set(value); } }
      public Vector EndPoint { get { return Get<Vector>(); } set { Set(value); } }
      public double Amplitude { get { return Get(15.625); } set { Set(value); } }
      public int CoilsCount { get { return Get(10); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke) ?? new SimpleStroke(); } }

      protected internal override GraphicsPath GetPath()
      {
         Vector d = EndPoint - StartPoint;
         double len = Math.Max(d.Length, 1e-9);
         Vector n = new Vector(-d.Y / len, d.X / len);
         int count = Math.Max(1, CoilsCount) * 2;
         var pts = new PointF[count + 1];
         for (int i = 0; i <= count; i++)
            pts[i] = Needle.P(StartPoint + d * ((double)i / count) + n * (i == 0 || i == count ? 0 : (i % 2 == 0 ? -Amplitude : Amplitude)));
         var path = new GraphicsPath();
         path.AddLines(pts);
         return path;
      }
   }

   public class Label : Element
   {
      public string Text { get { return Get<string>(); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public FontDescriptor Font { get { return Get<FontDescriptor>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddRectangle(Painter.Box(Center, Size));
         return Painter.Rotated(path, Center, Angle);
      }

      protected internal override void Draw(Painter p)
      {
         Styles.Style s = GetStyle();
         p.Text(Text, Font ?? (s == null ? null : s.Font), ColorOf(PaintFill, Color.Black), Center, Angle);
      }

      internal static Color ColorOf(Fill fill, Color otherwise)
      {
         SolidFill solid = fill as SolidFill;
         return solid == null ? otherwise : solid.Color.IsEmpty ? Color.Black : solid.Color;
      }
   }

   public class Picture : Element
   {
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public Image Image { get { return Get<Image>(); } set { Set(value); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddRectangle(Painter.Box(Center, Size));
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         if (Image != null)
            p.Image(Image, Center, Size);
      }
   }

   public enum BevelStyle { None, Raised, Lowered, DoubleRaised, DoubleLowered, FrameRaised, FrameLowered }

   /// <summary>A rectangle with a bevel band around an inner area of InnerColor.</summary>
   public class Frame : Rectangle
   {
      public BevelStyle BevelStyle { get { return Get(BevelStyle.Raised); } set { Set(value); } }
      public Color InnerColor { get { return Get(Color.White); } set { Set(value); } }

      protected internal override void Draw(Painter p)
      {
         base.Draw(p);
         double band = Math.Min(Math.Abs(Size.X), Math.Abs(Size.Y)) * 0.08;
         var inner = new GraphicsPath();
         inner.AddRectangle(Painter.Box(Center, Size - new Vector(2 * band, 2 * band)));
         p.Draw(inner, new SolidFill(InnerColor), null);
      }
   }

   /// <summary>A toothed wheel: Count teeth of Depth around Radius.</summary>
   public class Gear : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public int Count { get { return Get(12); } set { Set(value); } }
      public double Depth { get { return Get(31.25); } set { Set(value); } }
      public double DimensionsRatio { get { return Get(1.0); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill) ?? new SolidFill(Color.Gray); } }

      protected internal override GraphicsPath GetPath()
      {
         int n = Math.Max(3, Count) * 4;
         var pts = new PointF[n];
         for (int i = 0; i < n; i++)
         {
            double r = (i / 2) % 2 == 0 ? Radius : Radius - Depth, a = (Angle + 360.0 * i / n) * Math.PI / 180;
            pts[i] = new PointF((float)(Center.X + r * Math.Cos(a)), (float)(Center.Y + r * Math.Sin(a)));
         }
         var path = new GraphicsPath();
         path.AddPolygon(pts);
         return path;
      }
   }

   /// <summary>A light sector over Angle..Angle+SweepAngle.</summary>
   public class Highlight : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public double K { get { return Get(0.5); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }
      public double SweepAngle { get { return Get(180.0); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         if (Radius > 0)
            path.AddPie(Painter.Box(Center, new Vector(2 * Radius, 2 * Radius)).X, (float)(Center.Y - Radius), (float)(2 * Radius), (float)(2 * Radius), (float)Angle, (float)SweepAngle);
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         SolidFill solid = PaintFill as SolidFill;
         p.Draw(GetPath(), new SolidFill(Color.FromArgb(90, solid != null ? solid.Color : Color.White)), null);
      }
   }

   public enum NotchesStyle { Flat, Raised, Lowered }

   /// <summary>Count notches of Length across the rim of a circle of Radius.</summary>
   public class CircularNotches : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public int Count { get { return Get(10); } set { Set(value); } }
      public Color DarkColor { get { return Get(SystemColors.ControlDark); } set { Set(value); } }
      public Color LightColor { get { return Get(SystemColors.ControlLightLight); } set { Set(value); } }
      public double Length { get { return Get(31.25); } set { Set(value); } }
      public NotchesStyle NotchesStyle { get { return Get<NotchesStyle>(); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddEllipse(Painter.Box(Center, new Vector(2 * Radius, 2 * Radius)));
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         for (int i = 0; i < Math.Max(1, Count); i++)
         {
            double a = (Angle + 360.0 * i / Math.Max(1, Count)) * Math.PI / 180;
            Vector dir = new Vector(Math.Cos(a), Math.Sin(a)), side = new Vector(-dir.Y, dir.X) * 4;
            p.Line(Center + dir * (Radius - Length), Center + dir * Radius, DarkColor, 6);
            p.Line(Center + dir * (Radius - Length) + side, Center + dir * Radius + side, LightColor, 6);
         }
      }
   }

   /// <summary>Count notches of Width across the line from StartPoint to EndPoint.</summary>
   public class LinearNotches : Element
   {
      public int Count { get { return Get(10); } set { Set(value); } }
      public Color DarkColor { get { return Get(SystemColors.ControlDark); } set { Set(value); } }
      public Color LightColor { get { return Get(SystemColors.ControlLightLight); } set { Set(value); } }
      public Vector StartPoint { get { return Get<Vector>(); } set { Set(value); } }
      public Vector EndPoint { get { return Get<Vector>(); } set { Set(value); } }
      public double Width { get { return Get(100.0); } set { Set(value); } }

      protected internal override GraphicsPath GetPath()
      {
         Vector d = EndPoint - StartPoint;
         double len = Math.Max(d.Length, 1e-9);
         Vector n = new Vector(-d.Y / len, d.X / len) * (Width / 2);
         var path = new GraphicsPath();
         path.AddPolygon(new PointF[] { Needle.P(StartPoint + n), Needle.P(EndPoint + n), Needle.P(EndPoint - n), Needle.P(StartPoint - n) });
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         Vector d = EndPoint - StartPoint;
         double len = Math.Max(d.Length, 1e-9);
         Vector n = new Vector(-d.Y / len, d.X / len) * (Width / 2), step = d / len * 4;
         for (int i = 0; i < Math.Max(1, Count); i++)
         {
            Vector c = StartPoint + d * (Count <= 1 ? 0.5 : (double)i / (Count - 1));
            p.Line(c - n, c + n, DarkColor, 6);
            p.Line(c - n + step, c + n + step, LightColor, 6);
         }
      }
   }
}

namespace GarteTo.Instrumentation.Model
{
   public class ImageCollection : System.Collections.ObjectModel.Collection<Image> { }

   /// <summary>Shows the picture at ImageIndex of its set of loaded pictures.</summary>
   public class PictureSet : Element
   {
      private ImageCollection images = new ImageCollection();

      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public int ImageIndex { get { return Get(0); } set { Set(value); } }
      public ImageCollection Images { get { return images; } set { images = value ?? new ImageCollection(); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddRectangle(Painter.Box(Center, Size));
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         if (ImageIndex >= 0 && ImageIndex < images.Count && images[ImageIndex] != null)
            p.Image(images[ImageIndex], Center, Size);
      }
   }
}

namespace GarteTo.Instrumentation.Model
{
   /// <summary>A star of Points rays around Center: Radius out, InternalRadius (a portion of it) in.</summary>
   public class Star : Element
   {
      public double Angle { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }
      public double InternalRadius { get { return Get(0.5); } set { Set(value); } }
      public int Points { get { return Get(5); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill) ?? new SolidFill(Color.Gold); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var shape = new StarShape { Points = Points, InternalRadius = InternalRadius, StartAngle = -90 };
         var path = new GraphicsPath();
         path.AddPolygon(shape.GetPoints(new PointF((float)Center.X, (float)Center.Y), new SizeF((float)(2 * Radius), (float)(2 * Radius)), Angle));
         return path;
      }
   }
}
