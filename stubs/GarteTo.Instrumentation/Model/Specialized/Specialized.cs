// Stand-in for the GarteTo Instrumentation model's specialized elements (plain data with the
// members the streams name): a digital display and an odometer, painted as plain text.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GarteTo.Framework.Drawing;

namespace GarteTo.Instrumentation.Model.Specialized
{
   public class Digits : Element
   {
      public string Text { get { return Get<string>(); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public double DigitWidth { get { return Get(50.0); } set { Set(value); } }
      public double DigitHeight { get { return Get(100.0); } set { Set(value); } }
      public double DigitSpace { get { return Get(15.0); } set { Set(value); } }
      public double SegmentSpace { get { return Get(5.0); } set { Set(value); } }
      public double SegmentThickness { get { return Get(10.0); } set { Set(value); } }
      public Color ActiveColor { get { return Get(Color.Lime); } set { Set(value); } }
      public Color InactiveColor { get { return Get(Color.FromArgb(40, 40, 40)); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return Either(base.PaintFill, Fill); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddRectangle(Painter.Box(Center, Size));
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         base.Draw(p);
         // Each character fills a digit DigitWidth wide ('.' and ':' half as wide) and DigitHeight high,
         // DigitSpace apart, from the element's left edge; all shrink alike where the element is smaller.
         string text = Text ?? "";
         double width = -DigitSpace, x = Painter.Box(Center, Size).Left;
         foreach (char c in text)
            width += (c == '.' || c == ':' ? DigitWidth / 2 : DigitWidth) + DigitSpace;
         double k = Math.Min(1, Math.Min(Math.Abs(Size.X) / width, Math.Abs(Size.Y) / DigitHeight));
         var digits = new GraphicsPath();
         using (var font = new FontFamily("Courier New"))
         using (var eight = new GraphicsPath())
         {
            eight.AddString("8", font, (int)FontStyle.Bold, 100, PointF.Empty, StringFormat.GenericTypographic);
            RectangleF cell = eight.GetBounds();
            foreach (char c in text)
               using (var glyph = new GraphicsPath())
               using (var m = new Matrix())
               {
                  double w = (c == '.' || c == ':' ? DigitWidth / 2 : DigitWidth) * k;
                  glyph.AddString(c.ToString(), font, (int)FontStyle.Bold, 100, PointF.Empty, StringFormat.GenericTypographic);
                  m.Translate((float)x, (float)(Center.Y - DigitHeight * k / 2));
                  m.Scale((float)(w / cell.Width), (float)(DigitHeight * k / cell.Height));
                  m.Translate(-cell.X, -cell.Y);
                  glyph.Transform(m);
                  digits.AddPath(glyph, false);
                  x += w + DigitSpace * k;
               }
         }
         p.Draw(digits, new SolidFill(ActiveColor), null);
      }
   }

   public class Odometer : Element
   {
      public double Value { get { return Get(0.0); } set { Set(value); } }
      public Vector Center { get { return Get<Vector>(); } set { Set(value); } }
      public Vector Size { get { return Get<Vector>(); } set { Set(value); } }
      public Fill Fill { get { return Get<Fill>(); } set { Set(value); } }
      public FontDescriptor Font { get { return Get<FontDescriptor>(); } set { Set(value); } }
      public Stroke Stroke { get { return Get<Stroke>(); } set { Set(value); } }
      public Fill BackFill { get { return Get<Fill>(); } set { Set(value); } }
      public Fill ForeFill { get { return Get<Fill>(); } set { Set(value); } }
      public Fill FirstDigitBackFill { get { return Get<Fill>(); } set { Set(value); } }
      public Fill FirstDigitForeFill { get { return Get<Fill>(); } set { Set(value); } }

      protected override Fill PaintFill { get { return BackFill ?? new SolidFill(Color.Black); } }
      protected override Stroke PaintStroke { get { return Either(base.PaintStroke, Stroke); } }

      protected internal override GraphicsPath GetPath()
      {
         var path = new GraphicsPath();
         path.AddRectangle(Painter.Box(Center, Size));
         return path;
      }

      protected internal override void Draw(Painter p)
      {
         base.Draw(p);
         // The stream's font, smaller where the text would not fit the element.
         string text = Value.ToString("0000000.0", System.Globalization.CultureInfo.InvariantCulture);
         FontDescriptor font = Font ?? new FontDescriptor();
         SizeF size;
         using (System.Drawing.Font f = font.CreateFont())
            size = p.Graphics.MeasureString(text, f);
         double k = Math.Min(1, Math.Min(Math.Abs(Size.X) / Painter.UnitsPerPixel / size.Width, Math.Abs(Size.Y) / Painter.UnitsPerPixel / size.Height));
         p.Text(text, new FontDescriptor { FamilyName = font.FamilyName, Size = font.Size * k, Bold = font.Bold, Italic = font.Italic, Underline = font.Underline },
            Label.ColorOf(ForeFill ?? Fill, Color.White), Center, 0);
      }
   }
}
