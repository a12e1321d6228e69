using System;
using System.Data;

namespace GarteTo.Examples.Charts.UsingInRSS
{
	/// <summary>
	/// A report with various chart series: the same sales as bars, a line, an area and a pie.
	/// </summary>
	public class ChartsTypesInRSS : ReportSampleControl
	{
		public ChartsTypesInRSS()
		{
			this.Name = "ChartsTypesInRSS";
			this.reportName = "Chart series types";
		}

		/// <summary>
		/// One page per series type, each over all the sales.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			DataTable sales = LoadSales();
			AddChartPage("Bar", "GarteTo.Charts.BarSeriesView", sales);
			AddChartPage("Line", "GarteTo.Charts.LineSeriesView", sales);
			AddChartPage("Area", "GarteTo.Charts.AreaSeriesView", sales);
			AddChartPage("Pie", "GarteTo.Charts.PieSeriesView", sales);
		}
	}
}
