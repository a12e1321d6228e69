/*
 * Shows two bar series fed from two separate DataSets, each holding one table of Argument/Value
 * rows edited through its own grid. OnLoad seeds three rows per table, registers each DataSet with
 * the viewer under the name its series uses as DataSource, then has the chart re-read its sources.
 * Every row change or delete in either table goes through one handler that repeats the reset, so
 * the bars follow the grids. The tables share no argument list: Q3 exists only in the first table
 * and Q4 only in the second.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Two unconnected DataSets are the data sources of two different series; editing either grid
	/// re-binds the chart.
	/// </summary>
	public class MultiDataSorcesExample : BaseUserControl
	{
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.DataGrid dataGrid2;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn argumentColumn1;
		private System.Data.DataColumn valueColumn1;
		private System.Data.DataSet dataSet2;
		private System.Data.DataTable dataTable2;
		private System.Data.DataColumn argumentColumn2;
		private System.Data.DataColumn valueColumn2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MultiDataSorcesExample()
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
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid2 = new System.Windows.Forms.DataGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn1 = new System.Data.DataColumn();
			this.valueColumn1 = new System.Data.DataColumn();
			this.dataSet2 = new System.Data.DataSet();
			this.dataTable2 = new System.Data.DataTable();
			this.argumentColumn2 = new System.Data.DataColumn();
			this.valueColumn2 = new System.Data.DataColumn();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
			this.SuspendLayout();
			// 
			// bottomPanel
			// 
			this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bottomPanel.Controls.Add(this.dataGrid2);
			this.bottomPanel.Controls.Add(this.splitter1);
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(592, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionText = "DataSet 1";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(294, 166);
			this.dataGrid1.TabIndex = 0;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(294, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 166);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// dataGrid2
			// 
			this.dataGrid2.CaptionText = "DataSet 2";
			this.dataGrid2.DataSource = this.dataTable2;
			this.dataGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid2.FlatMode = true;
			this.dataGrid2.Name = "dataGrid2";
			this.dataGrid2.TabIndex = 2;
			// 
			// dataSet1, dataSet2: unconnected, one table each
			// 
			this.dataSet1.DataSetName = "DataSet1";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.argumentColumn1,
																			  this.valueColumn1});
			this.dataTable1.TableName = "Table1";
			this.dataTable1.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dataTable_RowChanged);
			this.dataTable1.RowChanged += new System.Data.DataRowChangeEventHandler(this.dataTable_RowChanged);
			this.argumentColumn1.ColumnName = "Argument";
			this.argumentColumn1.DefaultValue = "";
			this.valueColumn1.ColumnName = "Value";
			this.valueColumn1.DataType = typeof(double);
			this.valueColumn1.DefaultValue = 0;
			this.dataSet2.DataSetName = "DataSet2";
			this.dataSet2.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable2});
			this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.argumentColumn2,
																			  this.valueColumn2});
			this.dataTable2.TableName = "Table2";
			this.dataTable2.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dataTable_RowChanged);
			this.dataTable2.RowChanged += new System.Data.DataRowChangeEventHandler(this.dataTable_RowChanged);
			this.argumentColumn2.ColumnName = "Argument";
			this.argumentColumn2.DefaultValue = "";
			this.valueColumn2.ColumnName = "Value";
			this.valueColumn2.DataType = typeof(double);
			this.valueColumn2.DefaultValue = 0;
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
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Quarter"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Table1"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""21"" ViewType=""Bar"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""22"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""23"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""26"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""Value"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Argument"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""29"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Table2"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""30"" ViewType=""Bar"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""31"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""32"" Distance=""10"" Name=""ValueLabels2"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""34"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""35"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""36"" PropertyName=""Value"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""37"" PropertyName=""Argument"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""38"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Two data sets"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""40"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""41"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""42"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""43"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteContrast"" id=""44"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""45"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 400);
			this.chartViewer1.TabIndex = 0;
			// 
			// MultiDataSorcesExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Name = "MultiDataSorcesExample";
			this.Size = new System.Drawing.Size(592, 568);
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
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
			// Each Rows.Add raises RowChanged, so the handler already runs six times before the
			// sources are registered; the reset after the registrations is the one that binds both
			// series.
			dataTable1.Rows.Add(new object[] {"Q1", 4});
			dataTable1.Rows.Add(new object[] {"Q2", 7});
			dataTable1.Rows.Add(new object[] {"Q3", 5});
			dataTable2.Rows.Add(new object[] {"Q1", 6});
			dataTable2.Rows.Add(new object[] {"Q2", 3});
			dataTable2.Rows.Add(new object[] {"Q4", 8});
			// "Table1" and "Table2" are the DataSource names of Series1 and Series2.
			chartViewer1.DataSources.Add(new ChartDataSource(dataSet1, "Table1"));
			chartViewer1.DataSources.Add(new ChartDataSource(dataSet2, "Table2"));
			ResetChartDataSources();
		}

		/// <summary>
		/// Shared by RowChanged and RowDeleted of both tables; sender and e are ignored, so any
		/// edit in either grid re-reads both series.
		/// </summary>
		private void dataTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			ResetChartDataSources();
		}

		private void ResetChartDataSources()
		{
			// The null check means a change that arrives while the viewer has no chart does
			// nothing.
			Chart chart = chartViewer1.Chart;
			if (chart != null)
				chart.ResetDataSources();
		}
	}
}
