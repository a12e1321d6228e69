// Stand-in for the GarteTo Instrumentation renderer: a plain painter that draws the model's
// shapes, lines, texts and pictures at their coordinates (model units, 3.125 per pixel).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarteTo.Framework.Drawing;

namespace GarteTo.Instrumentation
{
   public class Painter
   {
      /// <summary>Model units per pixel.</summary>
      public const float UnitsPerPixel = 3.125f;

      private readonly Graphics graphics;
      private readonly Matrix toPixels = new Matrix(1 / UnitsPerPixel, 0, 0, 1 / UnitsPerPixel, 0, 0);

      public Painter(Graphics graphics)
      {
         this.graphics = graphics;
         graphics.SmoothingMode = SmoothingMode.AntiAlias;
      }

      public Graphics Graphics { get { return graphics; } }

      /// <summary>Where docked texts are kept whole (the widget's client area above its note; empty: anywhere).</summary>
      public RectangleF Bounds { get; set; }

      /// <summary>The centre (model units) of a text of the size (pixels) moved from where it was placed so that it
      /// stands within the bounds, or no further out of them than at its first place.</summary>
      public Vector Within(Vector center, Vector first, SizeF size)
      {
         if (Bounds.IsEmpty)
            return center;
         PointF c = ToPixels(center), f = ToPixels(first);
         RectangleF room = RectangleF.Union(Bounds, new RectangleF(f.X - size.Width / 2, f.Y - size.Height / 2, size.Width, size.Height));
         return new Vector(Math.Max(room.Left + size.Width / 2, Math.Min(room.Right - size.Width / 2, c.X)) * UnitsPerPixel,
            Math.Max(room.Top + size.Height / 2, Math.Min(room.Bottom - size.Height / 2, c.Y)) * UnitsPerPixel);
      }

      /// <summary>Paints an element (with what it holds).</summary>
      public void Draw(GarteTo.Instrumentation.Model.Element element)
      {
         if (element.Visible)
            element.Draw(this);
      }

      public static PointF ToPixels(Vector v) { return new PointF((float)v.X / UnitsPerPixel, (float)v.Y / UnitsPerPixel); }

      /// <summary>Fills and outlines a path given in model units.</summary>
      public void Draw(GraphicsPath path, Fill fill, Stroke stroke)
      {
         using (path)
         {
            path.Transform(toPixels);
            if (fill != null)
            {
               using (Brush brush = fill.CreateBrush(path.GetBounds()))
                  if (brush != null)
                     graphics.FillPath(brush, path);
            }
            if (stroke != null)
               using (Pen pen = stroke.CreatePen(1 / UnitsPerPixel))
                  if (pen != null)
                     graphics.DrawPath(pen, path);
         }
      }

      public void Line(Vector a, Vector b, Color color, double width)
      {
         using (Pen pen = new Pen(color, Math.Max(1f, (float)width / UnitsPerPixel)))
            graphics.DrawLine(pen, ToPixels(a), ToPixels(b));
      }

      /// <summary>Text centred on a point, turned by the angle (degrees).</summary>
      public void Text(string text, FontDescriptor font, Color color, Vector center, double angle)
      {
         if (string.IsNullOrEmpty(text))
            return;
         using (Font f = (font ?? new FontDescriptor()).CreateFont())
         using (Brush brush = new SolidBrush(color))
         {
            PointF c = ToPixels(center);
            GraphicsState state = graphics.Save();
            graphics.TranslateTransform(c.X, c.Y);
            graphics.RotateTransform((float)angle);
            SizeF size = graphics.MeasureString(text, f);
            graphics.DrawString(text, f, brush, -size.Width / 2, -size.Height / 2);
            graphics.Restore(state);
         }
      }

      public void Image(Image image, Vector center, Vector size)
      {
         PointF c = ToPixels(center);
         float w = (float)size.X / UnitsPerPixel, h = (float)size.Y / UnitsPerPixel;
         graphics.DrawImage(image, c.X - w / 2, c.Y - h / 2, w, h);
      }

      /// <summary>A path rotated by the angle (degrees) around a point, in model units.</summary>
      public static GraphicsPath Rotated(GraphicsPath path, Vector center, double angle)
      {
         if (angle != 0)
            using (Matrix m = new Matrix())
            {
               m.RotateAt((float)angle, new PointF((float)center.X, (float)center.Y));
               path.Transform(m);
            }
         return path;
      }

      public static RectangleF Box(Vector center, Vector size)
      {
         return new RectangleF((float)(center.X - Math.Abs(size.X) / 2), (float)(center.Y - Math.Abs(size.Y) / 2), (float)Math.Abs(size.X), (float)Math.Abs(size.Y));
      }
   }
}
