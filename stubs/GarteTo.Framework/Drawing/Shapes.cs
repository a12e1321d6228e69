// Stand-in for the GarteTo Framework's mark shapes (plain data with the members the serialized
// streams name); each gives the outline that the stand-in controls fill.
using System;
using System.ComponentModel;
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public abstract class Shape
   {
      /// <summary>The outline in a unit square centred on (0, 0), pointing up.</summary>
      protected abstract PointF[] Outline();

      /// <summary>The outline scaled to the size, turned by the angle (degrees) and moved to the centre.</summary>
      public PointF[] GetPoints(PointF center, SizeF size, double angle)
      {
         PointF[] p = Outline();
         double a = angle * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
         for (int i = 0; i < p.Length; i++)
         {
            double x = p[i].X * size.Width, y = p[i].Y * size.Height;
            p[i] = new PointF((float)(center.X + x * c - y * s), (float)(center.Y + x * s + y * c));
         }
         return p;
      }

      protected static PointF[] Polygon(int n, double startAngle, double radius)
      {
         var p = new PointF[n];
         for (int i = 0; i < n; i++)
         {
            double a = (startAngle + 360.0 * i / n) * Math.PI / 180;
            p[i] = new PointF((float)(radius * Math.Cos(a)), (float)(radius * Math.Sin(a)));
         }
         return p;
      }

      public override string ToString() { return GetType().Name; }
   }

   public enum ArrowShapeDirection { Up, Down, Left, Right }

   public class ArrowShape : Shape
   {
      public ArrowShapeDirection Direction { get; set; }

      protected override PointF[] Outline()
      {
         PointF[] up = { new PointF(0, -0.5f), new PointF(0.5f, 0.5f), new PointF(-0.5f, 0.5f) };
         float k = Direction == ArrowShapeDirection.Down ? -1 : 1;
         for (int i = 0; i < up.Length; i++)
            up[i] = Direction == ArrowShapeDirection.Left || Direction == ArrowShapeDirection.Right
               ? new PointF(up[i].Y * (Direction == ArrowShapeDirection.Left ? 1 : -1), up[i].X) : new PointF(up[i].X, up[i].Y * k);
         return up;
      }
   }

   public class DiamondShape : Shape
   {
      protected override PointF[] Outline() { return Polygon(4, -90, 0.5); }
   }

   public class EllipseShape : Shape
   {
      protected override PointF[] Outline() { return Polygon(24, 0, 0.5); }
   }

   public class CrossShape : Shape
   {
      protected override PointF[] Outline()
      {
         float a = 0.5f, b = 0.15f;
         return new PointF[] { new PointF(-b, -a), new PointF(b, -a), new PointF(b, -b), new PointF(a, -b), new PointF(a, b), new PointF(b, b),
            new PointF(b, a), new PointF(-b, a), new PointF(-b, b), new PointF(-a, b), new PointF(-a, -b), new PointF(-b, -b) };
      }
   }

   public class StarShape : Shape
   {
      public StarShape() { Points = 5; InternalRadius = 0.5; StartAngle = -90; }

      public double InternalRadius { get; set; }
      public bool KeepRoundForm { get; set; }
      public int Points { get; set; }
      public double StartAngle { get; set; }

      protected override PointF[] Outline()
      {
         int n = Math.Max(2, Points);
         var p = new PointF[2 * n];
         for (int i = 0; i < 2 * n; i++)
         {
            double r = i % 2 == 0 ? 0.5 : 0.5 * InternalRadius, a = (StartAngle + 180.0 * i / n) * Math.PI / 180;
            p[i] = new PointF((float)(r * Math.Cos(a)), (float)(r * Math.Sin(a)));
         }
         return p;
      }
   }
}
