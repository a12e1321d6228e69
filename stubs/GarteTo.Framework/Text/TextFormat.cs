// Stand-in for the GarteTo Framework's text format (plain data with the members the serialized
// streams name): formats scale label values.
using System;
using System.ComponentModel;
using System.Globalization;

namespace GarteTo.Framework.Text
{
   public enum FormatStyle { General, Number, Custom, Date }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class TextFormat
   {
      public string FormatMask { get; set; }
      public FormatStyle FormatStyle { get; set; }
      public bool UseCultureSettings { get; set; }
      public bool UseGroupSeparator { get; set; }

      public string Format(object value)
      {
         CultureInfo culture = UseCultureSettings ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture;
         IFormattable f = value as IFormattable;
         if (f == null)
            return Convert.ToString(value, culture);
         string mask = FormatStyle == FormatStyle.Custom || FormatStyle == FormatStyle.Date ? FormatMask : null;
         return f.ToString(string.IsNullOrEmpty(mask) ? (value is double ? "0.##" : null) : mask, culture);
      }

      public override string ToString() { return FormatStyle + (FormatMask == null ? "" : " " + FormatMask); }
   }
}
