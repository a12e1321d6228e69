/*
 * Loads Northwind order lines, without order dates, into the Sales table and shows their
 * quantities in a DataCube grid, with categories across and products down. The Product Group field
 * is computed per row from the product name, so the query needs no grouping column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.GroupingViaExpressions
{
	/// <summary>
	/// Products grouped by the first letters of their names: the Product Group field takes them with
	/// the string's Substring() function.
	/// </summary>
	public class GroupingViaExpressionsControl : System.Windows.Forms.UserControl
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

		public GroupingViaExpressionsControl()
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
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"ProductName.Substring(0, 1)\" Caption=\"Product Group\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"9\"><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /></Facts></DataCubeLayout></root>";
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
			this.selectCommand.CommandText = "SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Supp" +
			"liers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitPric" +
			"e, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID, Pro" +
			"ducts.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER JOIN " +
			"((Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID) " +
			"INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Order Det" +
			"ails].ProductID = Products.ProductID)";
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
			// GroupingViaExpressionsControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "GroupingViaExpressionsControl";
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			salesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Style2");
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// Rows land in the table named "Sales", which is the cube's DataSource; Substring(0,
			// 1) then puts "Chai" and "Chang" together under group "C".
			salesAdapter.Fill(dataSet, "Sales");
			salesDataCube.RaiseDataCubeChanged();
		}
	}
}
