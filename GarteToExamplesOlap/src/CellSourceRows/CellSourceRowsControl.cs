/*
 * Shows Northwind sales in a pivot grid and lists the table rows behind any clicked cell. An OLE
 * DB adapter fills the Sales table, salesDataCube reads that table, and dataCubeGrid1 draws the
 * cube. OnLoad must fill the table before it notifies the cube. Each CellClick writes the cell's
 * position, axis items, value and field caption to four status bar panels, then rebinds the lower
 * DataGrid to that cell's source rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CellSourceRows
{
   public class CellSourceRowsControl : System.Windows.Forms.UserControl
   {
      private  DataSet northWindDataSet;
      /// <summary>
      /// Target of the fill and the cube's DataSource. Quantity and UnitPrice are typed double, and
      /// they are the operands of the cube's Quantity * UnitPrice fact.
      /// </summary>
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
      /// <summary>
      /// Its Layout puts CategoryName and ProductName on Y and Country, City and CompanyName on X.
      /// Its facts are UnitPrice, Quantity and their product, which has the caption "Sum".
      /// </summary>
      private GarteTo.Olap.DataCube salesDataCube;
      private System.Data.OleDb.OleDbConnection connection;
      private System.Windows.Forms.StatusBarPanel statusBarPanel1;
      private System.Windows.Forms.StatusBar statusBar1;
      private System.Windows.Forms.StatusBarPanel coordinateStatusBarPanel;
      private System.Windows.Forms.StatusBarPanel itemCoordinateStatusBarPanel;
      private System.Windows.Forms.StatusBarPanel cellValueStatusBarPanel;
      private System.Windows.Forms.StatusBarPanel fieldCaptionStatusBarPanel;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.DataGrid dataGrid1;
      private System.Windows.Forms.Splitter splitter1;
      private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
      private System.ComponentModel.Container components;

      public CellSourceRowsControl()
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
         this.northWindDataSet = new System.Data.DataSet();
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
         this.salesDataCube = new GarteTo.Olap.DataCube();
         this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
         this.statusBar1 = new System.Windows.Forms.StatusBar();
         this.coordinateStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
         this.itemCoordinateStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
         this.cellValueStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
         this.fieldCaptionStatusBarPanel = new System.Windows.Forms.StatusBarPanel();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.dataGrid1 = new System.Windows.Forms.DataGrid();
         this.splitter1 = new System.Windows.Forms.Splitter();
         this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
         ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.coordinateStatusBarPanel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCoordinateStatusBarPanel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cellValueStatusBarPanel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.fieldCaptionStatusBarPanel)).BeginInit();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
         this.SuspendLayout();
         // 
         // northWindDataSet
         // 
         this.northWindDataSet.DataSetName = "NewDataSet";
         this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
         this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                              this.salesDataTable});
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
         this.salesDataTable.TableName = "Sales";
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
         // 
         // oleDbSelectCommand1
         // 
         this.oleDbSelectCommand1.CommandText = "SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Sup" +
         "pliers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitP" +
         "rice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID," +
         " Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER J" +
         "OIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.Categor" +
         "yID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Ord" +
         "er Details].ProductID = Products.ProductID)";
         this.oleDbSelectCommand1.Connection = this.connection;
         // 
         // salesDataCube
         // 
         this.salesDataCube.Caption = "Sales";
         this.salesDataCube.DataSource = this.salesDataTable;
         this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"City\" Caption=\"City\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression=\"CompanyName\" Caption=\"CompanyName\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field\" id=\"12\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap.Field\" id=\"13\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo.Olap.Field\" id=\"14\" Format=\"0.0\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" ShowPercent=\"true\" ShowProgress=\"true\" Caption=\"Sum\" /></Facts></DataCubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"15\" Name=\"Professional 3\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" BackColor=\"Teal\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" /><TotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" BackColor=\"MediumTurquoise\" Font=\"Arial, 10pt\" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" BackColor=\"Azure\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" BackColor=\"DarkCyan\" Font=\"Arial, 8.25pt, style=Bold\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"21\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"Teal\" Font=\"Arial, 9.75pt, style=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" ForeColor=\"White\" BackColor=\"DarkSlateGray\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" ForeColor=\"White\" BackColor=\"CadetBlue\" Font=\"Arial, 8.25pt, style=Bold\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"25\" BackColor=\"PowderBlue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Olap.CellStyle\" id=\"26\" ForeColor=\"White\" BackColor=\"CadetBlue\" Font=\"Arial, 8.25pt, style=Bold\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"27\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></StyleSheet></root>";
         // 
         // statusBarPanel1
         // 
         this.statusBarPanel1.Text = "statusBarPanel1";
         // 
         // statusBar1
         // 
         this.statusBar1.Location = new System.Drawing.Point(0, 480);
         this.statusBar1.Name = "statusBar1";
         this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                      this.coordinateStatusBarPanel,
                                                                                      this.itemCoordinateStatusBarPanel,
                                                                                      this.cellValueStatusBarPanel,
                                                                                      this.fieldCaptionStatusBarPanel});
         this.statusBar1.ShowPanels = true;
         this.statusBar1.Size = new System.Drawing.Size(720, 32);
         this.statusBar1.SizingGrip = false;
         this.statusBar1.TabIndex = 5;
         this.statusBar1.Text = "statusBar1";
         // 
         // coordinateStatusBarPanel
         // 
         this.coordinateStatusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
         this.coordinateStatusBarPanel.Width = 180;
         // 
         // itemCoordinateStatusBarPanel
         // 
         this.itemCoordinateStatusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
         this.itemCoordinateStatusBarPanel.Width = 180;
         // 
         // cellValueStatusBarPanel
         // 
         this.cellValueStatusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
         this.cellValueStatusBarPanel.Width = 180;
         // 
         // fieldCaptionStatusBarPanel
         // 
         this.fieldCaptionStatusBarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
         this.fieldCaptionStatusBarPanel.Width = 180;
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.dataGrid1);
         this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.groupBox1.Location = new System.Drawing.Point(0, 312);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(720, 168);
         this.groupBox1.TabIndex = 6;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Cell source rows";
         // 
         // dataGrid1
         // 
         this.dataGrid1.DataMember = "";
         this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dataGrid1.FlatMode = true;
         this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
         this.dataGrid1.Location = new System.Drawing.Point(3, 16);
         this.dataGrid1.Name = "dataGrid1";
         this.dataGrid1.Size = new System.Drawing.Size(714, 149);
         this.dataGrid1.TabIndex = 5;
         // 
         // splitter1
         // 
         this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.splitter1.Location = new System.Drawing.Point(0, 307);
         this.splitter1.Name = "splitter1";
         this.splitter1.Size = new System.Drawing.Size(720, 5);
         this.splitter1.TabIndex = 7;
         this.splitter1.TabStop = false;
         // 
         // dataCubeGrid1
         // 
         this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
         this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
         this.dataCubeGrid1.Name = "dataCubeGrid1";
         this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
         this.dataCubeGrid1.Size = new System.Drawing.Size(720, 307);
         this.dataCubeGrid1.Source = this.salesDataCube;
         this.dataCubeGrid1.TabIndex = 8;
         this.dataCubeGrid1.CellClick += new GarteTo.Olap.CellEventHandler(this.dataCubeGrid1_CellClick);
         // 
         // CellSourceRowsControl
         // 
         this.Controls.Add(this.dataCubeGrid1);
         this.Controls.Add(this.splitter1);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.statusBar1);
         this.Name = "CellSourceRowsControl";
         this.Size = new System.Drawing.Size(720, 512);
         ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.coordinateStatusBarPanel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCoordinateStatusBarPanel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cellValueStatusBarPanel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.fieldCaptionStatusBarPanel)).EndInit();
         this.groupBox1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
         this.ResumeLayout(false);
      }
      #endregion

      protected override void OnLoad( System.EventArgs e )
      {
         base.OnLoad( e );
         // The connection string has to be set before Fill, because the adapter's select command
         // runs on this connection.
         connection.ConnectionString = Utilites.GetNorthWindConnectionString();
         // Passing "Sales" as the source table name puts the rows into the designer-built table of
         // that name, which the cube reads.
         salesAdapter.Fill( northWindDataSet, "Sales" );
         // Called after Fill, so the cube is notified once its table holds the loaded rows.
         salesDataCube.RaiseDataCubeChanged();

      }

      /// <summary>
      /// Returns the placeholder "None" when the clicked cell has no item on an axis, so the status
      /// text never shows an empty pair of quotes.
      /// </summary>
      private object GetItemValue( FieldItem item )
      {
         if ( item == null )
         {
            return "None" ;
         }
         else
         {
            return item.Value;
         }
      }

      private void dataCubeGrid1_CellClick( object seneder, GarteTo.Olap.CellEventArgs e )
      {
         // Adds each shift to its index. For example, Row 2 with RowShift 10 shows as "Row 12".
         coordinateStatusBarPanel.Text = String.Format("Row {0} : Column {1}", e.CellInfo.Row + e.CellInfo.RowShift, e.CellInfo.Column + e.CellInfo.ColumnShift );
         itemCoordinateStatusBarPanel.Text = String.Format("'{0}' : '{1}'",
                                                           GetItemValue( e.CellInfo.XFieldItem ),
                                                           GetItemValue( e.CellInfo.YFieldItem ) );
         object val = salesDataCube.GetValueByCell( e.CellInfo );
         cellValueStatusBarPanel.Text = String.Format("Cell value = {0}", ( val != null ) ? val.ToString() : "[None]" );
         fieldCaptionStatusBarPanel.Text = String.Format( "Field = {0}",( e.CellInfo.Field != null ) ? e.CellInfo.Field.Caption : "[None]" );
         // Rebinds the lower grid on every click. The rows the cube returns for this cell replace
         // the previous cell's rows.
         dataGrid1.DataSource = dataCubeGrid1.Source.GetSourceRowsByCell( e.CellInfo );
      }
   }
}
