// Stand-in for the expression engine of the GarteTo Framework (namespace GarteTo.Framework.Expressions):
// one parser and evaluator for the expressions that the chart, instrument and cube strings carry
// (series bindings, legend texts, value label formulas, instrument bindings, cube fields).
//
// Language, as those strings use it:
// - literals: numbers (invariant culture; a `px` or `cm` suffix converts to the model's document units,
//   1/300 inch: 1px = 3.125, 1cm = 118.11), strings in '…' or "…", vectors [x, y] (a System.Drawing.PointF);
// - identifiers, resolved case-insensitively against the context: an IExpressionContext first, else
//   DataRow / DataRowView columns, IDictionary keys, public properties and fields of the object
//   (an IExpressionContext gets the name as written and matches it case-insensitively itself);
// - member access and method calls on values by reflection (OrderDate.Year, Slider1.GetPosition(0).X);
//   a method that the value lacks is called as the function of that name with the value first
//   ([175px, 0].Rotate(angle) is rotate([175px, 0], angle));
// - operators, loosest first: not, comparison (= != <> < > <= >=), & (string concatenation), + -, * / %,
//   unary -; arithmetic is done in double, on numbers and on vectors (PointF, SizeF, Point, Size);
//   a null operand gives null;
// - functions: if, switch, format, abs, sin, cos, tan, getYear, getMonth, getQuarter, toUpper, rotate;
//   a call looks first for an IFunction that the IExpressionContext gives under the function's name
//   (the instrument's r() and a()), then for one registered with BuiltInFunctions.RegisterFunction,
//   then for the built-ins. Names of functions are case-insensitive.
// A failing expression throws an ExpressionException naming the expression.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace GarteTo.Framework.Expressions
{
	public interface IFunction
	{
		object Evaluate(string name, params object[] prms);
	}

	public interface IExpressionContext
	{
		bool TryGetValue(string name, out object value);
	}

	public class ExpressionException : Exception
	{
		public ExpressionException(string message, Exception inner = null) : base(message, inner) { }
	}

	public static class BuiltInFunctions
	{
		static readonly Dictionary<string, IFunction> registered = new Dictionary<string, IFunction>(StringComparer.OrdinalIgnoreCase);

		public static void RegisterFunction(string name, IFunction function)
		{
			lock (registered) registered[name] = function;
		}

		internal static object Call(string name, Exp[] args, object context)
		{
			switch (name.ToLowerInvariant())
			{
				case "if":
					Count(name, args, 3);
					return Exp.IsTrue(args[0].Evaluate(context)) ? args[1].Evaluate(context) : args[2].Evaluate(context);
				case "switch":
					for (int i = 0; i + 1 < args.Length; i += 2)
						if (Exp.IsTrue(args[i].Evaluate(context))) return args[i + 1].Evaluate(context);
					if (args.Length % 2 == 0) throw new ExpressionException("switch has no default value");
					return args[args.Length - 1].Evaluate(context);
			}
			var values = new object[args.Length];
			for (int i = 0; i < args.Length; i++) values[i] = args[i].Evaluate(context);
			return Call(name, values, context);
		}

		internal static object Call(string name, object[] v, object context)
		{
			object found;
			IFunction function = null;
			if (context is IExpressionContext ec && ec.TryGetValue(name, out found)) function = found as IFunction;
			if (function == null) lock (registered) registered.TryGetValue(name, out function);
			if (function != null) return function.Evaluate(name, v);

			switch (name.ToLowerInvariant())
			{
				case "abs": Count(name, v, 1); return v[0] == null ? null : (object)Math.Abs(Exp.ToDouble(v[0]));
				case "sin": Count(name, v, 1); return v[0] == null ? null : (object)Math.Sin(Exp.ToDouble(v[0]));
				case "cos": Count(name, v, 1); return v[0] == null ? null : (object)Math.Cos(Exp.ToDouble(v[0]));
				case "tan": Count(name, v, 1); return v[0] == null ? null : (object)Math.Tan(Exp.ToDouble(v[0]));
				case "format":
					Count(name, v, 2);
					var formattable = v[0] as IFormattable;
					return formattable != null ? formattable.ToString(Convert.ToString(v[1]), CultureInfo.CurrentCulture) : Exp.ToText(v[0]);
				case "getyear": Count(name, v, 1); return v[0] == null ? null : (object)Convert.ToDateTime(v[0]).Year;
				case "getmonth": Count(name, v, 1); return v[0] == null ? null : (object)Convert.ToDateTime(v[0]).Month;
				case "getquarter": Count(name, v, 1); return v[0] == null ? null : (object)((Convert.ToDateTime(v[0]).Month - 1) / 3 + 1);
				case "toupper": Count(name, v, 1); return v[0] == null ? null : Exp.ToText(v[0]).ToUpper(CultureInfo.CurrentCulture);
				case "rotate":
					Count(name, v, 2);
					PointF p = Exp.ToVector(v[0]);
					double a = Exp.ToDouble(v[1]), cos = Math.Cos(a), sin = Math.Sin(a);
					return new PointF((float)(p.X * cos - p.Y * sin), (float)(p.X * sin + p.Y * cos));
			}
			throw new ExpressionException("Unknown function '" + name + "'");
		}

		static void Count(string name, Array args, int count)
		{
			if (args.Length != count) throw new ExpressionException(name + " takes " + count + " argument(s), not " + args.Length);
		}
	}

	public abstract class Exp
	{
		static readonly Dictionary<string, Exp> cache = new Dictionary<string, Exp>();

		/// <summary>Parses the text once (later calls get the cached tree); throws ExpressionException on bad syntax.</summary>
		public static Exp Parse(string text)
		{
			if (text == null) throw new ArgumentNullException("text");
			lock (cache)
			{
				Exp exp;
				if (!cache.TryGetValue(text, out exp)) cache[text] = exp = new Root(text, new Parser(text).ParseAll());
				return exp;
			}
		}

		public abstract object Evaluate(object context);

		internal static bool IsNumber(object v)
		{
			switch (Type.GetTypeCode(v == null ? null : v.GetType()))
			{
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
				case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double:
				case TypeCode.Decimal: return true;
			}
			return false;
		}

		internal static bool IsVector(object v) { return v is PointF || v is SizeF || v is Point || v is Size || v is GarteTo.Framework.Drawing.Vector; }

		internal static double ToDouble(object v)
		{
			return (double)AtomExp.CastType(v, typeof(double));
		}

		internal static PointF ToVector(object v)
		{
			if (v is PointF) return (PointF)v;
			if (v is SizeF) return new PointF(((SizeF)v).Width, ((SizeF)v).Height);
			if (v is Point) return (Point)v;
			if (v is Size) return new PointF(((Size)v).Width, ((Size)v).Height);
			if (v is GarteTo.Framework.Drawing.Vector) return new PointF((float)((GarteTo.Framework.Drawing.Vector)v).X, (float)((GarteTo.Framework.Drawing.Vector)v).Y);
			throw new ExpressionException("'" + v + "' is not a vector");
		}

		internal static bool IsTrue(object v)
		{
			if (v == null) return false;
			if (v is string) return bool.Parse((string)v);
			return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
		}

		internal static string ToText(object v)
		{
			if (v == null) return "";
			var f = v as IFormattable;
			return f != null ? f.ToString(null, CultureInfo.CurrentCulture) : v.ToString();
		}

		/// <summary>Resolves a name against an object: IExpressionContext, DataRow(View) column, IDictionary key,
		/// public property or field, all case-insensitively.</summary>
		internal static bool TryResolve(object obj, string name, out object value)
		{
			var ec = obj as IExpressionContext;
			if (ec != null && ec.TryGetValue(name, out value)) return true;
			if (obj is DataRowView) obj = ((DataRowView)obj).Row;
			var row = obj as DataRow;
			if (row != null && row.Table.Columns.Contains(name))
			{
				value = row[name];
				if (value is DBNull) value = null;
				return true;
			}
			var dict = obj as IDictionary;
			if (dict != null)
				foreach (DictionaryEntry e in dict)
					if (string.Equals(Convert.ToString(e.Key), name, StringComparison.OrdinalIgnoreCase)) { value = e.Value; return true; }
			value = null;
			if (obj == null) return false;
			const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase;
			foreach (var p in obj.GetType().GetProperties(flags))
				if (p.GetIndexParameters().Length == 0 && string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					value = p.GetValue(obj, null);
					return true;
				}
			var field = obj.GetType().GetField(name, flags);
			if (field == null) return false;
			value = field.GetValue(obj);
			return true;
		}

		/// <summary>The expression's whole tree: reports a failure with the expression's text.</summary>
		class Root : Exp
		{
			readonly string text;
			readonly Exp body;
			public Root(string text, Exp body) { this.text = text; this.body = body; }
			public override object Evaluate(object context)
			{
				try { return body.Evaluate(context); }
				catch (Exception e)
				{
					if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
					throw new ExpressionException("Expression '" + text + "': " + e.Message, e);
				}
			}
			public override string ToString() { return text; }
		}
	}

	/// <summary>A constant (number, string, unit value). CastType converts values for the callers.</summary>
	public class AtomExp : Exp
	{
		readonly object value;
		internal AtomExp(object value) { this.value = value; }
		public override object Evaluate(object context) { return value; }

		/// <summary>Converts a value to the type asked for: numbers, strings, enums by name, vectors
		/// (PointF, SizeF, Point, Size) among each other, else through the TypeConverters.</summary>
		public static object CastType(object value, Type type)
		{
			if (value is DBNull) value = null;
			if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value)) return value;
			if (IsVector(value))
			{
				PointF p = ToVector(value);
				if (type == typeof(PointF)) return p;
				if (type == typeof(SizeF)) return new SizeF(p.X, p.Y);
				if (type == typeof(Point)) return Point.Round(p);
				if (type == typeof(Size)) return new Size((int)Math.Round(p.X), (int)Math.Round(p.Y));
			}
			if (type.IsEnum && value is string) return Enum.Parse(type, (string)value, true);
			if (type == typeof(string)) return ToText(value);
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type) && !type.IsEnum)
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			var to = TypeDescriptor.GetConverter(type);
			if (to.CanConvertFrom(value.GetType())) return to.ConvertFrom(null, CultureInfo.InvariantCulture, value);
			var from = TypeDescriptor.GetConverter(value);
			if (from.CanConvertTo(type)) return from.ConvertTo(null, CultureInfo.InvariantCulture, value, type);
			throw new ExpressionException("Cannot convert '" + value + "' (" + value.GetType().Name + ") to " + type.Name);
		}
	}

	class IdentExp : Exp
	{
		readonly string name;
		public IdentExp(string name) { this.name = name; }
		public override object Evaluate(object context)
		{
			object value;
			if (!TryResolve(context, name, out value)) throw new ExpressionException("Unknown name '" + name + "'");
			return value;
		}
	}

	class MemberExp : Exp
	{
		readonly Exp target;
		readonly string name;
		public MemberExp(Exp target, string name) { this.target = target; this.name = name; }
		public override object Evaluate(object context)
		{
			object obj = target.Evaluate(context), value;
			if (obj == null) return null;
			if (!TryResolve(obj, name, out value)) throw new ExpressionException(obj.GetType().Name + " has no member '" + name + "'");
			return value;
		}
	}

	class CallExp : Exp
	{
		readonly Exp target; // null for a function call
		readonly string name;
		readonly Exp[] args;
		public CallExp(Exp target, string name, Exp[] args) { this.target = target; this.name = name; this.args = args; }
		public override object Evaluate(object context)
		{
			if (target == null) return BuiltInFunctions.Call(name, args, context);
			object obj = target.Evaluate(context);
			var values = new object[args.Length];
			for (int i = 0; i < args.Length; i++) values[i] = args[i].Evaluate(context);
			if (obj == null) return null;
			bool named = false;
			foreach (var m in obj.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
			{
				var ps = m.GetParameters();
				if (!string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)) continue;
				named = true;
				if (ps.Length != values.Length) continue;
				var converted = new object[ps.Length];
				try
				{
					for (int i = 0; i < ps.Length; i++) converted[i] = AtomExp.CastType(values[i], ps[i].ParameterType);
				}
				catch (Exception) { continue; }
				return m.Invoke(m.IsStatic ? null : obj, converted);
			}
			if (named) throw new ExpressionException(obj.GetType().Name + "." + name + " does not take these arguments");
			var all = new object[values.Length + 1];
			all[0] = obj;
			values.CopyTo(all, 1);
			return BuiltInFunctions.Call(name, all, context);
		}
	}

	class VectorExp : Exp
	{
		readonly Exp x, y;
		public VectorExp(Exp x, Exp y) { this.x = x; this.y = y; }
		public override object Evaluate(object context)
		{
			return new PointF((float)ToDouble(x.Evaluate(context)), (float)ToDouble(y.Evaluate(context)));
		}
	}

	class UnaryExp : Exp
	{
		readonly string op;
		readonly Exp operand;
		public UnaryExp(string op, Exp operand) { this.op = op; this.operand = operand; }
		public override object Evaluate(object context)
		{
			object v = operand.Evaluate(context);
			if (op == "not") return !IsTrue(v);
			if (v == null) return null;
			if (IsVector(v)) { PointF p = ToVector(v); return new PointF(-p.X, -p.Y); }
			return -ToDouble(v);
		}
	}

	class BinaryExp : Exp
	{
		readonly string op;
		readonly Exp left, right;
		public BinaryExp(string op, Exp left, Exp right) { this.op = op; this.left = left; this.right = right; }

		public override object Evaluate(object context)
		{
			object a = left.Evaluate(context), b = right.Evaluate(context);
			switch (op)
			{
				case "&": return ToText(a) + ToText(b);
				case "=": return Compare(a, b) == 0;
				case "!=": case "<>": return Compare(a, b) != 0;
				case "<": return Compare(a, b) < 0;
				case ">": return Compare(a, b) > 0;
				case "<=": return Compare(a, b) <= 0;
				case ">=": return Compare(a, b) >= 0;
			}
			if (a == null || b == null) return null;
			if (IsVector(a) || IsVector(b)) return Vector(a, b);
			double x = ToDouble(a), y = ToDouble(b);
			switch (op)
			{
				case "+": return x + y;
				case "-": return x - y;
				case "*": return x * y;
				case "/": return x / y;
				default: return x % y;
			}
		}

		object Vector(object a, object b)
		{
			if (IsVector(a) && IsVector(b))
			{
				PointF p = ToVector(a), q = ToVector(b);
				if (op == "+") return new PointF(p.X + q.X, p.Y + q.Y);
				if (op == "-") return new PointF(p.X - q.X, p.Y - q.Y);
			}
			else if (op == "*" || op == "/" && IsVector(a))
			{
				PointF p = ToVector(IsVector(a) ? a : b);
				float k = (float)ToDouble(IsVector(a) ? b : a);
				return op == "*" ? new PointF(p.X * k, p.Y * k) : new PointF(p.X / k, p.Y / k);
			}
			throw new ExpressionException("Operator " + op + " does not apply to " + a.GetType().Name + " and " + b.GetType().Name);
		}

		static int Compare(object a, object b)
		{
			if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
			if (IsNumber(a) && IsNumber(b) || a is bool || b is bool)
				return IsNumber(a) && IsNumber(b) ? ToDouble(a).CompareTo(ToDouble(b)) : IsTrue(a).CompareTo(IsTrue(b));
			if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
			return string.CompareOrdinal(ToText(a), ToText(b));
		}
	}

	/// <summary>Recursive-descent parser over the grammar in the file's header.</summary>
	class Parser
	{
		readonly string text;
		int pos;
		public Parser(string text) { this.text = text; }

		public Exp ParseAll()
		{
			Exp e = Expression();
			Skip();
			if (pos < text.Length) throw Error("unexpected '" + text[pos] + "'");
			return e;
		}

		ExpressionException Error(string what)
		{
			return new ExpressionException("Syntax error in expression '" + text + "' at position " + (pos + 1) + ": " + what);
		}

		void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

		bool Take(string token)
		{
			Skip();
			if (string.CompareOrdinal(text, pos, token, 0, token.Length) != 0) return false;
			pos += token.Length;
			return true;
		}

		void Expect(string token) { if (!Take(token)) throw Error("'" + token + "' expected"); }

		Exp Expression()
		{
			int start = pos;
			string word = Identifier();
			if (word != null && word.Equals("not", StringComparison.OrdinalIgnoreCase)) return new UnaryExp("not", Expression());
			pos = start;
			return Comparison();
		}

		Exp Comparison()
		{
			Exp e = Concat();
			foreach (var op in new[] { "<>", "<=", ">=", "!=", "=", "<", ">" })
				if (Take(op)) return new BinaryExp(op, e, Comparison());
			return e;
		}

		Exp Concat()
		{
			Exp e = Additive();
			while (Take("&")) e = new BinaryExp("&", e, Additive());
			return e;
		}

		Exp Additive()
		{
			Exp e = Multiplicative();
			for (;;)
			{
				if (Take("+")) e = new BinaryExp("+", e, Multiplicative());
				else if (Take("-")) e = new BinaryExp("-", e, Multiplicative());
				else return e;
			}
		}

		Exp Multiplicative()
		{
			Exp e = Unary();
			for (;;)
			{
				if (Take("*")) e = new BinaryExp("*", e, Unary());
				else if (Take("/")) e = new BinaryExp("/", e, Unary());
				else if (Take("%")) e = new BinaryExp("%", e, Unary());
				else return e;
			}
		}

		Exp Unary()
		{
			if (Take("-")) return new UnaryExp("-", Unary());
			return Postfix(Primary());
		}

		Exp Postfix(Exp e)
		{
			while (Take("."))
			{
				string name = Identifier();
				if (name == null) throw Error("member name expected");
				e = Take("(") ? new CallExp(e, name, Arguments()) : (Exp)new MemberExp(e, name);
			}
			return e;
		}

		Exp[] Arguments()
		{
			var args = new List<Exp>();
			if (Take(")")) return args.ToArray();
			do args.Add(Expression()); while (Take(","));
			Expect(")");
			return args.ToArray();
		}

		string Identifier()
		{
			Skip();
			int start = pos;
			if (pos < text.Length && (char.IsLetter(text[pos]) || text[pos] == '_'))
				while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
			return pos > start ? text.Substring(start, pos - start) : null;
		}

		Exp Primary()
		{
			Skip();
			if (pos >= text.Length) throw Error("operand expected");
			char c = text[pos];
			if (char.IsDigit(c) || c == '.') return Number();
			if (c == '"' || c == '\'')
			{
				int end = text.IndexOf(c, pos + 1);
				if (end < 0) throw Error("unclosed string");
				string s = text.Substring(pos + 1, end - pos - 1);
				pos = end + 1;
				return new AtomExp(s);
			}
			if (Take("["))
			{
				Exp x = Expression();
				Expect(",");
				Exp y = Expression();
				Expect("]");
				return new VectorExp(x, y);
			}
			if (Take("("))
			{
				Exp e = Expression();
				Expect(")");
				return e;
			}
			string name = Identifier();
			if (name == null) throw Error("unexpected '" + c + "'");
			return Take("(") ? new CallExp(null, name, Arguments()) : (Exp)new IdentExp(name);
		}

		Exp Number()
		{
			int start = pos;
			while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
			double value;
			if (!double.TryParse(text.Substring(start, pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
				throw Error("bad number");
			if (string.CompareOrdinal(text, pos, "px", 0, 2) == 0) { value *= 300.0 / 96; pos += 2; }
			else if (string.CompareOrdinal(text, pos, "cm", 0, 2) == 0) { value *= 300 / 2.54; pos += 2; }
			return new AtomExp(value);
		}
	}
}
