// Stand-in for the GarteTo Instrumentation model's colorizers (plain data): the colour of a scale
// element at a portion of its scale.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace GarteTo.Instrumentation.Model.Drawing
{
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public abstract class Colorizer
   {
      public abstract Color GetColor(double portion, Color otherwise);

      public override string ToString() { return GetType().Name; }
   }

   public class SingleColorColorizer : Colorizer
   {
      public Color Color { get; set; }

      public override Color GetColor(double portion, Color otherwise) { return Color; }
   }

   /// <summary>Each section colours the part of the scale up to its Portion.</summary>
   public class SectionsColorizer : Colorizer
   {
      private ColorSectionCollection colorSections = new ColorSectionCollection();

      public ColorSectionCollection ColorSections { get { return colorSections; } set { colorSections = value ?? new ColorSectionCollection(); } }

      public override Color GetColor(double portion, Color otherwise)
      {
         ColorSection best = null;
         foreach (ColorSection s in colorSections)
            if (s.Portion >= portion - 1e-9 && (best == null || s.Portion < best.Portion))
               best = s;
         return best == null ? otherwise : best.Color;
      }
   }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class ColorSection
   {
      public Color Color { get; set; }
      public double Portion { get; set; }

      public override string ToString() { return Color.Name + " " + Portion; }
   }

   public class ColorSectionCollection : Collection<ColorSection> { }
}
