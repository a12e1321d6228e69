/*
 * Shows a bar chart of sales per year, built from a chart definition stored as XML in the viewer,
 * and offers buttons that open print and save-as-image dialogs for it. InitializeComponent builds
 * an in-memory table with Sales and Date columns and registers it with the viewer as the data
 * source named Data. OnLoad then fills the table and reloads the viewer so the series reads the
 * rows, taking Sales as bar values and the year of Date as arguments.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.Features
{
	public class PrintAndExport : BaseUserControl
	{
		System.Data.DataSet dataSet1;
		System.Data.DataColumn Sales;
		System.Data.DataTable SalesByYears;
		GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		System.Data.DataColumn Date;
		/// <summary>
		/// Registered with the viewer under the name Data, which the series in ChartStream names as
		/// its DataSource, so the two names must stay in step.
		/// </summary>
		GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Button exportButton;
		private System.Windows.Forms.Button printButton;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PrintAndExport()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.SalesByYears = new System.Data.DataTable();
			this.Sales = new System.Data.DataColumn();
			this.Date = new System.Data.DataColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.printButton = new System.Windows.Forms.Button();
			this.exportButton = new System.Windows.Forms.Button();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			((System.ComponentModel.ISupportInitialize) (this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dataSet1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSource = this.SalesByYears;
			this.chartDataSource.DataSourceName = "ChartDataSource";
			// 
			// SalesByYears
			// 
			this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
																				this.Sales,
																				this.Date});
			this.SalesByYears.TableName = "SalesByYears";
			// 
			// Sales
			// 
			this.Sales.ColumnName = "Sales";
			this.Sales.DataType = typeof(double);
			// 
			// Date
			// 
			this.Date.ColumnName = "Date";
			this.Date.DataType = typeof(System.DateTime);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.SalesByYears});
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.SalesByYears;
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.printButton);
			this.groupBox1.Controls.Add(this.exportButton);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(592, 56);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Print and export";
			// 
			// printButton
			// 
			this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.printButton.Location = new System.Drawing.Point(16, 24);
			this.printButton.Name = "printButton";
			this.printButton.TabIndex = 0;
			this.printButton.Text = "Print";
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			// 
			// exportButton
			// 
			this.exportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.exportButton.Location = new System.Drawing.Point(104, 24);
			this.exportButton.Name = "exportButton";
			this.exportButton.TabIndex = 1;
			this.exportButton.Text = "Export";
			this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo"
				+ @".Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"
				+ @""">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""925;556.25"" Margins=""31.25; 31.25; 31.25; 31.25"" Dock=""Client"" Size=""1850;1112.5"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" IsDiscrete=""true"" Name=""AxisX"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Padding=""15.625"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"">"
				+ @"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""8"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""9"" FamilyName=""Microsoft Sans Serif"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""11"" Padding=""15.625"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Years"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0"">"
				+ @"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""12"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""13"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""15"" />"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""16"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""17"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""18"" Direction=""Y"" MaxValue=""110%"" Name=""AxisY"" MinValue=""0"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""19"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""20"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" OddLabelsDistance=""0"" Step=""100"">"
				+ @"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""21"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""22"" FamilyName=""Microsoft Sans Serif"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""24"" Length=""19.375"" Origin=""0"" Distance=""0"" SubLength=""15.625"" Name=""Ticks1"" SubDivisions=""5"" Step=""100"">"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25"" />"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""26"" Width=""1"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""27"" Padding=""15.625"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitle2"" Text=""Sales"" OddLabelsDistance=""0"">"
				+ @"<Format type=""GarteTo.Framework.Text.TextFormat"" id=""28"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""29"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""30"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""31"" Origin=""0"" Name=""GridLines1"" Step=""100"">"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""32"" />"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""33"" Width=""1"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34"" />"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""35"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""36"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""37"" Name=""Series1"" DisplayingInLegendType=""Values"" AutoArgument=""false"" DataSource=""Data"">"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""38"" />"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""39"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""40"" Width=""1"" />"
				+ @"</View>"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""41"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""42"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""43"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />"
				+ @"<Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""44"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""45"" Color=""Black"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" />"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""47"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""48"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Values type=""GarteTo.Charts.SeriesValueCollection"" id=""49"" />"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""50"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""51"" PropertyName=""Sales"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""52"" PropertyName=""getYear(Date)"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"<Palette type=""GarteTo.Charts.PaletteContrast"" id=""53"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""54"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""925;68.25"" Size=""1850;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Sales by years"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""55"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""56"" Color=""Black"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""58"" DockingStyle=""Outside"" Center=""50;186.5"" Size=""100;100"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend"" Alignment=""Near"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""59"" FamilyName=""Microsoft Sans Serif"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""60"" Color=""Black"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""61"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteRainbow"" id=""62"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""63"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""64"" />"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""65"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""66"" />"
				+ @"<Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""67"" />"
				+ @"</root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 56);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 384);
			this.chartViewer1.TabIndex = 1;
			// 
			// PrintAndExport
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.groupBox1);
			this.Name = "PrintAndExport";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize) (this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dataSet1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();	
		}

		protected override void OnLoad(EventArgs e)
		{
			// Values follow the table's column order, Sales then Date, so each array holds the
			// amount first.
			SalesByYears.Rows.Add(new object[] {50, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add(new object[] {75, new DateTime(2003, 12, 1)});

			SalesByYears.Rows.Add(new object[] {80, new DateTime(2004, 3, 1)});
			SalesByYears.Rows.Add(new object[] {110, new DateTime(2004, 4, 1)});

			SalesByYears.Rows.Add(new object[] {250, new DateTime(2005, 1, 1)});
			SalesByYears.Rows.Add(new object[] {200, new DateTime(2005, 2, 1)});
			SalesByYears.Rows.Add(new object[] {180, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[] {70,  new DateTime(2005, 3, 1)});

			SalesByYears.Rows.Add(new object[] {270, new DateTime(2006, 1, 1)});
			SalesByYears.Rows.Add(new object[] {230, new DateTime(2006, 2, 1)});
			SalesByYears.Rows.Add(new object[] {240, new DateTime(2006, 3, 1)});

			// Reload comes after the rows are added so that the chart picks them up.
			chartViewer1.Reload();
			base.OnLoad(e);
		}


		private void exportButton_Click(object sender, System.EventArgs e)
		{
			chartViewer1.SaveAsImageDialog();
		}

		private void printButton_Click(object sender, System.EventArgs e)
		{
			chartViewer1.PrintDialog();
		}

	}
}
