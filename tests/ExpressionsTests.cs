using System;
using System.Collections;
using System.Data;
using System.Drawing;
using GarteTo.Framework.Expressions;
using Xunit;

namespace Tests
{
	public class ExpressionsTests
	{
		class Fn : IFunction
		{
			public object Evaluate(string name, params object[] prms) { return name + (double)AtomExp.CastType(prms[0], typeof(double)) * 2; }
		}

		class Context : IExpressionContext
		{
			public bool TryGetValue(string name, out object value)
			{
				value = name == "a" ? new Fn() : name == "Joint1" ? (object)new DateTime(2001, 5, 2) : null;
				return value != null;
			}
		}

		static object Eval(string text, object context = null) { return Exp.Parse(text).Evaluate(context); }

		[Fact]
		public void OperatorsPrecedenceConcatAndVectors()
		{
			Assert.Equal(5.0, Eval("1 + 2 * 3 - 8 / (2 + 2)"));
			Assert.Equal("a3%", Eval("'a' & 1 + 2 & \"%\""));
			Assert.Equal(true, Eval("2 + 1 = 3"));
			Assert.Equal(false, Eval("not 3 != 4"));
			Assert.Equal(new PointF(11.25f, 4), Eval("[1, 2] * 2 + [3, 0] + [-2px, 0].Rotate(3.14159265358979)"));
			Assert.Throws<ExpressionException>(() => Exp.Parse("1 + (2"));
		}

		[Fact]
		public void IdentifiersResolveAgainstRowsObjectsAndContexts()
		{
			var table = new DataTable();
			table.Columns.Add("OrderDate", typeof(DateTime));
			table.Columns.Add("Quantity", typeof(short));
			table.Rows.Add(new DateTime(1997, 8, 1), (short)3);
			Assert.Equal(1997 * 3.0, Eval("orderdate.Year * QUANTITY", table.DefaultView[0]));
			Assert.Equal(21.0, Eval("Month + day * 10", new DateTime(2000, 1, 2)));
			Assert.Equal(6, Eval("Joint1.AddDays(4).Day", new Context()));
			Assert.Equal("a4", Eval("a(2)", new Context()));
			var e = Assert.Throws<ExpressionException>(() => Eval("Quantity + Missing", new Hashtable { { "quantity", 1 } }));
			Assert.Contains("Quantity + Missing", e.Message);
		}

		[Fact]
		public void FunctionsBuiltInAndRegistered()
		{
			BuiltInFunctions.RegisterFunction("Twice", new Fn());
			Assert.Equal("twice3", Eval("twice(1.5)"));
			var row = new Hashtable { { "Date", new DateTime(1998, 11, 3) } };
			Assert.Equal("1998 Q4 11", Eval("if(getYear(Date) > 1997, format(getYear(Date), \"0\"), \"old\") & \" Q\" & getQuarter(Date) & \" \" & getMonth(Date)", row));
			Assert.Equal("High", Eval("switch(Value < 33, 'Low', Value < 66, 'Medium', 'High')", new Hashtable { { "value", 70 } }));
		}
	}
}
