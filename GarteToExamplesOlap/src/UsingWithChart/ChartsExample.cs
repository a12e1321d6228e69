/*
 * Loads sales rows through an OLE DB adapter into a DataTable, which a data cube aggregates for a
 * grid and for two cube views. Each view feeds a chart viewer through its own chart data source,
 * and all of them read the same cube. OnLoad must set the connection string before filling, then
 * tell the cube its rows changed. When either view's list changes, its handler reloads the
 * matching chart.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Olap.UsingWithChart
{
	/// <summary>
	/// The group of of data slices in chart form.
	/// </summary>
	public class ChartsExample : UserControl
	{
		/// <summary>
		/// Each cell sums UnitPrice * (1 - Discount) * Quantity / 1000000. For example, 50 units at
		/// 20.0 with a 0.1 discount add 0.0009 to Sales ($MIO).
		/// </summary>
		private DataCube salesDataCube;
		/// <summary>
		/// Its SelectCommand joins the order, product, category and supplier tables into one flat
		/// row for each order line.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection salesConnection;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.DataColumn categoryNameColumn;
		private System.Data.DataColumn productNameColumn;
		private System.Data.DataColumn quantityColumn;
		private System.Data.DataColumn unitPriceColumn;
		private System.Data.DataColumn discountColumn;
		private System.Data.DataColumn companyNameColumn;
		private System.Data.DataColumn orderDateColumn;
		private System.Data.DataColumn cityDataColumn;
		private System.Data.DataColumn countryDataColumn;
		/// <summary>
		/// Both views read the same cube. The X view follows the Country and City columns, and the
		/// Y view follows the year and month rows.
		/// </summary>
		private GarteTo.Olap.DataCubeView dataCubeViewXSlice;
		private GarteTo.Olap.DataCubeView dataCubeViewYSlice;
		/// <summary>
		/// Feeds the Y Slice chart from dataCubeViewYSlice; its name "DataCubeView" matches the
		/// series DataSource in that chart's stream.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		/// <summary>
		/// Despite its name, this feeds the X Slice chart from dataCubeViewXSlice under the same
		/// name "DataCubeView".
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource cubeDataSource;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewerXSlice;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewerYSlice;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Initializes a new instance of the <see cref="ChartsExample"/> class.
		/// </summary>
		public ChartsExample()
		{
			// Builds and wires every control and component, but no rows are loaded until OnLoad
			// runs.
			InitializeComponent();
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			// The container holds the two cube views and two chart data sources built with it, so
			// disposing it disposes them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.sales = new System.Data.DataTable();
			this.categoryNameColumn = new System.Data.DataColumn();
			this.productNameColumn = new System.Data.DataColumn();
			this.quantityColumn = new System.Data.DataColumn();
			this.unitPriceColumn = new System.Data.DataColumn();
			this.discountColumn = new System.Data.DataColumn();
			this.companyNameColumn = new System.Data.DataColumn();
			this.orderDateColumn = new System.Data.DataColumn();
			this.cityDataColumn = new System.Data.DataColumn();
			this.countryDataColumn = new System.Data.DataColumn();
			this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand = new System.Data.OleDb.OleDbCommand();
			this.salesConnection = new System.Data.OleDb.OleDbConnection();
			this.cubeDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.dataCubeViewXSlice = new GarteTo.Olap.DataCubeView(this.components);
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.dataCubeViewYSlice = new GarteTo.Olap.DataCubeView(this.components);
			this.dataSet = new System.Data.DataSet();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chartViewerXSlice = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chartViewerYSlice = new GarteTo.Charts.Windows.Forms.ChartViewer();
			((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales ($MIO)";
			this.salesDataCube.DataSource = this.sales;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
				"oft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"Perpetu" +
				"umSoft.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap." +
				"FieldsCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" Displ" +
				"ayExpression=\"\" Expression=\"OrderDate\" Caption=\"OrderDate\" /></InactiveFields>" +
				"<YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"5\"><Item type=\"Per" +
				"petuumSoft.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"getYear(Order" +
				"Date)\" Caption=\"OrderYear\" /><Item type=\"GarteTo.Olap.Field\" id=\"7\" Displ" +
				"ayExpression=\"\" Expression=\"getMonth(OrderDate)\" Width=\"147\" Caption=\"OrderMon" +
				"th\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=" +
				"\"8\"><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expressio" +
				"n=\"Country\" Caption=\"Country\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" Displ" +
				"ayExpression=\"\" Expression=\"City\" Caption=\"City\" /></XDimensions><Facts type=\"Per" +
				"petuumSoft.Olap.FieldsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field" +
				"\" id=\"12\" Format=\"0.000\" DisplayExpression=\"\" Expression=\"UnitPrice * (1 - Disc" +
				"ount) * Quantity / 1000000\" FieldType=\"FactOnly\" Caption=\"Sales\" /></Facts></Data" +
				"CubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"13\" Name=\"Style4" +
				"\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"14\" ForeColor=\"White\" B" +
				"ackColor=\"Black\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"15\" B" +
				"ackColor=\"LightBlue\" /><TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" B" +
				"ackColor=\"DodgerBlue\" Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"GarteTo" +
				".Olap.CellStyle\" id=\"17\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"Perpetuum" +
				"Soft.Olap.CellStyle\" id=\"18\" ForeColor=\"White\" BackColor=\"Blue\" Font=\"Arial, 10p" +
				"t\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"19\" /><MainTotalStyle " +
				"type=\"GarteTo.Olap.CellStyle\" id=\"20\" ForeColor=\"LightGray\" BackColor=\"Blue" +
				"\" Font=\"Arial, 10pt\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=" +
				"\"21\" ForeColor=\"White\" BackColor=\"Blue\" Font=\"Arial, 9.75pt, style=Bold\" /><XDime" +
				"nsionStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"DarkGray\" Font=" +
				"\"Arial, 10pt\" ProgressBarColor=\"Silver\" /><GroupTotalStyle type=\"GarteTo.Ol" +
				"ap.CellStyle\" id=\"23\" BackColor=\"LightSkyBlue\" Font=\"Arial, 10pt\" /><YDimensionS" +
				"tyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" BackColor=\"DarkGray\" Font=\"Arial, " +
				"10pt\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"25\" Horizontal" +
				"LineColor=\"SlateGray\" VerticalLineColor=\"SlateGray\" /></StyleSheet></root>";
			// 
			// sales
			// 
			this.sales.Columns.AddRange(new System.Data.DataColumn[] {
																		 this.categoryNameColumn,
																		 this.productNameColumn,
																		 this.quantityColumn,
																		 this.unitPriceColumn,
																		 this.discountColumn,
																		 this.companyNameColumn,
																		 this.orderDateColumn,
																		 this.cityDataColumn,
																		 this.countryDataColumn});
			this.sales.TableName = "Sales";
			// 
			// categoryNameColumn
			// 
			this.categoryNameColumn.Caption = "CategoryName";
			this.categoryNameColumn.ColumnName = "CategoryName";
			// 
			// productNameColumn
			// 
			this.productNameColumn.Caption = "ProductName";
			this.productNameColumn.ColumnName = "ProductName";
			// 
			// quantityColumn
			// 
			this.quantityColumn.Caption = "Quantity";
			this.quantityColumn.ColumnName = "Quantity";
			this.quantityColumn.DataType = typeof(System.Int16);
			// 
			// unitPriceColumn
			// 
			this.unitPriceColumn.Caption = "UnitPrice";
			this.unitPriceColumn.ColumnName = "UnitPrice";
			this.unitPriceColumn.DataType = typeof(double);
			// 
			// discountColumn
			// 
			this.discountColumn.Caption = "Discount";
			this.discountColumn.ColumnName = "Discount";
			this.discountColumn.DataType = typeof(double);
			// 
			// companyNameColumn
			// 
			this.companyNameColumn.Caption = "CompanyName";
			this.companyNameColumn.ColumnName = "CompanyName";
			// 
			// orderDateColumn
			// 
			this.orderDateColumn.ColumnName = "OrderDate";
			this.orderDateColumn.DataType = typeof(System.DateTime);
			// 
			// cityDataColumn
			// 
			this.cityDataColumn.ColumnName = "City";
			// 
			// countryDataColumn
			// 
			this.countryDataColumn.ColumnName = "Column1";
			// 
			// salesAdapter
			// 
			this.salesAdapter.SelectCommand = this.selectCommand;
			this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
																																																  new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
																																																  new System.Data.Common.DataColumnMapping("City", "City"),
																																																  new System.Data.Common.DataColumnMapping("Country", "Country"),
																																																  new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
																																																  new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
																																																  new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
																																																  new System.Data.Common.DataColumnMapping("Discount", "Discount"),
																																																  new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
																																																  new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
																																																  new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
																																																  new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
																																																  new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
																																																  new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
			// 
			// selectCommand
			// 
			this.selectCommand.CommandText = @"SELECT Suppliers.CompanyName, Suppliers.City, Suppliers.Country, Categories.CategoryName, [Order Details].UnitPrice, [Order Details].Quantity, [Order Details].Discount, Products.ProductName, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID, Orders.OrderDate FROM ((((Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID)";
			this.selectCommand.Connection = this.salesConnection;
			// 
			// cubeDataSource
			// 
			this.cubeDataSource.DataSource = dataCubeViewXSlice;
			this.cubeDataSource.DataSourceName = "DataCubeView";
			// 
			// dataCubeViewXSlice
			// 
			this.dataCubeViewXSlice.DataCube = this.salesDataCube;
			this.dataCubeViewXSlice.PrimaryDimension = GarteTo.Olap.ViewDimension.XDimension;
			this.dataCubeViewXSlice.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeViewXSlice_ListChanged);
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = dataCubeViewYSlice;
			this.chartDataSource1.DataSourceName = "DataCubeView";
			// 
			// dataCubeViewYSlice
			// 
			this.dataCubeViewYSlice.DataCube = this.salesDataCube;
			this.dataCubeViewYSlice.PrimaryDimension = GarteTo.Olap.ViewDimension.YDimension;
			this.dataCubeViewYSlice.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeViewYSlice_ListChanged);
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "NewDataSet";
			this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
																		 this.sales});
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.CalculationMode = GarteTo.Olap.Windows.Forms.CalculationMode.Automatic;
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(816, 248);
			this.dataCubeGrid1.Source = this.salesDataCube;
			this.dataCubeGrid1.TabIndex = 7;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 248);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(816, 5);
			this.splitter1.TabIndex = 9;
			this.splitter1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.splitter2);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 253);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(816, 299);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Data slice";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chartViewerXSlice);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(237, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(576, 280);
			this.groupBox3.TabIndex = 6;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "X Slice";
			// 
			// chartViewerXSlice
			// 
			this.chartViewerXSlice.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1781.25;728.125\" Gr" +
				"idStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"" +
				"890.625;364.0625\" Margins=\"156.25; 10; 10; 156.25\" Dock=\"Client\" Size=\"1781.25;728" +
				".125\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\"" +
				" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" TextAn" +
				"gle=\"90\" Dock=\"Outside\" Distance=\"63.875\" Name=\"ScaleLabels1\" TextRotationMode=\"Scr" +
				"een\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
				"=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" " +
				"/></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Dock=\"Ins" +
				"ide\" Distance=\"-50.9375\" Name=\"ScaleTitle2\" Text=\"City\" TextAlignment=\"Near\" TextRot" +
				"ationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"" +
				"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" Bold=\"On\" FamilyName=\"Micros" +
				"oft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks" +
				"\" id=\"15\" Length=\"46.875\" Dock=\"Center\" Distance=\"-23.4375\" Origin=\"0\" UseDescret" +
				"eValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo." +
				"Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item></Elements><Fill type=\"Per" +
				"petuumSoft.Framework.Drawing.SolidFill\" id=\"18\" Color=\"Black\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke typ" +
				"e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /><Arrow type=\"P" +
				"erpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"21\" /></Item><Item type=\"GarteTo.C" +
				"harts.Axis\" id=\"22\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Charts.GridLine" +
				"s\" id=\"24\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.05\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /></Item><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ScaleLabels\" id=\"27\" Origin=\"0\" Dock=\"Outside\" Dista" +
				"nce=\"-54.5\" Name=\"ScaleLabels2\" Padding=\"9.375\" TextAlignment=\"Near\" OddLabelsDis" +
				"tance=\"0\" Step=\"0.05\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"2" +
				"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"29\" FamilyName=\"Microsoft Sans Serif\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" " +
				"/></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"31\" ItemMarg" +
				"ins=\"0; 62.5; 0; 0\" Origin=\"105%\" Dock=\"Inside\" Distance=\"129.5\" Position=\"Far\" Na" +
				"me=\"ScaleTitle1\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" RecalculateAll=\"true\" TextAlignm" +
				"ent=\"Near\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForma" +
				"t\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"33\" Bold=\"On\" FamilyName=\"Microsoft San" +
				"s Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"34\" /></Item></Elements><Fill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"35\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"37\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisA" +
				"rrow\" id=\"38\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"39\" Name=\"Series" +
				"1\" DataMember=\"Child\" AutoArgument=\"false\" SeriesSplitter=\"Country\" DataSource=\"Data" +
				"CubeView\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"40\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"41\" ViewType=\"" +
				"Cylinder\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"42\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"43\" Formula=\"Value\" Distanc" +
				"e=\"62.5\" RecalculateAll=\"true\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"44\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Fill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"45\" Color=\"LightCoral\" /><TextF" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"46\" Color=\"Black\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /" +
				"><LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"48\" Width=\"1\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"49\" Width=\"1\" /><Tex" +
				"tFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"50\" FormatMask=\"0.000\" Us" +
				"eCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item " +
				"type=\"GarteTo.Charts.ValueMarkers\" id=\"51\" Size=\"25;25\" Distance=\"15.625\" Name" +
				"=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"52\" " +
				"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=" +
				"\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"55\" Color=\"LightCor" +
				"al\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=" +
				"\"56\"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"57\" Value=\"0.01\"><Argument " +
				"type=\"System.String\" id=\"58\" value=\"City\" /></Item><Item type=\"GarteTo.Charts" +
				".SeriesValue\" id=\"59\" Value=\"0.05\"><Argument type=\"System.String\" id=\"58\" value=\"City\" /></Item" +
				"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"60\" Value=\"0.08\"><Argument type=" +
				"\"System.String\" id=\"58\" value=\"City\" /></Item></Values><Bindings type=\"GarteTo.Charts.Serie" +
				"sBindingCollection\" id=\"61\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"62\" " +
				"PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.Serie" +
				"sBinding\" id=\"63\" PropertyName=\"City\" SeriesValueName=\"Argument\" /></Bindings></Item" +
				"><Item type=\"GarteTo.Charts.Legend\" id=\"64\" DockingStyle=\"Outside\" Center=\"12" +
				"3.125;364.0625\" BadgeIndent=\"0\" Size=\"246.25;105\" DockingType=\"Left\" ItemMargins=\"1" +
				"0; 10; 10; 10\" Name=\"Legend1\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
				"ptor\" id=\"65\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Perpetuum" +
				"Soft.Framework.Drawing.SolidFill\" id=\"66\" Color=\"Black\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" /></Item></Elements" +
				"><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"68\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"69\" /></Item></Elements" +
				"><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"70\" /" +
				"><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"71\" EndColor=\"Bi" +
				"sque\" Angle=\"279\" StartColor=\"SeaShell\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"72\" /><Styles type=\"GarteTo.Instr" +
				"umentation.Styles.StyleCollection\" id=\"73\" /></root>";
			this.chartViewerXSlice.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewerXSlice.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																													  this.cubeDataSource});
			this.chartViewerXSlice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewerXSlice.Location = new System.Drawing.Point(3, 16);
			this.chartViewerXSlice.Name = "chartViewerXSlice";
			this.chartViewerXSlice.Size = new System.Drawing.Size(570, 261);
			this.chartViewerXSlice.TabIndex = 4;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(232, 16);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(5, 280);
			this.splitter2.TabIndex = 5;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chartViewerYSlice);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(3, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(229, 280);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Y Slice";
			// 
			// chartViewerYSlice
			// 
			this.chartViewerYSlice.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"696.875;728.125\" Grid" +
				"Step=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
				"ollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"348.4" +
				"375;364.0625\" Margins=\"156.25; 31.875; 31.25; 156.25\" Dock=\"Client\" Size=\"696.875;72" +
				"8.125\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\"" +
				" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"7\" TextAn" +
				"gle=\"90\" Dock=\"Outside\" Distance=\"74.8125\" Name=\"ScaleLabels1\" TextRotationMode=\"S" +
				"creen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" i" +
				"d=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\" /" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"11\" Dock=\"Insi" +
				"de\" Distance=\"-50.9375\" Name=\"ScaleTitle2\" Text=\"Date\" TextAlignment=\"Near\" TextRotat" +
				"ionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"13\" Bold=\"On\" FamilyName=\"Microsoft " +
				"Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id" +
				"=\"15\" Length=\"46.875\" Dock=\"Center\" Distance=\"-23.4375\" Origin=\"0\" UseDescreteValu" +
				"es=\"true\" Name=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framew" +
				"ork.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item></Elements><Fill type=\"PerpetuumS" +
				"oft.Framework.Drawing.SolidFill\" id=\"18\" Color=\"Black\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /><Arrow type=\"GarteTo" +
				".Charts.SharpAngleAxisArrow\" id=\"21\" /></Item><Item type=\"GarteTo.Charts.Axis\" i" +
				"d=\"22\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\"" +
				" id=\"24\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Position=\"Far\" Name=\"ScaleTitle1" +
				"\" MaxLimit=\"110%\" Text=\"Sales($MIO)\" TextAlignment=\"Near\" OddLabelsDistance=\"0\"><Fo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true\"" +
				" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"26\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"28\" Origin=\"0\" Dock=\"Outside\" D" +
				"istance=\"-69.9375\" Name=\"ScaleLabels2\" Padding=\"-93.75\" OddLabelsDistance=\"0\" Step=" +
				"\"0.1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCultureSetti" +
				"ngs=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=" +
				"\"GarteTo.Charts.GridLines\" id=\"32\" Origin=\"0\" Name=\"GridLines1\" Step=\"0.1\"><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33" +
				"\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"34\" Width=\"1\" /><" +
				"/Item></Elements><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"35\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"37\" W" +
				"idth=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"38\" /></Item><I" +
				"tem type=\"GarteTo.Charts.Series\" id=\"39\" Name=\"Series1\" DisplayingInLegendType=" +
				"\"Values\" AutoArgument=\"false\" DataSource=\"DataCubeView\"><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><View type=\"Perpet" +
				"uumSoft.Charts.BarSeriesView\" id=\"41\" ViewType=\"Cylinder\" /><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"42\"><Item type=\"GarteTo.Charts" +
				".ValueLabels\" id=\"43\" Formula=\"Value\" Distance=\"62.5\" RecalculateAll=\"true\" Name=\"Va" +
				"lueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"44\" Family" +
				"Name=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
				"=\"45\" Color=\"LightCoral\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
				"id=\"46\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"47\" /><LineStroke type=\"GarteTo.Framework.Drawing.Sim" +
				"pleStroke\" id=\"48\" Width=\"1\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"49\" Width=\"1\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" i" +
				"d=\"50\" FormatMask=\"0.000\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatSt" +
				"yle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"51\" Size=\"25;25" +
				"\" Distance=\"15.625\" Name=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawing." +
				"DiamondShape\" id=\"52\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"54\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"55\" " +
				"Color=\"LightCoral\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCol" +
				"lection\" id=\"56\"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"57\" Value=\"0.1\"><" +
				"Argument type=\"System.Double\" id=\"58\" value=\"2000\" /></Item><Item type=\"GarteTo." +
				"Charts.SeriesValue\" id=\"59\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"60\" value=" +
				"\"2001\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"61\" Value=\"0.8\"><Arg" +
				"ument type=\"System.Double\" id=\"62\" value=\"2003\" /></Item></Values><Bindings type=\"Pe" +
				"rpetuumSoft.Charts.SeriesBindingCollection\" id=\"63\"><Item type=\"GarteTo.Charts.Se" +
				"riesBinding\" id=\"64\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"Perp" +
				"etuumSoft.Charts.SeriesBinding\" id=\"65\" PropertyName=\"OrderYear\" SeriesValueName=\"Argu" +
				"ment\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"66\" /></Item><" +
				"/Elements><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"67\" EndCo" +
				"lor=\"Bisque\" Angle=\"270\" StartColor=\"SeaShell\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"68\" /><Stroke type=\"GarteTo.F" +
				"ramework.Drawing.SimpleStroke\" id=\"69\" Width=\"1\" /></Item></Elements><Parameters type=\"" +
				"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"70\" /><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /><Styles type" +
				"=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"72\" /></root>";
			this.chartViewerYSlice.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewerYSlice.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																													  this.chartDataSource1});
			this.chartViewerYSlice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewerYSlice.Location = new System.Drawing.Point(3, 16);
			this.chartViewerYSlice.Name = "chartViewerYSlice";
			this.chartViewerYSlice.Size = new System.Drawing.Size(223, 261);
			this.chartViewerYSlice.TabIndex = 3;
			// 
			// ChartsExample
			// 
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "ChartsExample";
			this.Size = new System.Drawing.Size(816, 552);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Raises the <see cref="UserControl.Load"/> event.
		/// </summary>
		/// <param name="e">The <see cref="EventArgs"/> object that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// This must be set before Fill, which opens and closes the connection itself.
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();

			// The name "Sales" matches the table's TableName, so the rows go into the table the
			// cube reads.
			salesAdapter.Fill(dataSet, "Sales");
			// The cube is told after the fill that its source rows changed, so the grid and both
			// views recalculate from the loaded data.
			salesDataCube.RaiseDataCubeChanged();

			// This runs after the data is in, so the grid opens with every group collapsed.
			dataCubeGrid1.SetAllCollapsed(true);
		}


		/// <summary>
		/// Wired to dataCubeViewXSlice.ListChanged in InitializeComponent.
		/// </summary>
		private void dataCubeViewXSlice_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			// The chart is reloaded on every change of the view, so its bars follow the slice
			// picked in the grid.
			chartViewerXSlice.Reload();
		}

		private void dataCubeViewYSlice_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{

			// Same as the X handler: each change of the Y view redraws its chart from the current
			// slice.
			chartViewerYSlice.Reload();
		}
	}
}
