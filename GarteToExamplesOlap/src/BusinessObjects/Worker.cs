/*
 * Records hours spent on named works per employee: each Worker owns one WorksCollection, created
 * with it, to which Work entries are added. Work values are fixed at construction, since they have
 * no setters.
 */
using System;
using System.Collections;

namespace GarteTo.Examples.Olap.BusinessObjects
{
	public class Work
	{
		private string name;
		private DateTime date;
		private int hourSpent;

		public Work(string name, DateTime date, int hourSpent)
		{
			this.name = name;
			this.date = date;
			this.hourSpent = hourSpent;
		}

		public string Name
		{
			get { return name; }
		}

		public DateTime Date
		{
			get { return date; }
		}

		public int HourSpent
		{
			get { return hourSpent; }
		}
	}

	/// <summary>A collection of the Work instances.</summary>
	public class WorksCollection : CollectionBase
	{
		public void Add(Work work)
		{
			List.Add(work);
		}
	}

	/// <summary>An employee and the works assigned to him or her.</summary>
	public class Worker
	{
		private string name;
		/// <summary>
		/// Created once with the worker and never replaced, because Works has only a getter;
		/// callers add entries through it.
		/// </summary>
		private WorksCollection works = new WorksCollection();

		public Worker(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public WorksCollection Works
		{
			get { return works; }
		}
	}
}
