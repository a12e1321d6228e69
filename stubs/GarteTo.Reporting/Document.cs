// Stand-in for the GarteTo Reporting template model (GarteTo.Reporting.DOM): a report template
// (.rst) as plain data, read and written by the Framework serializer. It holds the template's name,
// its data sources (the tables and the relations between them) and the items placed on its page.
using System.Collections.Generic;

namespace GarteTo.Reporting.DOM
{
	public class Document
	{
		readonly List<DataSource> dataSources = new List<DataSource>();
		readonly List<Relation> relations = new List<Relation>();
		readonly List<object> items = new List<object>();

		public string Name { get; set; }

		public List<DataSource> DataSources
		{
			get { return dataSources; }
		}

		public List<Relation> Relations
		{
			get { return relations; }
		}

		/// <summary>The report items placed on the template's page, in page order (an instrument, for one).</summary>
		public List<object> Items
		{
			get { return items; }
		}
	}

	public class DataSource
	{
		public string Name { get; set; }

		public override string ToString() { return Name; }
	}

	public class Relation
	{
		public string ParentTable { get; set; }
		public string ParentColumns { get; set; }
		public string ChildTable { get; set; }
		public string ChildColumns { get; set; }

		public override string ToString() { return ChildTable + " -> " + ParentTable; }
	}
}
