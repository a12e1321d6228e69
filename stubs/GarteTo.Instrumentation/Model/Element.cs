// Stand-in for the GarteTo Instrumentation model's core: elements, their tree and lookup by name,
// change notification (also of the fills, strokes and fonts they hold), expression bindings and the
// instrument root. Real model logic; values are kept per property name so that every property named
// by the streams is plain data.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Styles;

namespace GarteTo.Instrumentation.Model
{
   public class Element
   {
      private readonly Dictionary<string, object> values = new Dictionary<string, object>();
      private ExpressionBindingCollection expressions = new ExpressionBindingCollection();

      protected T Get<T>(T defaultValue = default(T), [CallerMemberName] string name = null)
      {
         object v;
         return values.TryGetValue(name, out v) ? (T)v : defaultValue;
      }

      protected void Set<T>(T value, [CallerMemberName] string name = null)
      {
         object old;
         if (values.TryGetValue(name, out old) && object.Equals(old, value))
            return;
         if (old is INotifyPropertyChanged)
            ((INotifyPropertyChanged)old).PropertyChanged -= OnPartChanged;
         values[name] = value;
         if (value is INotifyPropertyChanged)
            ((INotifyPropertyChanged)value).PropertyChanged += OnPartChanged;
         OnChanged();
      }

      /// <summary>A part (fill, stroke, font) changed one of its values.</summary>
      private void OnPartChanged(object sender, PropertyChangedEventArgs e) { OnChanged(); }

      /// <summary>Tells the instrument (and so its widget) that this element changed.</summary>
      protected void OnChanged()
      {
         Instrument i = Instrument;
         if (i != null)
            i.RaiseChanged(this);
      }

      public string Name { get { return Get<string>(); } set { Set(value); } }
      public bool Visible { get { return Get(true); } set { Set(value); } }
      public bool Active { get { return Get(true); } set { Set(value); } }
      public string Style { get { return Get<string>(); } set { Set(value); } }
      public bool Smooth { get { return Get(true); } set { Set(value); } }
      public bool RecalculateAll { get { return Get(false); } set { Set(value); } }

      public ExpressionBindingCollection Expressions
      {
         get { return expressions; }
         set { expressions = value ?? new ExpressionBindingCollection(); }
      }

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Element Parent { get; internal set; }

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public Instrument Instrument
      {
         get
         {
            Element e = this;
            while (e.Parent != null)
               e = e.Parent;
            return e as Instrument;
         }
      }

      /// <summary>This element or the first one below it with the name (names compare exactly).</summary>
      public virtual Element GetByName(string name)
      {
         return Name == name ? this : null;
      }

      /// <summary>The nearest element of the type, this one included.</summary>
      public T Find<T>() where T : class
      {
         for (Element e = this; e != null; e = e.Parent)
            if (e is T)
               return e as T;
         return null;
      }

      /// <summary>The scale that gives this element its range (a chart axis may stand for one).</summary>
      public Scale GetScale()
      {
         for (Element e = this; e != null; e = e.Parent)
            if (e.OwnScale != null)
               return e.OwnScale;
         return null;
      }

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      protected internal virtual Scale OwnScale { get { return null; } }

      /// <summary>The style named by Style, if the instrument has it.</summary>
      protected Style GetStyle()
      {
         Instrument i = Instrument;
         return i == null || Style == null ? null : i.Styles.Find(Style);
      }

      /// <summary>The element's outline in model units, or null for elements with none.</summary>
      protected internal virtual GraphicsPath GetPath() { return null; }

      /// <summary>The fill painted: the style's, else the element's own.</summary>
      protected virtual Fill PaintFill { get { Style s = GetStyle(); return s == null ? null : s.Fill; } }

      protected virtual Stroke PaintStroke { get { Style s = GetStyle(); return s == null ? null : s.Stroke; } }

      protected static Fill Either(Fill style, Fill own) { return style ?? own; }

      protected static Stroke Either(Stroke style, Stroke own) { return style ?? own; }

      protected internal virtual void Draw(Painter p)
      {
         GraphicsPath path = GetPath();
         if (path != null)
            p.Draw(path, PaintFill, PaintStroke);
      }

      /// <summary>The area the element covers, in the instrument's units.</summary>
      protected internal virtual RectangleF GetBounds()
      {
         using (GraphicsPath path = GetPath())
            return path == null ? RectangleF.Empty : path.GetBounds();
      }

      /// <summary>The deepest element under the point (model units), or null.</summary>
      public virtual Element HitTest(PointF p)
      {
         if (!Visible)
            return null;
         using (GraphicsPath path = GetPath())
         {
            if (path == null)
               return null;
            RectangleF b = path.GetBounds();
            b.Inflate(6, 6);
            return path.IsVisible(p) || (PaintFill == null && b.Contains(p)) ? this : null;
         }
      }

      public override string ToString() { return Name ?? GetType().Name; }
   }

   /// <summary>An element that holds other elements.</summary>
   public class Composite : Element
   {
      private ElementCollection elements;

      public Composite() { Elements = new ElementCollection(); }

