// Stand-in for the GarteTo Framework's vector and margins values (plain data): points and sizes of
// the instrument and chart models, written "x;y" and "l; t; r; b" in the serialized streams.
using System;
using System.ComponentModel;
using System.Globalization;

namespace GarteTo.Framework.Drawing
{
   [TypeConverter(typeof(VectorConverter))]
   public struct Vector
   {
      private double x, y;

      public Vector(double x, double y) { this.x = x; this.y = y; }

      public double X { get { return x; } set { x = value; } }
      public double Y { get { return y; } set { y = value; } }
      [Browsable(false)] public double Width { get { return x; } }
      [Browsable(false)] public double Height { get { return y; } }
      [Browsable(false)] public double Length { get { return Math.Sqrt(x * x + y * y); } }

      /// <summary>The vector turned by the angle (radians; clockwise on screen, where y grows downwards).</summary>
      public Vector Rotate(double angle)
      {
         double c = Math.Cos(angle), s = Math.Sin(angle);
         return new Vector(x * c - y * s, x * s + y * c);
      }

      public static Vector operator +(Vector a, Vector b) { return new Vector(a.x + b.x, a.y + b.y); }
      public static Vector operator -(Vector a, Vector b) { return new Vector(a.x - b.x, a.y - b.y); }
      public static Vector operator -(Vector a) { return new Vector(-a.x, -a.y); }
      public static Vector operator *(Vector a, double k) { return new Vector(a.x * k, a.y * k); }
      public static Vector operator *(double k, Vector a) { return new Vector(a.x * k, a.y * k); }
      public static Vector operator /(Vector a, double k) { return new Vector(a.x / k, a.y / k); }
      public static bool operator ==(Vector a, Vector b) { return a.x == b.x && a.y == b.y; }
      public static bool operator !=(Vector a, Vector b) { return !(a == b); }
      public override bool Equals(object o) { return o is Vector && (Vector)o == this; }
      public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode(); }

      public override string ToString()
      {
         return x.ToString("R", CultureInfo.InvariantCulture) + ";" + y.ToString("R", CultureInfo.InvariantCulture);
      }

      /// <summary>Reads "x;y", also "x:y": Mono's property grid cuts the tail of the ';' it shows, so
      /// that a vector cell reads "x:y".</summary>
      public static Vector Parse(string text)
      {
         string[] p = text.Split(';', ':');
         return new Vector(double.Parse(p[0], CultureInfo.InvariantCulture), double.Parse(p[p.Length - 1], CultureInfo.InvariantCulture));
      }
   }

   [TypeConverter(typeof(MarginsConverter))]
   public struct Margins
   {
      public Margins(double left, double top, double right, double bottom) : this()
      {
         Left = left; Top = top; Right = right; Bottom = bottom;
      }

      public double Left { get; set; }
      public double Top { get; set; }
      public double Right { get; set; }
      public double Bottom { get; set; }

      public override string ToString()
      {
         return string.Join("; ", new string[] { Str(Left), Str(Top), Str(Right), Str(Bottom) });
      }

      private static string Str(double v) { return v.ToString("R", CultureInfo.InvariantCulture); }

      /// <summary>Reads "l; t; r; b" (or with ':', as the property grid shows it), or one number for
      /// all four sides.</summary>
      public static Margins Parse(string text)
      {
         string[] p = text.Split(';', ':');
         double[] v = new double[4];
         for (int i = 0; i < 4; i++)
            v[i] = double.Parse(p[p.Length == 4 ? i : 0], CultureInfo.InvariantCulture);
         return new Margins(v[0], v[1], v[2], v[3]);
      }
   }

   /// <summary>Text form of Vector (and, below, of Margins), also for the property grid.</summary>
   public class VectorConverter : ExpandableObjectConverter
   {
      public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
      {
         return sourceType == typeof(string) || sourceType == typeof(System.Drawing.PointF) || base.CanConvertFrom(context, sourceType);
      }

      public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
      {
         if (value is System.Drawing.PointF)
            return new Vector(((System.Drawing.PointF)value).X, ((System.Drawing.PointF)value).Y);
         string s = value as string;
         if (s == null)
            return base.ConvertFrom(context, culture, value);
         return Parse(s);
      }

      protected virtual object Parse(string s) { return Vector.Parse(s); }

      public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
      {
         if (destinationType == typeof(string) && value != null)
            return value.ToString();
         return base.ConvertTo(context, culture, value, destinationType);
      }

      public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) { return true; }

      public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary values)
      {
         return new Vector((double)values["X"], (double)values["Y"]);
      }
   }

   public class MarginsConverter : VectorConverter
   {
      protected override object Parse(string s) { return Margins.Parse(s); }

      public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary values)
      {
         return new Margins((double)values["Left"], (double)values["Top"], (double)values["Right"], (double)values["Bottom"]);
      }
   }
}
