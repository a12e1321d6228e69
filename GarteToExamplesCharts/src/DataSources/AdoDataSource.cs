/*
 * Shows one ADO.NET query result twice: as a table in the left-hand grid and as a grouped bar
 * chart in the right-hand viewer, with a draggable splitter between them. OnLoad fills a DataSet,
 * binds its single table to both controls and reloads the chart.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Examples.Charts;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// The chart and the grid show a DataSet filled from the NorthWind database through ADO.NET.
	/// </summary>
	public class AdoDataSource : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel leftPanel;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary>
		/// Top pane of the left panel; splitter2 lets the user move the boundary between it and the
		/// grid below.
		/// </summary>
		private System.Windows.Forms.Panel picturePanel;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.DataGrid dataGrid1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent builds and docks every child control; nothing is usable before it
		/// returns.
		/// </summary>
		public AdoDataSource()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the container's components; a finalizer call skips
			// them and goes straight to the base class.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.topPanel = new System.Windows.Forms.Panel();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.picturePanel = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.leftPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(592, 40);
			this.topPanel.TabIndex = 0;
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.dataGrid1);
			this.leftPanel.Controls.Add(this.splitter2);
			this.leftPanel.Controls.Add(this.picturePanel);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftPanel.Location = new System.Drawing.Point(0, 40);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(240, 528);
			this.leftPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(0, 211);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(240, 317);
			this.dataGrid1.TabIndex = 2;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 208);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(240, 3);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// picturePanel
			// 
			this.picturePanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.picturePanel.Location = new System.Drawing.Point(0, 0);
			this.picturePanel.Name = "picturePanel";
			this.picturePanel.Size = new System.Drawing.Size(240, 208);
			this.picturePanel.TabIndex = 0;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(240, 40);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 528);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1090.625;1562.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""545.3125;781.25"" Margins=""31.25; 31.25; 31.25; 31.25"" Dock=""Client"" Size=""1090.625;1562.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Series"" id=""5"" Name=""Series1"" SeriesSortingType=""Ascending"" AutoArgument=""false"" SeriesSplitter=""Splitter"" DataSource=""Table""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><View type=""GarteTo.Charts.BarSeriesView"" id=""7""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""8"" Width=""1"" /></View><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""9""><Item type=""GarteTo.Charts.ValueLabels"" id=""10"" Distance=""10"" Name=""ValueLabels1"" Shift=""-18.75;0""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""12"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""13"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""15"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""16"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""17"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""19""><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""Value"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""21"" PropertyName=""Argument"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Axis"" id=""22"" IsDiscrete=""true"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""23""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""24"" MinLimit=""0"" Length=""22.5"" Origin=""0"" Dock=""Outside"" Distance=""0"" SubLength=""11.25"" Name=""Ticks2"" SubDivisions=""1"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""26"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""27"" Dock=""Outside"" Distance=""22.5"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""28"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""29"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""30"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""31"" Padding=""15.625"" Dock=""Inside"" Distance=""-43.625"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""32"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""36"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""37"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""38"" Direction=""Y"" MaxValue=""110%"" Name=""AxisY"" MinValue=""-10%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""39""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""40"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Position=""Far"" Name=""ScaleLabels3"" OddLabelsDistance=""0"" Step=""1""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""41"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""42"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""43"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""44"" Length=""22.5"" Origin=""0"" Divisions=""100"" Distance=""-12.124999999999943"" SubLength=""11.25"" Name=""Ticks1"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""45"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""46"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""47"" Padding=""15.625"" Dock=""Inside"" Distance=""93.5625"" Name=""ScaleTitle2"" Text=""Axis Y"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""48"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""49"" Size=""12"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""50"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""52"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""53"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""54"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""55"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""56"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" /></Item><Item type=""GarteTo.Charts.Title"" id=""58"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""545.3125;68.25"" Size=""1090.625;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Grouping Example""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""59"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""60"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""61"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""62"" DockingStyle=""Outside"" Center=""138.625;191"" Size=""277.25;109"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""63"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""64"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""65"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteContrast"" id=""66"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""67"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""68"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""69"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""70"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""71"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(243, 40);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(349, 528);
			this.chartViewer1.TabIndex = 3;
			// 
			// AdoDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.leftPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "AdoDataSource";
			this.Size = new System.Drawing.Size(592, 568);
			this.leftPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hands the request to the chart viewer, which opens its own designer on the chart shown
		/// in this panel.
		/// </summary>
		public override void RunDesigner()
		{
		    chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Fills the DataSet through ADO.NET from the NorthWind database (Utilites names it), shows its
		/// table in the grid and hands it to the chart as "Table", the series' DataSource: the quantities
		/// sold per country (summed by the series), one series per product category.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// The connection is never opened here. The adapter's Fill opens it when it is closed
			// and closes it again afterwards.
			System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection();
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			command.Connection = connection;
			// The chart reads these column aliases. Argument and Value match the series bindings,
			// and Splitter is the series' SeriesSplitter column, so renaming any alias leaves the
			// chart without data for it. The WHERE clause joins every order line to its customer's
			// country and its product's category; nothing is grouped in the query.
			command.CommandText = "SELECT Customers.Country AS Argument, [Order Details].Quantity AS [Value], Categories.CategoryName AS Splitter " +
				"FROM [Order Details], Orders, Customers, Products, Categories " +
				"WHERE [Order Details].OrderID = Orders.OrderID AND Orders.CustomerID = Customers.CustomerID " +
				"AND [Order Details].ProductID = Products.ProductID AND Products.CategoryID = Categories.CategoryID";
			System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
			adapter.SelectCommand = command;
			System.Data.DataSet dataSet = new System.Data.DataSet();
			// Both lookups below use this table name, so a change here must be made there too.
			adapter.Fill(dataSet, "Table");
			dataGrid1.DataSource = dataSet.Tables["Table"];
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(dataSet.Tables["Table"], "Table"));
			chartViewer1.Reload();
		}
	}
}
