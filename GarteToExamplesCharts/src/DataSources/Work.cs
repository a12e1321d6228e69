/*
 * Holds a record of work (a name, a date and hours spent), set once by the constructor and read
 * only through getter properties.
 */
using System;
	
namespace GarteTo.Examples.Charts.DataSources
{
	public class Work
	{
		private string name;
		private DateTime date;
		private int hourSpent;

		/// <summary>
		/// Values are stored as given, with no checks, so a null name or negative hours pass
		/// straight through.
		/// </summary>
		public Work(String name, DateTime date, int hourSpent)		
		{
			this.name = name;
			this.date = date;
			this.hourSpent = hourSpent;
		}

		public String Name
		{
			get
			{
				return this.name;
			}
		}

		public DateTime Date
		{
			get
			{
				return this.date;
			}
		}

		public int HourSpent
		{
			get
			{
				return this.hourSpent;
			}
		}
	}
}
