// Stand-in for the GarteTo Instrumentation model's non-visual elements: the trajectories (Guide
// line, Joint circle), the Scale and the Slider that moves along them. Real model logic: a value
// maps to a portion of its scale and so to a point and an angle on the trajectory, and back.
using System;
using System.ComponentModel;
using System.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Instrumentation.Model
{
   /// <summary>The line or circle along which sliders move and scale elements are laid out.</summary>
   public abstract class Trajectory : Composite
   {
      public Margins Margins { get { return Get<Margins>(); } set { Set(value); } }

      /// <summary>The point at a portion (0..1) of the way, at a distance beside it.</summary>
      public abstract Vector GetPoint(double portion, double distance);

      /// <summary>The direction (degrees, clockwise on screen) at a portion of the way.</summary>
      public abstract double GetAngle(double portion);

      /// <summary>The portion of the way nearest to a point.</summary>
      public abstract double GetPortion(Vector point);

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public abstract Vector Middle { get; }
   }

   public enum GuideDirection { LeftToRight, RightToLeft, TopToBottom, BottomToTop }

   /// <summary>A straight trajectory from StartPoint to EndPoint; distances lie to its right.</summary>
   public class Guide : Trajectory
   {
      public Vector StartPoint { get { return Get<Vector>(); } set { Set(value); } }
      public Vector EndPoint { get { return Get<Vector>(); } set { Set(value); } }
      public GuideDirection GuideDirection { get { return Get<GuideDirection>(); } set { Set(value); } }

      public override Vector Middle { get { return (StartPoint + EndPoint) / 2; } }

      public override Vector GetPoint(double portion, double distance)
      {
         Vector d = EndPoint - StartPoint;
         double len = d.Length;
         Vector normal = len == 0 ? new Vector() : new Vector(-d.Y / len, d.X / len);
         return StartPoint + d * portion + normal * distance;
      }

      public override double GetAngle(double portion)
      {
         Vector d = EndPoint - StartPoint;
         return Math.Atan2(d.Y, d.X) * 180 / Math.PI;
      }

      public override double GetPortion(Vector point)
      {
         Vector d = EndPoint - StartPoint;
         double len2 = d.X * d.X + d.Y * d.Y;
         if (len2 == 0)
            return 0;
         Vector p = point - StartPoint;
         return Math.Max(0, Math.Min(1, (p.X * d.X + p.Y * d.Y) / len2));
      }
   }

   public enum ElementDocking { None, Center }

   /// <summary>A circular trajectory: from StartAngle through TotalAngle degrees, clockwise on screen.</summary>
   public class Joint : Trajectory
   {
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public double Radius { get { return Get(100.0); } set { Set(value); } }
      public double StartAngle { get { return Get(120.0); } set { Set(value); } }
      public double TotalAngle { get { return Get(300.0); } set { Set(value); } }
      public ElementDocking Dock { get { return Get<ElementDocking>(); } set { Set(value); } }

      public override Vector Middle { get { return Center; } }

      public override Vector GetPoint(double portion, double distance)
      {
         double a = GetAngle(portion) * Math.PI / 180;
         return Center + new Vector(Math.Cos(a), Math.Sin(a)) * distance;
      }

      public override double GetAngle(double portion)
      {
         return StartAngle + TotalAngle * portion;
      }

      public override double GetPortion(Vector point)
      {
         Vector p = point - Center;
         if (TotalAngle == 0)
            return 0;
         double a = Math.Atan2(p.Y, p.X) * 180 / Math.PI;
         double from = ((a - StartAngle) % 360 + 360) % 360;
         if (Math.Abs(TotalAngle) >= 360 || from <= TotalAngle)
            return from / Math.Abs(TotalAngle) % 1.0000001;
         // outside the arc: the nearer end
         return from - TotalAngle < 360 - from ? 1 : 0;
      }
   }

   public enum ScaleClosing { None, ExcludeMinimum, ExcludeMaximum }

   /// <summary>The value range of the sliders and scale elements inside it.</summary>
   public class Scale : Composite
   {
      public double Minimum { get { return Get(0.0); } set { Set(value); } }
      public double Maximum { get { return Get(100.0); } set { Set(value); } }
      public ScaleClosing IsClosed { get { return Get<ScaleClosing>(); } set { Set(value); } }
      public GarteTo.Instrumentation.Model.Drawing.Colorizer Colorizer
      {
         get { return Get<GarteTo.Instrumentation.Model.Drawing.Colorizer>(); }
         set { Set(value); }
      }

      protected internal override Scale OwnScale { get { return this; } }

      public double ValueToPercent(double value)
      {
         return Maximum == Minimum ? 0 : (value - Minimum) / (Maximum - Minimum);
      }

      public double PercentToValue(double portion)
      {
         return Minimum + (Maximum - Minimum) * portion;
      }

      /// <summary>The value kept in range: wrapped on a closed scale, else clamped.</summary>
      public double Normalize(double value)
      {
         double lo = Math.Min(Minimum, Maximum), hi = Math.Max(Minimum, Maximum), range = hi - lo;
         if (IsClosed != ScaleClosing.None && range > 0)
         {
            value = lo + ((value - lo) % range + range) % range;
            if (IsClosed == ScaleClosing.ExcludeMinimum && value == lo)
               value = hi;
            return value;
         }
         return Math.Max(lo, Math.Min(hi, value));
      }
   }

   /// <summary>A movable value on its scale; the elements inside it follow it through their bindings.</summary>
   public class Slider : Composite
   {
      public double Value { get { return Get(0.0); } set { Set(value); } }
      public double Step { get { return Get(0.0); } set { Set(value); } }
      public SmartValue MaxLimit { get { return Get<SmartValue>(); } set { Set(value); } }
      public bool BreakEventsBubbling { get { return Get(false); } set { Set(value); } }

      /// <summary>The mouse is over one of the slider's elements.</summary>
      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public bool Hot { get { return Get(false); } set { Set(value); } }

      /// <summary>The slider is being dragged.</summary>
      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public bool Pressed { get { return Get(false); } set { Set(value); } }

      /// <summary>The point on the trajectory at the slider's value, at a distance beside it.</summary>
      public Vector GetPosition(double distance)
      {
         return GetPosition(Value, distance);
      }

      public Vector GetPosition(double value, double distance)
      {
         Trajectory t = Find<Trajectory>();
         Scale s = GetScale();
         return t == null ? new Vector() : t.GetPoint(s == null ? 0 : s.ValueToPercent(value), distance);
      }

      /// <summary>The angle of the trajectory at the slider's value.</summary>
      public double GetAngle()
      {
         Trajectory t = Find<Trajectory>();
         Scale s = GetScale();
         return t == null ? 0 : t.GetAngle(s == null ? 0 : s.ValueToPercent(Value));
      }

      /// <summary>Sets the value nearest to a point: snapped to Step, kept in the scale's range.</summary>
      public void MoveTo(Vector point)
      {
         Trajectory t = Find<Trajectory>();
         Scale s = GetScale();
         if (t != null && s != null)
            Value = Snap(s.PercentToValue(t.GetPortion(point)));
      }

      /// <summary>A value snapped to Step and kept in the scale's range.</summary>
      public double Snap(double value)
      {
         Scale s = GetScale();
         if (Step > 0)
            value = (s == null ? 0 : s.Minimum) + Math.Round((value - (s == null ? 0 : s.Minimum)) / Step) * Step;
         return s == null ? value : s.Normalize(value);
      }
   }
}
