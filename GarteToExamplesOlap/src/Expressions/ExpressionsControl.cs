/*
 * Loads Northwind order lines into the Sales table on load and shows them through a DataCube in
 * the grid. It keeps the same load order as the other cube samples: style, connection string,
 * Fill, then the change signal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.Expressions
{
	/// <summary>
	/// Sales by product and year: the Year field groups the order dates with an expression, and the
	/// Total fact sums quantity × price less the discount of each order line.
	/// </summary>
	public class ExpressionsControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Olap.DataCube salesDataCube;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection salesConnection;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ExpressionsControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.sales = new System.Data.DataTable();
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
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpression=\"\" Expression=\"OrderDate\" Caption=\"OrderDate\" /></InactiveFields><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"5\"><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"7\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"8\"><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"getYear(OrderDate)\" Caption=\"Year\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"10\"><Item type=\"GarteTo.Olap.Field\" id=\"11\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice * (1 - Discount)\" FieldType=\"FactOnly\" Caption=\"Total\" /></Facts></DataCubeLayout></root>";
			// 
			// sales
			// 
			this.sales.TableName = "Sales";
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
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(500, 300);
			this.dataCubeGrid1.Source = this.salesDataCube;
			this.dataCubeGrid1.TabIndex = 0;
			// 
			// ExpressionsControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "ExpressionsControl";
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			salesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Professional 1");
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// Rows go into the Sales table the cube reads. A line of 10 units at 20.00 with a 0.15
			// discount then adds 10 * 20 * (1 - 0.15) = 170.00 to its Total cell.
			salesAdapter.Fill(dataSet, "Sales");
			salesDataCube.RaiseDataCubeChanged();
		}
	}
}
