using System;
using System.Data;

namespace GarteTo.Examples.Charts.UsingInRSS
{
	/// <summary>
	/// A report of charts: the sales of every product type, one chart page each.
	/// </summary>
	public class ChartInRSS : ReportSampleControl
	{
		public ChartInRSS()
		{
			this.Name = "ChartInRSS";
			this.reportName = "Sales by product type";
		}

		/// <summary>
		/// One page per product type: its quantities sold by country.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			DataTable sales = LoadSales();
			DataView categories = new DataView(sales);
			categories.Sort = "Category";
			foreach (DataRow row in categories.ToTable(true, "Category").Rows)
			{
				string category = (string)row["Category"];
				DataView rows = new DataView(sales);
				rows.RowFilter = "Category = '" + category.Replace("'", "''") + "'";
				AddChartPage(category, "GarteTo.Charts.BarSeriesView", rows);
			}
		}
	}
}
