// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine). It cannot read
// real .rpt files; it reads a plain XML description of a report's tables and the links between them:
//   <Report>
//     <Table Name="Customers" />
//     <Table Name="Orders" />
//     <Link SourceTable="Customers" SourceFields="CustomerID" DestinationTable="Orders" DestinationFields="CustomerID" />
//   </Report>
// A link goes from the parent (source) table to the child (destination) table. A file that is not
// such a description, or a link naming a table not listed, raises LoadSaveReportException; a missing
// file raises the IOException of opening it.
using System;
using System.Collections.Generic;
using System.Xml;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class LoadSaveReportException : Exception
	{
		public LoadSaveReportException(string message, Exception innerException) : base(message, innerException) { }
	}

	public class ReportDocument
	{
		readonly Database database = new Database();

		public Database Database
		{
			get { return database; }
		}

		public void Load(string filename)
		{
			XmlDocument document = new XmlDocument();
			try
			{
				document.Load(filename);
				if (document.DocumentElement.Name != "Report")
					throw new XmlException("The root element is <" + document.DocumentElement.Name + ">, not <Report>.");
				foreach (XmlElement table in document.DocumentElement.SelectNodes("Table"))
					database.Tables.Add(new Table(table.GetAttribute("Name")));
				foreach (XmlElement link in document.DocumentElement.SelectNodes("Link"))
					database.Links.Add(new TableLink(Find(link.GetAttribute("SourceTable")), link.GetAttribute("SourceFields").Split(','),
						Find(link.GetAttribute("DestinationTable")), link.GetAttribute("DestinationFields").Split(',')));
			}
			catch (XmlException e)
			{
				throw new LoadSaveReportException("Load report failed: " + filename + ": " + e.Message, e);
			}
		}

		Table Find(string name)
		{
			Table table = database.Tables.Find(t => t.Name == name);
			if (table == null)
				throw new XmlException("A link names the table '" + name + "', which is not listed.");
			return table;
		}
	}

	public class Database
	{
		public readonly List<Table> Tables = new List<Table>();
		public readonly List<TableLink> Links = new List<TableLink>();
	}

	public class Table
	{
		public Table(string name) { Name = name; }

		public string Name { get; private set; }
	}

	public class TableLink
	{
		public TableLink(Table sourceTable, string[] sourceFields, Table destinationTable, string[] destinationFields)
		{
			SourceTable = sourceTable;
			SourceFields = sourceFields;
			DestinationTable = destinationTable;
			DestinationFields = destinationFields;
		}

		public Table SourceTable { get; private set; }
		public string[] SourceFields { get; private set; }
		public Table DestinationTable { get; private set; }
		public string[] DestinationFields { get; private set; }
	}
}
