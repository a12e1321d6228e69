/*
 * Shows two OLAP cubes over tables filled from an OLE DB database, and lets the user switch
 * between them in a list box. On load, the list is filled and its first entry selected, which
 * binds the grid to the Sales cube. The connection string is then set, both adapters fill their
 * tables in the shared data set, and the grid is recalculated. Each list item wraps a cube in a
 * NamedValue, which the selection handler unwraps and hands to the grid as its source.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.AdoSources
{
	/// <summary>
	/// Summary description for AdoSourcesControl.
	/// </summary>
	public class AdoSourcesControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ListBox dataCubeslistBox;
		private System.Windows.Forms.Panel panel2;
		private System.Data.DataSet northWindDataSet;
		private System.Data.DataTable purchasesDataTable;
		private System.Data.DataColumn productNameDataColumn;
		private System.Data.DataColumn categoryNameDataColumn;
		private System.Data.DataColumn orderDateDataColumn;
		private System.Data.DataColumn regionDataColumn;
		private System.Data.DataColumn countryDataColumn;
		private System.Data.DataTable salesDataTable;
		private System.Data.DataColumn categoryNameSalesDataColumn;
		private System.Data.DataColumn productNameSalesDataColumn;
		private System.Data.DataColumn companyNameSalesdataColumn;
		private System.Data.DataColumn citySalesDataColumn;
		private System.Data.DataColumn countrySalesDataColumn;
		private System.Data.DataColumn quantitySalesDataColumn;
		private System.Data.DataColumn unitPriceSalesDataColumn;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.DataColumn quantityDataColumn;
		private System.Data.DataColumn priceDataColumn;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
		private System.Data.OleDb.OleDbDataAdapter purchasesAdapter;
		/// <summary>
		/// Reads salesDataTable; its layout puts category and product on rows, supplier country,
		/// city and company on columns, and unit price, quantity and their product as facts.
		/// </summary>
		private GarteTo.Olap.DataCube salesDataCube;
		/// <summary>
		/// Reads purchasesDataTable; rows by category and product, columns by year, quarter and
		/// month derived from OrderDate.
		/// </summary>
		private GarteTo.Olap.DataCube purchasesDataCube;
		private System.Windows.Forms.GroupBox groupBox4;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		/// <summary>
		/// Both select commands use this connection, whose string is only set in OnLoad, so neither
		/// adapter can fill before then.
		/// </summary>
		private System.Data.OleDb.OleDbConnection connection;
		private System.ComponentModel.Container components;

		public AdoSourcesControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dataCubeslistBox = new System.Windows.Forms.ListBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.northWindDataSet = new System.Data.DataSet();
			this.purchasesDataTable = new System.Data.DataTable();
			this.productNameDataColumn = new System.Data.DataColumn();
			this.categoryNameDataColumn = new System.Data.DataColumn();
			this.orderDateDataColumn = new System.Data.DataColumn();
			this.regionDataColumn = new System.Data.DataColumn();
			this.countryDataColumn = new System.Data.DataColumn();
			this.quantityDataColumn = new System.Data.DataColumn();
			this.priceDataColumn = new System.Data.DataColumn();
			this.salesDataTable = new System.Data.DataTable();
			this.categoryNameSalesDataColumn = new System.Data.DataColumn();
			this.productNameSalesDataColumn = new System.Data.DataColumn();
			this.companyNameSalesdataColumn = new System.Data.DataColumn();
			this.citySalesDataColumn = new System.Data.DataColumn();
			this.countrySalesDataColumn = new System.Data.DataColumn();
			this.quantitySalesDataColumn = new System.Data.DataColumn();
			this.unitPriceSalesDataColumn = new System.Data.DataColumn();
			this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			this.connection = new System.Data.OleDb.OleDbConnection();
			this.purchasesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.purchasesDataCube = new GarteTo.Olap.DataCube();
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchasesDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(112, 392);
			this.panel1.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.dataCubeslistBox);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(112, 392);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sources";
			// 
			// dataCubeslistBox
			// 
			this.dataCubeslistBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeslistBox.Location = new System.Drawing.Point(3, 16);
			this.dataCubeslistBox.Name = "dataCubeslistBox";
			this.dataCubeslistBox.Size = new System.Drawing.Size(106, 368);
			this.dataCubeslistBox.TabIndex = 0;
			this.dataCubeslistBox.SelectedIndexChanged += new System.EventHandler(this.dataCubeslistBox_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(112, 392);
			this.panel2.TabIndex = 2;
			// 
			// northWindDataSet
			// 
			this.northWindDataSet.DataSetName = "NewDataSet";
			this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.purchasesDataTable,
            this.salesDataTable});
			// 
			// purchasesDataTable
			// 
			this.purchasesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.productNameDataColumn,
            this.categoryNameDataColumn,
            this.orderDateDataColumn,
            this.regionDataColumn,
            this.countryDataColumn,
            this.quantityDataColumn,
            this.priceDataColumn});
			this.purchasesDataTable.TableName = "purchasesDataTable";
			// 
			// productNameDataColumn
			// 
			this.productNameDataColumn.ColumnName = "ProductName";
			// 
			// categoryNameDataColumn
			// 
			this.categoryNameDataColumn.ColumnName = "CategoryName";
			// 
			// orderDateDataColumn
			// 
			this.orderDateDataColumn.ColumnName = "OrderDate";
			this.orderDateDataColumn.DataType = typeof(System.DateTime);
			// 
			// regionDataColumn
			// 
			this.regionDataColumn.ColumnName = "Region";
			// 
			// countryDataColumn
			// 
			this.countryDataColumn.ColumnName = "Country";
			// 
			// quantityDataColumn
			// 
			this.quantityDataColumn.ColumnName = "Quantity";
			this.quantityDataColumn.DataType = typeof(double);
			// 
			// priceDataColumn
			// 
			this.priceDataColumn.ColumnName = "UnitPrice";
			this.priceDataColumn.DataType = typeof(double);
			// 
			// salesDataTable
			// 
			this.salesDataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.categoryNameSalesDataColumn,
            this.productNameSalesDataColumn,
            this.companyNameSalesdataColumn,
            this.citySalesDataColumn,
            this.countrySalesDataColumn,
            this.quantitySalesDataColumn,
            this.unitPriceSalesDataColumn});
			this.salesDataTable.TableName = "salesDataTable";
			// 
			// categoryNameSalesDataColumn
			// 
			this.categoryNameSalesDataColumn.ColumnName = "CategoryName";
			// 
			// productNameSalesDataColumn
			// 
			this.productNameSalesDataColumn.ColumnName = "ProductName";
			// 
			// companyNameSalesdataColumn
			// 
			this.companyNameSalesdataColumn.ColumnName = "CompanyName";
			// 
			// citySalesDataColumn
			// 
			this.citySalesDataColumn.ColumnName = "City";
			// 
			// countrySalesDataColumn
			// 
			this.countrySalesDataColumn.ColumnName = "Country";
			// 
			// quantitySalesDataColumn
			// 
			this.quantitySalesDataColumn.ColumnName = "Quantity";
			this.quantitySalesDataColumn.DataType = typeof(double);
			// 
			// unitPriceSalesDataColumn
			// 
			this.unitPriceSalesDataColumn.ColumnName = "UnitPrice";
			this.unitPriceSalesDataColumn.DataType = typeof(double);
			// 
			// salesAdapter
			// 
			this.salesAdapter.SelectCommand = this.oleDbSelectCommand1;
			this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Order Details", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                        new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                        new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                        new System.Data.Common.DataColumnMapping("City", "City"),
                        new System.Data.Common.DataColumnMapping("Country", "Country"),
                        new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                        new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                        new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                        new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                        new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                        new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                        new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
			this.oleDbSelectCommand1.CommandText = "SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Supp" +
				"liers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitPr" +
				"ice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID," +
				" Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER J" +
				"OIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.Categ" +
				"oryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [" +
				"Order Details].ProductID = Products.ProductID)";
			this.oleDbSelectCommand1.Connection = this.connection;
			// 
			// purchasesAdapter
			// 
			this.purchasesAdapter.SelectCommand = this.oleDbSelectCommand2;
			this.purchasesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Products", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("CustomerID", "CustomerID"),
                        new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                        new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                        new System.Data.Common.DataColumnMapping("OrderDate", "OrderDate"),
                        new System.Data.Common.DataColumnMapping("Country", "Country"),
                        new System.Data.Common.DataColumnMapping("Region", "Region"),
                        new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                        new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                        new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                        new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                        new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                        new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                        new System.Data.Common.DataColumnMapping("Expr2", "Expr2")})});
			this.oleDbSelectCommand2.CommandText = "SELECT Customers.CustomerID, Categories.CategoryName, Products.ProductName, Orde" +
				"rs.OrderDate, Customers.Country, Customers.Region, [Order Details].Quantity, [Or" +
				"der Details].UnitPrice, Categories.CategoryID, [Order Details].OrderID, [Order " +
				"Details].ProductID, Orders.OrderID AS Expr1, Products.ProductID AS Expr2 FROM (" +
				"(((Products INNER JOIN Categories ON Products.CategoryID = Categories.CategoryI" +
				"D) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID" +
				") INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID) INNER JOIN Cust" +
				"omers ON Orders.CustomerID = Customers.CustomerID)";
			this.oleDbSelectCommand2.Connection = this.connection;
			// 
			// purchasesDataCube
			// 
			this.purchasesDataCube.Caption = "Purchases";
			this.purchasesDataCube.DataSource = this.purchasesDataTable;
			this.purchasesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo" +
				".Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCol" +
				"lection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpression=\"" +
				"\" Expression=\"OrderDate\" Caption=\"OrderDate\" /></InactiveFields><YDimensions type" +
				"=\"GarteTo.Olap.FieldsCollection\" id=\"5\"><Item type=\"GarteTo.Olap.Fiel" +
				"d\" id=\"6\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /" +
				"><Item type=\"GarteTo.Olap.Field\" id=\"7\" DisplayExpression=\"\" Expression=\"Prod" +
				"uctName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Ol" +
				"ap.FieldsCollection\" id=\"8\"><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayEx" +
				"pression=\"\" Expression=\"OrderDate.Year\" Caption=\"Year\" /><Item type=\"GarteTo" +
				".Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression=\"getQuarter(OrderDate)\" Capt" +
				"ion=\"Quarter\" /><Item type=\"GarteTo.Olap.Field\" id=\"11\" DisplayExpression=\"" +
				"\" Expression=\"getMonth(OrderDate)\" Caption=\"Month\" /></XDimensions><Facts type=\"P" +
				"erpetuumSoft.Olap.FieldsCollection\" id=\"12\"><Item type=\"GarteTo.Olap.Field\" i" +
				"d=\"13\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"UnitP" +
				"rice\" /><Item type=\"GarteTo.Olap.Field\" id=\"14\" DisplayExpression=\"\" Expres" +
				"sion=\"Quantity\" Caption=\"Quantity\" /></Facts></DataCubeLayout><StyleSheet type=\"Pe" +
				"rpetuumSoft.Olap.StyleSheet\" id=\"15\" Name=\"Gradient 1\"><ActiveCellStyle type=\"Perp" +
				"etuumSoft.Olap.CellStyle\" id=\"16\" BackColor=\"RoyalBlue\" /><OddRowFactStyle type=\"Per" +
				"petuumSoft.Olap.CellStyle\" id=\"17\" /><TotalStyle type=\"GarteTo.Olap.CellStyle" +
				"\" id=\"18\" BackColor=\"LightSteelBlue\" /><EvenRowFactStyle type=\"GarteTo.Olap.C" +
				"ellStyle\" id=\"19\" BackColor=\"AliceBlue\" /><FieldCaptionStyle type=\"GarteTo.Ol" +
				"ap.CellStyle\" id=\"20\" BackColor=\"LightSlateGray\" Gradient=\"Vertical\" GradientBackC" +
				"olor=\"LightSteelBlue\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"21\" Hori" +
				"zontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle type=\"Pe" +
				"rpetuumSoft.Olap.CellStyle\" id=\"22\" BackColor=\"SteelBlue\" Font=\"Arial, 9.75pt, style" +
				"=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" ForeColor=\"W" +
				"hite\" BackColor=\"SteelBlue\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type" +
				"=\"GarteTo.Olap.CellStyle\" id=\"24\" BackColor=\"SteelBlue\" Gradient=\"Vertical\" G" +
				"radientBackColor=\"LightSkyBlue\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle" +
				"\" id=\"25\" BackColor=\"LightBlue\" /><YDimensionStyle type=\"GarteTo.Olap.CellSty" +
				"le\" id=\"26\" BackColor=\"SteelBlue\" Gradient=\"Vertical\" GradientBackColor=\"LightSkyBl" +
				"ue\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"27\" HorizontalLineCo" +
				"lor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></StyleSheet></root>";
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales";
			this.salesDataCube.DataSource = this.salesDataTable;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo" +
				".Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCol" +
				"lection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><" +
				"Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"Cate" +
				"goryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" Dis" +
				"playExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions>" +
				"<XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"Perpetuum" +
				"Soft.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Countr" +
				"y\" /><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"" +
				"City\" Caption=\"City\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpres" +
				"sion=\"\" Expression=\"CompanyName\" Caption=\"CompanyName\" /></XDimensions><Facts type=" +
				"\"GarteTo.Olap.FieldsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field\"" +
				" id=\"12\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"Unit" +
				"Price\" /><Item type=\"GarteTo.Olap.Field\" id=\"13\" DisplayExpression=\"\" Expres" +
				"sion=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo.Olap.Field\" id=\"14\" " +
				"Format=\"0.00\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" ShowPercent=" +
				"\"true\" ShowProgress=\"true\" Caption=\"Sum\" /></Facts></DataCubeLayout><StyleSheet typ" +
				"e=\"GarteTo.Olap.StyleSheet\" id=\"15\" Name=\"Professional 2\"><ActiveCellStyle ty" +
				"pe=\"GarteTo.Olap.CellStyle\" id=\"16\" BackColor=\"SandyBrown\" /><OddRowFactStyle " +
				"type=\"GarteTo.Olap.CellStyle\" id=\"17\" /><TotalStyle type=\"GarteTo.Olap.C" +
				"ellStyle\" id=\"18\" BackColor=\"Tan\" /><EvenRowFactStyle type=\"GarteTo.Olap.Cell" +
				"Style\" id=\"19\" BackColor=\"Ivory\" /><FieldCaptionStyle type=\"GarteTo.Olap.Cell" +
				"Style\" id=\"20\" BackColor=\"DarkGoldenrod\" /><FactBorder type=\"GarteTo.Olap.Cell" +
				"Border\" id=\"21\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><Mai" +
				"nTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"BurlyWood\" Font=" +
				"\"Arial, 9.75pt, style=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" " +
				"id=\"23\" BackColor=\"DarkGoldenrod\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyl" +
				"e type=\"GarteTo.Olap.CellStyle\" id=\"24\" ForeColor=\"White\" BackColor=\"Tan\" /><" +
				"GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"25\" BackColor=\"NavajoWhite\" /" +
				"><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"26\" BackColor=\"Tan\" /><Dim" +
				"ensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"27\" HorizontalLineColor=\"DarkG" +
				"ray\" VerticalLineColor=\"DarkGray\" /></StyleSheet></root>";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.dataCubeGrid1);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(112, 0);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(616, 392);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(3, 16);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(610, 373);
			this.dataCubeGrid1.TabIndex = 0;
			// 
			// AdoSourcesControl
			// 
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.panel1);
			this.Name = "AdoSourcesControl";
			this.Size = new System.Drawing.Size(728, 392);
			this.panel1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchasesDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Pairs a display name with a cube, so the list box shows text while holding the cube
		/// itself.
		/// </summary>
		private class NamedValue
		{
			private string name;
			private object value;

			public string Name
			{
				get { return name; }
			}

			public object Value
			{
				get { return value; }
			}

			public NamedValue(string name, object value)
			{
				this.name = name;
				this.value = value;
			}

			/// <summary>
			/// The list box shows this text for each item.
			/// </summary>
			public override string ToString()
			{
				return this.name;
			}
		}

		private void InitSources()
		{
			dataCubeslistBox.Items.Add(new NamedValue("Sales", this.salesDataCube));
			dataCubeslistBox.Items.Add(new NamedValue("Purchases", this.purchasesDataCube));
			
			// Setting the index raises SelectedIndexChanged, which binds the grid to the Sales
			// cube.
			dataCubeslistBox.SelectedIndex = 0;
		}


		/// <summary>
		/// Runs on every selection change, including the one InitSources sets off.
		/// </summary>
		private void dataCubeslistBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(dataCubeslistBox.SelectedIndex >= 0)
			{
				// Every item is a NamedValue added by InitSources.
				dataCubeGrid1.Source = (dataCubeslistBox.Items[dataCubeslistBox.SelectedIndex] as NamedValue).Value as DataCube;
			}
			else
			{
				// The index is -1 when nothing is selected, and the grid then has no source.
				dataCubeGrid1.Source = null;
			}
			
			// Runs in both branches, so clearing the source also refreshes the grid.
			dataCubeGrid1.Recalculate();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// This runs before the tables are filled, so the first selection binds the grid to a
			// still empty Sales table.
			InitSources();

			// northwind connection
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// The adapter's mapping is keyed on "Table", so this name passes through unchanged and
			// the rows go into the designer table. Fill opens and closes the connection itself.
			salesAdapter.Fill(northWindDataSet, "salesDataTable");
			// Purchase rows join Order Details through Orders to Customers, so each row carries
			// the order date and the customer's country and region.
			purchasesAdapter.Fill(northWindDataSet, "purchasesDataTable");
			
			// The recalculation from the first selection ran before any rows arrived; without this
			// one the grid stays empty until the user picks again.
			dataCubeGrid1.Recalculate();
		}
	}
}
