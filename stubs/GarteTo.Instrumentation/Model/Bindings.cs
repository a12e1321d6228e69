// Stand-in for the GarteTo Instrumentation expression bindings: each binding's expression is
// evaluated (with the Framework's evaluator) against its element and the result is set on the
// named property. Names resolve case-insensitively: the slider's Value, Hot and Pressed, the
// scale's Minimum and Maximum, Center (the slider's point on a Guide, a Joint's centre), Instrument,
// element names, then the element's own properties; r() and a() give the point and angle on the
// trajectory. The trajectory of a trajectory's own bindings is the one around it.
using System;
using System.Collections.Generic;
using System.Reflection;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;

namespace GarteTo.Instrumentation.Model
{
   class BindingContext : IExpressionContext, IFunction
   {
      private readonly Element element;

      public BindingContext(Element element) { this.element = element; }

      public bool TryGetValue(string name, out object value)
      {
         Slider slider = element.Find<Slider>();
         Scale scale = element.GetScale();
         Trajectory trajectory = Trajectory;
         value = null;
         switch (name.ToLowerInvariant())
         {
            case "r":
            case "a":
               value = this;
               return true;
            case "value":
               if (slider == null) break;
               value = slider.Value;
               return true;
            case "hot":
               if (slider == null) break;
               value = slider.Hot;
               return true;
            case "pressed":
               if (slider == null) break;
               value = slider.Pressed;
               return true;
            case "minimum":
               if (scale == null) break;
               value = scale.Minimum;
               return true;
            case "maximum":
               if (scale == null) break;
               value = scale.Maximum;
               return true;
            case "center":
               if (trajectory == null) break;
               value = trajectory is Guide && slider != null ? Evaluate("r") : trajectory.Middle;
               return true;
            case "instrument":
               value = element.Instrument;
               return value != null;
         }
         Instrument instrument = element.Instrument;
         Element named = instrument == null ? null : instrument.GetByName(name) ?? FindIgnoreCase(instrument, name);
         if (named != null)
         {
            value = named;
            return true;
         }
         PropertyInfo property = element.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         if (property == null)
            return false;
         value = property.GetValue(element, null);
         return true;
      }

      private static Element FindIgnoreCase(Element e, string name)
      {
         if (string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase))
            return e;
         Composite c = e as Composite;
         if (c != null)
            foreach (Element child in c.Elements)
            {
               Element found = FindIgnoreCase(child, name);
               if (found != null)
                  return found;
            }
         return null;
      }

      private Trajectory Trajectory { get { return (element is Trajectory ? element.Parent : element).Find<Trajectory>(); } }

      /// <summary>r(distance) / r(value, distance): the point on the trajectory at the slider's value
      /// (or the given one), at the distance beside it; a(): the trajectory's angle there (on a Joint
      /// the direction towards its centre, 0..360).</summary>
      public object Evaluate(string name, params object[] prms)
      {
         Slider slider = element.Find<Slider>();
         Trajectory trajectory = Trajectory;
         Scale scale = element.GetScale();
         double value = slider != null ? slider.Value : scale != null ? scale.Minimum : 0;
         double portion = scale == null ? 0 : scale.ValueToPercent(prms.Length > 1 ? Number(prms[0]) : value);
         if (trajectory == null)
            throw new ExpressionException(name + "() needs a trajectory around " + element);
         if (name.ToLowerInvariant() == "a")
            return trajectory is Joint ? ((trajectory.GetAngle(portion) + 180) % 360 + 360) % 360 : trajectory.GetAngle(portion);
         return trajectory.GetPoint(portion, prms.Length == 0 ? 0 : Number(prms[prms.Length - 1]));
      }

      private static double Number(object v) { return (double)AtomExp.CastType(v, typeof(double)); }
   }

   public partial class Instrument
   {
      private bool recalculating;
      private static readonly HashSet<string> reported = new HashSet<string>();

      /// <summary>Evaluates every expression binding of the tree (twice, so that bindings reading
      /// later elements see their new values) and sets the bound properties.</summary>
      public void Recalculate()
      {
         if (recalculating)
            return;
         recalculating = true;
         try
         {
            Evaluate(this);
            Evaluate(this);
         }
         finally
         {
            recalculating = false;
         }
      }

      private static void Evaluate(Element e)
      {
         foreach (ExpressionBinding binding in e.Expressions)
         {
            if (string.IsNullOrEmpty(binding.Expression) || string.IsNullOrEmpty(binding.PropertyName))
               continue;
            try
            {
               object value = Exp.Parse(binding.Expression).Evaluate(new BindingContext(e));
               PropertyInfo property = e.GetType().GetProperty(binding.PropertyName);
               if (property == null)
                  throw new ExpressionException(e.GetType().Name + " has no property " + binding.PropertyName);
               property.SetValue(e, AtomExp.CastType(value, property.PropertyType), null);
            }
            catch (Exception ex)
            {
               string message = e + "." + binding.PropertyName + ": " + ex.Message;
               lock (reported)
                  if (reported.Add(message))
                     Console.Error.WriteLine("Expression binding failed: " + message);
            }
         }
         Composite c = e as Composite;
         if (c != null)
            foreach (Element child in c.Elements)
               Evaluate(child);
      }

      private bool Recalculating { get { return recalculating; } }
   }
}
