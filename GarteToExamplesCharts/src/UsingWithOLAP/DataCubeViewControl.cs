/*
 * Shows a small sales table through an OLAP cube, both as a grid and as a chart of one slice.
 * OnLoad fills salesTable with four countries by three years and signals the cube; the cube has
 * Year down, Country across and Sales as the fact. The cube feeds the grid and dataCubeView1,
 * which the chart reads under the name "DataCubeView". Whenever the view's list changes, the chart
 * resets its data sources. The slice button switches the view's primary dimension and points the
 * series argument and axis title at the matching field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.UsingWithOLAP
{
	/// <summary>
	/// Data calculated in an OLAP cube is the chart's data source: a DataCubeView gives the cube's
	/// slice along one dimension (chosen in ChooseSliceForm) at the cell clicked in the grid.
	/// </summary>
	public class DataCubeViewControl : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Button chooseSliceButton;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Olap.DataCube salesDataCube;
		private GarteTo.Olap.DataCubeView dataCubeView1;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Data.DataTable salesTable;
		private System.ComponentModel.IContainer components;

		public DataCubeViewControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.topPanel = new System.Windows.Forms.Panel();
			this.chooseSliceButton = new System.Windows.Forms.Button();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.dataCubeView1 = new GarteTo.Olap.DataCubeView(this.components);
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.salesTable = new System.Data.DataTable("Sales");
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.chooseSliceButton);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(592, 36);
			this.topPanel.TabIndex = 0;
			// 
			// chooseSliceButton
			// 
			this.chooseSliceButton.Location = new System.Drawing.Point(8, 6);
			this.chooseSliceButton.Name = "chooseSliceButton";
			this.chooseSliceButton.Size = new System.Drawing.Size(112, 24);
			this.chooseSliceButton.TabIndex = 0;
			this.chooseSliceButton.Text = "Choose slice...";
			this.chooseSliceButton.Click += new System.EventHandler(this.chooseSliceButton_Click);
			// 
			// salesTable
			// 
			this.salesTable.Columns.Add("Country", typeof(string));
			this.salesTable.Columns.Add("Year", typeof(int));
			this.salesTable.Columns.Add("Sales", typeof(double));
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales";
			this.salesDataCube.DataSource = this.salesTable;
			this.salesDataCube.Layout = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Olap.DataCubeSettings"" id=""1"" version=""2"">"
				+ @"<DataCubeLayout type=""GarteTo.Olap.DataCubeLayout"" id=""2"">"
				+ @"<YDimensions type=""GarteTo.Olap.FieldsCollection"" id=""3"">"
				+ @"<Item type=""GarteTo.Olap.Field"" id=""4"" Expression=""Year"" Caption=""Year"" />"
				+ @"</YDimensions>"
				+ @"<XDimensions type=""GarteTo.Olap.FieldsCollection"" id=""5"">"
				+ @"<Item type=""GarteTo.Olap.Field"" id=""6"" Expression=""Country"" Caption=""Country"" />"
				+ @"</XDimensions>"
				+ @"<Facts type=""GarteTo.Olap.FieldsCollection"" id=""7"">"
				+ @"<Item type=""GarteTo.Olap.Field"" id=""8"" Expression=""Sales"" Caption=""Sales"" FieldType=""FactOnly"" />"
				+ @"</Facts>"
				+ @"</DataCubeLayout>"
				+ @"</root>";
			// 
			// dataCubeView1
			// 
			this.dataCubeView1.DataCube = this.salesDataCube;
			this.dataCubeView1.PrimaryDimension = GarteTo.Olap.ViewDimension.XDimension;
			this.dataCubeView1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeView1_ListChanged);
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 36);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Size = new System.Drawing.Size(592, 180);
			this.dataCubeGrid1.Source = this.salesDataCube;
			this.dataCubeGrid1.TabIndex = 1;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 216);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(592, 3);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.dataCubeView1;
			this.chartDataSource1.DataSourceName = "DataCubeView";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Country"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Sales"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""Argument"" AutoArgument=""false"" DataSource=""DataCubeView"" DisplayingInLegendType=""Values"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""21"" ViewType=""Cylinder"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""22"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""23"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""26"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""Sales"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Country"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""29"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Slice of the sales cube"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""30"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""31"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""32"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""33"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteRainbow"" id=""35"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""36"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 219);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 349);
			this.chartViewer1.TabIndex = 3;
			// 
			// DataCubeViewControl
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.dataCubeGrid1);
			this.Controls.Add(this.topPanel);
			this.Name = "DataCubeViewControl";
			this.Size = new System.Drawing.Size(592, 568);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string[] countries = { "France", "Germany", "UK", "USA" };
			// Row c holds country c's sales for 2004, 2005 and 2006, so Germany in 2005 is
			// sales[1,1] = 180; in all, 12 rows are added.
			double[,] sales = { { 120, 150, 170 }, { 200, 180, 240 }, { 90, 110, 130 }, { 260, 300, 280 } };
			for (int c = 0; c < countries.Length; c++)
				for (int y = 0; y < 3; y++)
					salesTable.Rows.Add(new object[] { countries[c], 2004 + y, sales[c, y] });
			// The rows were added after the cube was bound to the table, so the cube is told
			// explicitly that its data changed.
			salesDataCube.RaiseDataCubeChanged();
		}

		/// <summary>
		/// The view's items hold the slice dimension's value under its caption, so the series takes
		/// its argument from Country (X slice) or Year (Y slice).
		/// </summary>
		private void chooseSliceButton_Click(object sender, System.EventArgs e)
		{
			using (ChooseSliceForm form = new ChooseSliceForm())
			{
				// The dialog opens showing the current slice: X when the view's primary dimension
				// is X, otherwise Y.
				form.XSlice = dataCubeView1.PrimaryDimension == GarteTo.Olap.ViewDimension.XDimension;
				form.YSlice = !form.XSlice;
				if (form.ShowDialog(this) != DialogResult.OK)
					return;
				SetSlice(form.XSlice);
			}
		}

		private void SetSlice(bool xSlice)
		{
			// "Series1" and "ScaleTitle1" are the element names in this control's ChartStream and
			// must stay in step with it.
			Series series = (Series)chartViewer1.Chart.GetByName("Series1");
			foreach (SeriesBinding binding in series.Bindings)
				if (binding.SeriesValueName == "Argument")
					binding.PropertyName = xSlice ? "Country" : "Year";
			((GarteTo.Instrumentation.Model.ScaleTitle)chartViewer1.Chart.GetByName("ScaleTitle1")).Text = xSlice ? "Country" : "Year";
			// The dimension is set after the binding and the title change, so a reset caused by
			// the view's ListChanged already finds the series asking for the new field.
			dataCubeView1.PrimaryDimension = xSlice ? GarteTo.Olap.ViewDimension.XDimension : GarteTo.Olap.ViewDimension.YDimension;
		}

		private void dataCubeView1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			Chart chart = chartViewer1.Chart;
			// While the viewer has no chart, no reset is done.
			if (chart != null)
				chart.ResetDataSources();
		}
	}
}
