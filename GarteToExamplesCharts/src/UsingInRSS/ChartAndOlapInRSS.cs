using System;

namespace GarteTo.Examples.Charts.UsingInRSS
{
	/// <summary>
	/// Charts and OLAP in one report: the sales cube (product type by country) on one page, a chart of its slice by countries on the next.
	/// </summary>
	public class ChartAndOlapInRSS : ReportSampleControl
	{
		private GarteTo.Olap.DataCube salesDataCube;
		private GarteTo.Olap.DataCubeView dataCubeView1;

		public ChartAndOlapInRSS()
		{
			InitializeComponent();
			this.reportName = "Sales cube";
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.dataCubeView1 = new GarteTo.Olap.DataCubeView(this.components);
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales";
			this.salesDataCube.Layout = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Olap.DataCubeSettings"" id=""1"" version=""2"">"
				+ @"<DataCubeLayout type=""GarteTo.Olap.DataCubeLayout"" id=""2"">"
				+ @"<YDimensions type=""GarteTo.Olap.FieldsCollection"" id=""3"">"
				+ @"<Item type=""GarteTo.Olap.Field"" id=""4"" Expression=""Category"" Caption=""Category"" />"
				+ @"</YDimensions>"
				+ @"<XDimensions type=""GarteTo.Olap.FieldsCollection"" id=""5"">"
				+ @"<Item type=""GarteTo.Olap.Field"" id=""6"" Expression=""Country"" Caption=""Country"" />"
				+ @"</XDimensions>"
				+ @"<Facts type=""GarteTo.Olap.FieldsCollection"" id=""7"">"
				+ @"<Item type=""GarteTo.Olap.Field"" id=""8"" Expression=""Quantity"" Caption=""Quantity"" FieldType=""FactOnly"" />"
				+ @"</Facts>"
				+ @"</DataCubeLayout>"
				+ @"</root>";
			// 
			// dataCubeView1
			// 
			this.dataCubeView1.DataCube = this.salesDataCube;
			this.dataCubeView1.PrimaryDimension = GarteTo.Olap.ViewDimension.XDimension;
			// 
			// ChartAndOlapInRSS
			// 
			this.Name = "ChartAndOlapInRSS";
		}
		#endregion

		/// <summary>
		/// The cube's page, then the chart page fed by the cube's view (its X slice: the countries).
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			salesDataCube.DataSource = LoadSales();
			salesDataCube.RaiseDataCubeChanged();
			GarteTo.Olap.Windows.Forms.DataCubeGrid grid = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			grid.Source = salesDataCube;
			AddPage("Sales cube", grid);
			AddChartPage("Sales by countries", "GarteTo.Charts.BarSeriesView", dataCubeView1);
		}
	}
}