      public ElementCollection Elements
      {
         get { return elements; }
         set
         {
            elements = value ?? new ElementCollection();
            elements.Owner = this;
         }
      }

      public override Element GetByName(string name)
      {
         Element found = base.GetByName(name);
         for (int i = 0; found == null && i < elements.Count; i++)
            found = elements[i].GetByName(name);
         return found;
      }

      protected internal override void Draw(Painter p)
      {
         foreach (Element e in elements)
            if (e.Visible)
               e.Draw(p);
      }

      public override Element HitTest(PointF p)
      {
         if (!Visible)
            return null;
         for (int i = elements.Count - 1; i >= 0; i--)
         {
            Element hit = elements[i].HitTest(p);
            if (hit != null)
               return hit;
         }
         return null;
      }
   }

   public class ElementCollection : Collection<Element>
   {
      private Element owner;

      internal Element Owner
      {
         get { return owner; }
         set
         {
            owner = value;
            foreach (Element e in this)
               e.Parent = value;
         }
      }

      protected override void InsertItem(int index, Element item)
      {
         base.InsertItem(index, item);
         item.Parent = owner;
      }

      protected override void SetItem(int index, Element item)
      {
         base.SetItem(index, item);
         item.Parent = owner;
      }
   }

   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class ExpressionBinding
   {
      public ExpressionBinding() { }
      public ExpressionBinding(string propertyName, string expression) { PropertyName = propertyName; Expression = expression; }

      public string Expression { get; set; }
      public string PropertyName { get; set; }

      public override string ToString() { return PropertyName + " = " + Expression; }
   }

   public class ExpressionBindingCollection : Collection<ExpressionBinding> { }

   /// <summary>Always empty in the streams.</summary>
   public class ParameterCollection : Collection<object> { }

   public enum MeasureUnit { Pixel, Document }

   /// <summary>The root of an instrument's element tree.</summary>
   public partial class Instrument : Composite
   {
      private StyleCollection styles = new StyleCollection();
      private ParameterCollection parameters = new ParameterCollection();

      public double GridStep { get { return Get(50.0); } set { Set(value); } }
      public MeasureUnit MeasureUnit { get { return Get(MeasureUnit.Pixel); } set { Set(value); } }
      public bool ShowGrid { get { return Get(true); } set { Set(value); } }
      public bool SnapToGrid { get { return Get(true); } set { Set(value); } }
      public Vector Size { get { return Get(new Vector(1000, 1000)); } set { Set(value); } }
      public StyleCollection Styles { get { return styles; } set { styles = value ?? new StyleCollection(); } }
      public ParameterCollection Parameters { get { return parameters; } set { parameters = value ?? new ParameterCollection(); } }

      /// <summary>Raised when an element of the tree changes.</summary>
      public event EventHandler Changed;

      internal void RaiseChanged(Element element)
      {
         if (Changed != null && !recalculating)
            Changed(element, EventArgs.Empty);
      }

      public static GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm CreateInstrumentDesignerForm()
      {
         return new GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm();
      }
   }

   public enum SmartValueKind { Auto, Value, Percent, Numeric = Value, Percents = Percent }

   /// <summary>A number, a percentage of the scale ("60%") or Auto.</summary>
   [TypeConverter(typeof(SmartValueConverter))]
   public struct SmartValue
   {
      public SmartValue(SmartValueKind kind, double value) : this() { Kind = kind; Value = value; }

      public SmartValueKind Kind { get; set; }
      public double Value { get; set; }

      public static implicit operator SmartValue(double value) { return new SmartValue(SmartValueKind.Value, value); }

      /// <summary>The value on a scale from minimum to maximum; Auto gives the fallback.</summary>
      public double GetValue(double minimum, double maximum, double auto)
      {
         return Kind == SmartValueKind.Auto ? auto : Kind == SmartValueKind.Percent ? minimum + (maximum - minimum) * Value / 100 : Value;
      }

      public static SmartValue Parse(string text)
      {
         string t = text.Trim();
         if (t.Equals("Auto", StringComparison.OrdinalIgnoreCase) || t.Length == 0)
            return new SmartValue();
         if (t.EndsWith("%"))
            return new SmartValue(SmartValueKind.Percent, double.Parse(t.TrimEnd('%'), System.Globalization.CultureInfo.InvariantCulture));
         return new SmartValue(SmartValueKind.Value, double.Parse(t, System.Globalization.CultureInfo.InvariantCulture));
      }

      public override string ToString()
      {
         string v = Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
         return Kind == SmartValueKind.Auto ? "Auto" : Kind == SmartValueKind.Percent ? v + "%" : v;
      }
   }

   public class SmartValueConverter : TypeConverter
   {
      public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
      {
         return sourceType == typeof(string) || sourceType == typeof(double) || sourceType == typeof(int) || base.CanConvertFrom(context, sourceType);
      }

      public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
      {
         if (value is double || value is int)
            return new SmartValue(SmartValueKind.Value, Convert.ToDouble(value));
         return value is string ? SmartValue.Parse((string)value) : base.ConvertFrom(context, culture, value);
      }
   }
}
