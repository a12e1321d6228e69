// Stand-in for the GarteTo Instrumentation widgets: Widget shows the instrument of its stream and
// lets the mouse drag its sliders; IndicatorWidget also mirrors one named slider as Value (bindable,
// changed by the arrow keys). Bindings are re-evaluated after every change; the drawing is plain.
// A drag moves the slider under the mouse and those around it, up to one that breaks the bubbling.
// Licence keys are stored only: no key is accepted, and the widget notes that it is unregistered.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Instrumentation.Windows.Forms
{
   public class Widget : Control
   {
      private Instrument instrument;
      private Slider hot;
      private readonly List<Slider> pressed = new List<Slider>();

      public Widget()
      {
         SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
            | ControlStyles.UserPaint | ControlStyles.Selectable, true);
      }

      protected override Size DefaultSize { get { return new Size(150, 150); } }

      /// <summary>The instrument as serialized text; setting it reads a new instrument.</summary>
      [DefaultValue(null)]
      public string InstrumentationStream
      {
         get
         {
            if (instrument == null)
               return null;
            var text = new StringWriter();
            XSerializationManager.Write(text, instrument);
            return text.ToString();
         }
         set { Instrument = string.IsNullOrEmpty(value) ? null : (Instrument)XSerializationManager.Read(new StringReader(value)); }
      }

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Instrument Instrument
      {
         get { return instrument; }
         set
         {
            if (instrument != null)
               instrument.Changed -= OnInstrumentChanged;
            instrument = value;
            hot = null;
            pressed.Clear();
            if (instrument != null)
            {
               instrument.Changed += OnInstrumentChanged;
               instrument.Recalculate();
            }
            OnInstrumentReplaced();
            Invalidate();
         }
      }

      [DefaultValue(null)]
      public string StringRegKey { get; set; }

      [DefaultValue(false)]
      public bool HideFocusRectangle { get; set; }

      protected virtual void OnInstrumentReplaced() { }

      private void OnInstrumentChanged(object sender, EventArgs e)
      {
         instrument.Recalculate();
         OnModelChanged(sender as Element);
         Invalidate();
      }

      protected virtual void OnModelChanged(Element element) { }

      /// <summary>The element under the point (pixels); the instrument where nothing else is.</summary>
      public Element GetElementAt(int x, int y)
      {
         if (instrument == null)
            return null;
         return instrument.HitTest(ToModel(x, y)) ?? instrument;
      }

      private static PointF ToModel(int x, int y) { return new PointF(x * Painter.UnitsPerPixel, y * Painter.UnitsPerPixel); }

      private Slider SliderAt(int x, int y)
      {
         Element e = instrument == null ? null : instrument.HitTest(ToModel(x, y));
         Slider s = e == null ? null : e.Find<Slider>();
         return s != null && s.Active ? s : null;
      }

      protected override void OnMouseDown(MouseEventArgs e)
      {
         base.OnMouseDown(e);
         Focus();
         if (e.Button != MouseButtons.Left)
            return;
         pressed.Clear();
         SetHot(SliderAt(e.X, e.Y));
         for (Slider s = hot; s != null; s = s.BreakEventsBubbling ? null : s.Parent.Find<Slider>())
            if (s.Active)
               pressed.Add(s);
         foreach (Slider s in pressed)
            s.Pressed = true;
      }

      protected override void OnMouseMove(MouseEventArgs e)
      {
         base.OnMouseMove(e);
         if (pressed.Count > 0)
         {
            PointF p = ToModel(e.X, e.Y);
            foreach (Slider s in pressed)
               s.MoveTo(new Vector(p.X, p.Y));
            return;
         }
         SetHot(SliderAt(e.X, e.Y));
      }

      protected override void OnMouseUp(MouseEventArgs e)
      {
         base.OnMouseUp(e);
         foreach (Slider s in pressed)
            s.Pressed = false;
         pressed.Clear();
      }

      protected override void OnMouseLeave(EventArgs e)
      {
         base.OnMouseLeave(e);
         SetHot(null);
      }

      private void SetHot(Slider slider)
      {
         if (slider == hot)
            return;
         if (hot != null)
            hot.Hot = false;
         hot = slider;
         if (hot != null)
            hot.Hot = true;
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         if (instrument != null)
            new Painter(e.Graphics) { Bounds = new RectangleF(0, 0, ClientSize.Width, ClientSize.Height - 12) }.Draw(instrument);
         using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            e.Graphics.DrawString("Unregistered", font, Brushes.Gray, 2, ClientSize.Height - 12);
         if (Focused && !HideFocusRectangle)
            ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
      }

      protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
      protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
   }

   /// <summary>A widget whose Value, Minimum and Maximum are those of the slider named SliderName
   /// and its scale; before a slider is named they are kept here.</summary>
   [DefaultBindingProperty("Value")]
   public class IndicatorWidget : Widget
   {
      private string sliderName;
      private double value, minimum, maximum, increment = 1, lastValue = double.NaN;
      private Slider slider;

      public event EventHandler ValueChanged;

      [DefaultValue(null)]
      public string SliderName
      {
         get { return sliderName; }
         set { sliderName = value; OnInstrumentReplaced(); }
      }

      [Bindable(true)]
      public double Value
      {
         get { return slider != null ? slider.Value : value; }
         set
         {
            Scale scale = slider == null ? null : slider.GetScale();
            if (slider != null)
               slider.Value = scale == null ? value : scale.Normalize(value);
            else if (this.value != value)
            {
               this.value = value;
               OnValueChanged(EventArgs.Empty);
            }
         }
      }

      public double Minimum
      {
         get { Scale s = slider == null ? null : slider.GetScale(); return s != null ? s.Minimum : minimum; }
         set { Scale s = slider == null ? null : slider.GetScale(); if (s != null) s.Minimum = value; else minimum = value; }
      }

      public double Maximum
      {
         get { Scale s = slider == null ? null : slider.GetScale(); return s != null ? s.Maximum : maximum; }
         set { Scale s = slider == null ? null : slider.GetScale(); if (s != null) s.Maximum = value; else maximum = value; }
      }

      [DefaultValue(1.0)]
      public double Increment { get { return increment; } set { increment = value; } }

      protected override void OnInstrumentReplaced()
      {
         slider = Instrument == null || sliderName == null ? null : Instrument.GetByName(sliderName) as Slider;
         lastValue = slider == null ? double.NaN : slider.Value;
      }

      protected override void OnModelChanged(Element element)
      {
         if (slider != null && slider.Value != lastValue)
         {
            lastValue = slider.Value;
            OnValueChanged(EventArgs.Empty);
         }
      }

      protected virtual void OnValueChanged(EventArgs e)
      {
         if (ValueChanged != null)
            ValueChanged(this, e);
      }

      protected override bool IsInputKey(Keys keyData)
      {
         switch (keyData)
         {
            case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true;
         }
         return base.IsInputKey(keyData);
      }

      /// <summary>Up and Right add Increment to Value, Down and Left take it away.</summary>
      protected override void OnKeyDown(KeyEventArgs e)
      {
         base.OnKeyDown(e);
         if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Right)
            Value += increment;
         else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Left)
            Value -= increment;
      }
   }
}
