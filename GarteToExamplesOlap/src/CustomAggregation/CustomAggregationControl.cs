/*
 * Loads order lines from the database into a table that feeds a data cube shown in a grid, and
 * replaces the aggregate of the cube's second fact with a counting function. The counting
 * function's limit follows the numeric box above the grid. OnLoad sets that limit before it
 * attaches the function and fills the table, so the first calculation already uses the box's
 * value. Changing the box later updates the same shared limit and only asks the grid to
 * recalculate, without reading the data again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CustomAggregation
{
	/// <summary>
	/// Order lines by product and year: beside the summed quantity, the "Lines over" fact counts, with
	/// a custom aggregate function, the order lines whose quantity is greater than the limit set above
	/// the grid.
	/// </summary>
	public class CustomAggregationControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Olap.DataCube salesDataCube;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection salesConnection;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown limitNumericUpDown;
		/// <summary>
		/// A single instance, shared by OnLoad and the ValueChanged handler; it stays attached to
		/// Facts[1], so changing its Limit changes what that fact counts.
		/// </summary>
		private GreaterCountFunction greaterCount = new GreaterCountFunction();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CustomAggregationControl()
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.limitNumericUpDown = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.limitNumericUpDown)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// salesDataCube
			// 
			this.salesDataCube.Caption = "Sales";
			this.salesDataCube.DataSource = this.sales;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"getYear(OrderDate)\" Caption=\"Year\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"9\"><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=\"Quantity\" FieldType=\"FactOnly\" Caption=\"Lines over\" /></Facts></DataCubeLayout></root>";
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
			// panel1
			// 
			this.panel1.Controls.Add(this.limitNumericUpDown);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(500, 40);
			this.panel1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Greater than:";
			// 
			// limitNumericUpDown
			// 
			this.limitNumericUpDown.Location = new System.Drawing.Point(96, 10);
			this.limitNumericUpDown.Maximum = new decimal(new int[] {
																		 1000,
																		 0,
																		 0,
																		 0});
			this.limitNumericUpDown.Name = "limitNumericUpDown";
			this.limitNumericUpDown.Size = new System.Drawing.Size(64, 20);
			this.limitNumericUpDown.TabIndex = 1;
			this.limitNumericUpDown.Value = new decimal(new int[] {
																	  20,
																	  0,
																	  0,
																	  0});
			this.limitNumericUpDown.ValueChanged += new System.EventHandler(this.limitNumericUpDown_ValueChanged);
			// 
			// CustomAggregationControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Controls.Add(this.panel1);
			this.Name = "CustomAggregationControl";
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.limitNumericUpDown)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			salesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Gradient 3");
			greaterCount.Limit = (double)limitNumericUpDown.Value;
			// Facts[1] is the second fact in the layout, "Lines over", whose expression is also
			// Quantity, so it counts lines instead of summing them.
			salesDataCube.Facts[1].AggregateFunction = greaterCount;
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			salesAdapter.Fill(dataSet, "Sales");
			salesDataCube.RaiseDataCubeChanged();
		}

		private void limitNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			greaterCount.Limit = (double)limitNumericUpDown.Value;
			// Only the limit changed, not the rows, so a recalculation is enough and the adapter
			// is not filled again.
			dataCubeGrid1.Recalculate();
		}

		/// <summary>
		/// Counts the values greater than the limit.
		/// </summary>
		private class GreaterCountFunction : IAggregateFunction
		{
			public double Limit;

			/// <summary>
			/// With Limit 20 and quantities 10, 25 and 30, a running total t becomes t, t+1 and
			/// then t+2; a value equal to the limit is not counted, and a null value leaves the
			/// total as it is.
			/// </summary>
			public double Aggregate(double total, object value)
			{
				return value != null && Convert.ToDouble(value) > Limit ? total + 1 : total;
			}
		}
	}
}
