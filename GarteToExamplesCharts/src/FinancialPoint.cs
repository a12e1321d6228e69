/*
 * Holds one read-only financial data point: an argument of any type with its low, high, open and
 * close values, all set once by the constructor.
 */
using GarteTo.Charts;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Framework.Drawing;

namespace GarteTo.Examples.Charts
{
	public class FinancialPoint
	{
		public object Argument { get { return this.argument; } }
		public double Hi       { get { return this.hi;       } }
		public double Lo       { get { return this.lo;       } }
		public double Open     { get { return this.open;     } }
		public double Close    { get { return this.close;    } }


		private object argument = 0;
		private double hi = 0, lo = 0, open = 0, close = 0;

		
		/// <summary>
		/// The low value comes before the high value here, the reverse of the property order, so
		/// callers must pass it second.
		/// </summary>
		public FinancialPoint(object argument, double lo, 
			double hi, double open, double close)
		{
			this.argument = argument;
			this.lo       = lo;
			this.hi       = hi;
			this.open     = open;
			this.close    = close;
		}
	}
}
