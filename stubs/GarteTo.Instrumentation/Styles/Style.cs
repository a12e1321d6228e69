// Stand-in for the GarteTo Instrumentation styles (plain data): named fill, stroke and font that
// elements take by their Style name.
using System.Collections.ObjectModel;
using System.ComponentModel;
using GarteTo.Framework.Drawing;

namespace GarteTo.Instrumentation.Styles
{
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class Style
   {
      public string Name { get; set; }
      public Fill Fill { get; set; }
      public FontDescriptor Font { get; set; }
      public Stroke Stroke { get; set; }

      public override string ToString() { return Name; }
   }

   public class StyleCollection : Collection<Style>
   {
      /// <summary>The style of the name, or null where the instrument has none (a stream may name one it lacks).</summary>
      public Style Find(string name)
      {
         foreach (Style s in this)
            if (s.Name == name)
               return s;
         return null;
      }
   }
}
