using System;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// One sales record of the custom business object sample: the series binds Count to Value and
	/// getYear(Date) to Argument. Both are read from the object at every reload.
	/// </summary>
	public class Sale
	{
		private int count;
		private DateTime date;

		public Sale(int count, DateTime date)
		{
			this.count = count;
			this.date = date;
		}

		public int Count
		{
			get { return count; }
			set { count = value; }
		}

		public DateTime Date
		{
			get { return date; }
			set { date = value; }
		}
	}
}
