/*
 * Minimal pivot grid over Northwind sales. InitializeComponent binds salesDataCube to the Sales
 * table and dataCubeGrid1 to the cube. OnLoad fills that table from an OLE DB query that joins
 * categories, products, suppliers, order details and orders, then notifies the cube.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace GarteTo.Examples.Olap.GettingStarted
{
   public class GettingStartedControl : System.Windows.Forms.UserControl
   {
      private System.Data.DataTable sales;
      /// <summary>
      /// Layout puts CategoryName and ProductName on Y, CompanyName on X, and UnitPrice and
      /// Quantity as facts. Discount and OrderDate are loaded into the table, but the layout does
      /// not use them.
      /// </summary>
      private GarteTo.Olap.DataCube salesDataCube;
      private System.Data.DataSet dataSet;
      private System.Data.OleDb.OleDbDataAdapter salesAdapter;
      private System.Data.OleDb.OleDbCommand selectCommand;
      private System.Data.OleDb.OleDbConnection salesConnection;
      private System.Data.DataColumn categoryNameColumn;
      private System.Data.DataColumn productNameColumn;
      private System.Data.DataColumn quantityColumn;
      private System.Data.DataColumn unitPriceColumn;
      private System.Data.DataColumn discountColumn;
      private System.Data.DataColumn companyNameColumn;
      private System.Data.DataColumn orderDateColumn;
      private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      public GettingStartedControl()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if (disposing && (components != null))
         {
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
         this.salesDataCube = new GarteTo.Olap.DataCube();
         this.sales = new System.Data.DataTable();
         this.categoryNameColumn = new System.Data.DataColumn();
         this.productNameColumn = new System.Data.DataColumn();
         this.quantityColumn = new System.Data.DataColumn();
         this.unitPriceColumn = new System.Data.DataColumn();
         this.discountColumn = new System.Data.DataColumn();
         this.companyNameColumn = new System.Data.DataColumn();
         this.orderDateColumn = new System.Data.DataColumn();
         this.dataSet = new System.Data.DataSet();
         this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
         this.selectCommand = new System.Data.OleDb.OleDbCommand();
         this.salesConnection = new System.Data.OleDb.OleDbConnection();
         this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
         ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
         this.SuspendLayout();
         // 
         // salesDataCube
         // 
         this.salesDataCube.Caption = "Sales";
         this.salesDataCube.DataSource = this.sales;
         this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"CategoryName\" FieldType=\"DimensionOnly\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" FieldType=\"DimensionOnly\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"CompanyName\" FieldType=\"DimensionOnly\" Caption=\"CompanyName\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"9\"><Item type=\"GarteTo.Olap.Field\" id=\"10\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /></Facts></DataCubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"12\" Name=\"Style4\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"13\" ForeColor=\"White\" BackColor=\"Black\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"14\" BackColor=\"LightBlue\" /><TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"15\" BackColor=\"DodgerBlue\" Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" ForeColor=\"White\" BackColor=\"Blue\" Font=\"Arial, 10pt\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"18\" /><MainTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" ForeColor=\"LightGray\" BackColor=\"Blue\" Font=\"Arial, 10pt\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" ForeColor=\"White\" BackColor=\"Blue\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"21\" BackColor=\"DarkGray\" Font=\"Arial, 10pt\" ProgressBarColor=\"Silver\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"LightSkyBlue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" BackColor=\"DarkGray\" Font=\"Arial, 10pt\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"24\" HorizontalLineColor=\"SlateGray\" VerticalLineColor=\"SlateGray\" /></StyleSheet></root>";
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
                                                                     this.orderDateColumn});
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
         // dataSet
         // 
         this.dataSet.DataSetName = "NewDataSet";
         this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
         this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                     this.sales});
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
         this.selectCommand.CommandText = "SELECT Suppliers.CompanyName, Suppliers.City, Suppliers.Country, Categories.Cate" +
         "goryName, [Order Details].UnitPrice, [Order Details].Quantity, [Order Details].D" +
         "iscount, Products.ProductName, Categories.CategoryID, [Order Details].OrderID, " +
         "[Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID, Or" +
         "ders.OrderDate FROM ((((Categories INNER JOIN Products ON Categories.CategoryID " +
         "= Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.S" +
         "upplierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].Pro" +
         "ductID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID)";
         this.selectCommand.Connection = this.salesConnection;
         // 
         // dataCubeGrid1
         // 
         this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
         this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
         this.dataCubeGrid1.Name = "dataCubeGrid1";
         this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
         this.dataCubeGrid1.Size = new System.Drawing.Size(500, 300);
         this.dataCubeGrid1.Source = this.salesDataCube;
         this.dataCubeGrid1.TabIndex = 0;
         // 
         // GettingStartedControl
         // 
         this.Controls.Add(this.dataCubeGrid1);
         this.Name = "GettingStartedControl";
         this.Size = new System.Drawing.Size(500, 300);
         ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion
      
      /// <summary>
      /// Order matters here: the connection string is set before Fill, and the cube is notified
      /// only after the Sales table holds its rows.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
         salesAdapter.Fill (dataSet, "Sales");
         salesDataCube.RaiseDataCubeChanged();
      }
   }

}
