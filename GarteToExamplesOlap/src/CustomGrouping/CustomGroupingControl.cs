/*
 * Loads purchases with each customer's country into a cube whose Y axis uses the Country column
 * twice. The first field, captioned Part of world, gathers countries into Europe and America
 * through its groups, and the second lists the single countries. The facts give, for each year,
 * the quantity and the quantity times the unit price. OnLoad sets the style and the connection
 * string, fills the table, and then tells the cube that its data changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CustomGrouping
{
	/// <summary>
	/// Purchases by the customers' countries, grouped into parts of the world by the custom groups of
	/// the Part of world field; the grid's "Group settings" menu on that field's title edits them.
	/// </summary>
	public class CustomGroupingControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Olap.DataCube purchasesDataCube;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable purchases;
		private System.Data.OleDb.OleDbDataAdapter purchasesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection connection;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CustomGroupingControl()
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
			this.purchasesDataCube = new GarteTo.Olap.DataCube();
			this.purchases = new System.Data.DataTable();
			this.dataSet = new System.Data.DataSet();
			this.purchasesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.selectCommand = new System.Data.OleDb.OleDbCommand();
			this.connection = new System.Data.OleDb.OleDbConnection();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			((System.ComponentModel.ISupportInitialize)(this.purchases)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// purchasesDataCube
			// 
			this.purchasesDataCube.Caption = "Purchases";
			this.purchasesDataCube.DataSource = this.purchases;
			this.purchasesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Part of world\"><Groups type=\"GarteTo.Olap.FieldGroupCollection\" id=\"10\"><Item type=\"GarteTo.Olap.FieldGroup\" id=\"6\" Name=\"Europe\" Values=\"France; Germany; UK\" /><Item type=\"GarteTo.Olap.FieldGroup\" id=\"7\" Name=\"America\" Values=\"Brazil; Canada; Mexico; USA\" /></Groups></Item><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"11\"><Item type=\"GarteTo.Olap.Field\" id=\"12\" DisplayExpression=\"\" Expression=\"getYear(OrderDate)\" Caption=\"Year\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"13\"><Item type=\"GarteTo.Olap.Field\" id=\"14\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo.Olap.Field\" id=\"15\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" Caption=\"Sum\" /></Facts></DataCubeLayout></root>";
			// 
			// purchases
			// 
			this.purchases.TableName = "Purchases";
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "NewDataSet";
			this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
																		this.purchases});
			// 
			// purchasesAdapter
			// 
			this.purchasesAdapter.SelectCommand = this.selectCommand;
			// 
			// selectCommand
			// 
			this.selectCommand.CommandText = "SELECT Customers.CustomerID, Categories.CategoryName, Products.ProductName, Orde" +
			"rs.OrderDate, Customers.Country, Customers.Region, [Order Details].Quantity, [Or" +
			"der Details].UnitPrice, Categories.CategoryID, [Order Details].OrderID, [Order D" +
			"etails].ProductID, Orders.OrderID AS Expr1, Products.ProductID AS Expr2 FROM (((" +
			"(Products INNER JOIN Categories ON Products.CategoryID = Categories.CategoryID) " +
			"INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID) IN" +
			"NER JOIN Orders ON [Order Details].OrderID = Orders.OrderID) INNER JOIN Customer" +
			"s ON Orders.CustomerID = Customers.CustomerID)";
			this.selectCommand.Connection = this.connection;
			// 
			// dataCubeGrid1
			// 
			this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataCubeGrid1.Location = new System.Drawing.Point(0, 0);
			this.dataCubeGrid1.Name = "dataCubeGrid1";
			this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
			this.dataCubeGrid1.Size = new System.Drawing.Size(500, 300);
			this.dataCubeGrid1.Source = this.purchasesDataCube;
			this.dataCubeGrid1.TabIndex = 0;
			// 
			// CustomGroupingControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "CustomGroupingControl";
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.purchases)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			purchasesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Professional 2");
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// The name "Purchases" must match the TableName of the table the cube uses as its
			// DataSource. With a different name, Fill would add rows to a new table, and the
			// cube's source would stay empty.
			purchasesAdapter.Fill(dataSet, "Purchases");
			purchasesDataCube.RaiseDataCubeChanged();
		}
	}
}
