// Stand-in for the GarteTo Reporting import of Crystal Reports templates: reads the source through
// the Crystal engine (here its stand-in) and writes an .rst template holding the report's tables
// and relations as its data sources.
using System.Collections;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Import.CrystalReports
{
	public class Link
	{
		public Link(string childTableName, string parentTableName)
		{
			ChildTableName = childTableName;
			ParentTableName = parentTableName;
		}

		public string ChildTableName { get; private set; }
		public string ParentTableName { get; private set; }
	}

	public class CrystalReportImporter
	{
		readonly string source, result;
		readonly ArrayList tableNames = new ArrayList();
		readonly ArrayList relations = new ArrayList();

		public CrystalReportImporter(string source, string result)
		{
			this.source = source;
			this.result = result;
		}

		public ArrayList TableNames
		{
			get { return tableNames; }
		}

		public ArrayList Relations
		{
			get { return relations; }
		}

		public void Import()
		{
			ReportDocument report = new ReportDocument();
			report.Load(source);
			Document document = new Document { Name = Path.GetFileNameWithoutExtension(source) };
			foreach (Table table in report.Database.Tables)
			{
				tableNames.Add(table.Name);
				document.DataSources.Add(new DataSource { Name = table.Name });
			}
			foreach (TableLink link in report.Database.Links)
			{
				relations.Add(new Link(link.DestinationTable.Name, link.SourceTable.Name));
				document.Relations.Add(new Relation { ParentTable = link.SourceTable.Name, ParentColumns = string.Join(",", link.SourceFields),
					ChildTable = link.DestinationTable.Name, ChildColumns = string.Join(",", link.DestinationFields) });
			}
			XSerializationManager.Write(result, document);
		}
	}
}
