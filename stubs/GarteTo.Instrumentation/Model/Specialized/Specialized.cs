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
         p.Text(Text, new FontDescriptor { FamilyName = "Courier New", Size = DigitHeight / 3.125 * 0.75, Bold = FontStyleState.On }, ActiveColor, Center, 0);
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
         p.Text(Value.ToString("0000000.0", System.Globalization.CultureInfo.InvariantCulture), Font,
            Label.ColorOf(ForeFill ?? Fill, Color.White), Center, 0);
      }
   }
}
