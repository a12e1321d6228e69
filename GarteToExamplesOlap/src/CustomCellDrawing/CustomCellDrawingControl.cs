/*
 * Loads order lines into a cube shown in a grid and paints some cells itself through the grid's
 * DrawCell event. For each cell, the handler reads the cell's value and field from the cube. Facts
 * that show a percentage are drawn as a pie with the percent beside it, and total cells of the
 * dimensions get the total image and a caption. Every other cell is left to the grid, because
 * Handled is never set for it. The image is read once from the resources in InitializeComponent
 * and is reused for every total cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CustomCellDrawing
{
	/// <summary>
	/// Custom cell drawing: the Share fact holds each cell's percentage of all sales and is drawn as a
	/// small pie; the dimension cells of totals get an icon before their text.
	/// </summary>
	public class CustomCellDrawingControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Olap.DataCube salesDataCube;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection salesConnection;
		/// <summary>
		/// Read from the resource named "total" and drawn at 16 by 16 pixels on each total
		/// dimension cell.
		/// </summary>
		private System.Drawing.Image totalImage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CustomCellDrawingControl()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CustomCellDrawingControl));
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
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpression=\"\" Expression=\"OrderDate\" Caption=\"OrderDate\" /></InactiveFields><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"5\"><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"7\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"8\"><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"getYear(OrderDate)\" Caption=\"Year\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"10\"><Item type=\"GarteTo.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /><Item type=\"GarteTo.Olap.Field\" id=\"12\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" ShowPercent=\"true\" FieldType=\"FactOnly\" Caption=\"Share\" /></Facts></DataCubeLayout></root>";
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
			this.dataCubeGrid1.DrawCell += new GarteTo.Olap.DrawCellEventHandler(this.dataCubeGrid1_DrawCell);
			// 
			// CustomCellDrawingControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "CustomCellDrawingControl";
			this.totalImage = ((System.Drawing.Image)(resources.GetObject("total")));
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			salesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Style1");
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			salesAdapter.Fill(dataSet, "Sales");
			salesDataCube.RaiseDataCubeChanged();
		}

		/// <summary>
		/// Draws percentage facts as a pie with the percent, and total dimension cells with the total
		/// icon before their text; other cells are left to the grid.
		/// </summary>
		private void dataCubeGrid1_DrawCell(object sender, DrawCellEventArgs e)
		{
			// Without a Graphics there is nothing to paint on; returning leaves Handled unset, so
			// the grid keeps the cell.
			if (e.Graphics == null)
				return;
			object value = salesDataCube.GetValueByCell(e.CellInfo);
			// A cell whose field is one of the cube's facts is a fact cell; every other cell,
			// including one with no field, is treated as a dimension cell.
			bool fact = e.CellInfo.Field != null && salesDataCube.Facts.Contains(e.CellInfo.Field);
			// In this layout only the Share fact has ShowPercent set; a cell with a null value
			// falls through to the grid.
			if (fact && e.CellInfo.Field.ShowPercent && value != null)
			{
				// The pie is a square sized from the cell's height with a 3-pixel margin; a cell
				// 20 pixels tall gives a 14 by 14 pie at X+3, Y+3.
				Rectangle pie = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, e.Bounds.Height - 6, e.Bounds.Height - 6);
				// The cell is marked handled, so its background is painted here first; an empty
				// back color falls back to white.
				using (Brush back = new SolidBrush(e.CellStyle.BackColor.IsEmpty ? Color.White : e.CellStyle.BackColor))
					e.Graphics.FillRectangle(back, e.Bounds);
				e.Graphics.FillEllipse(Brushes.LightGray, pie);
				// The sweep starts at the top, -90 degrees, and turns 3.6 degrees per percent; 25
				// percent gives a quarter turn of 90 degrees.
				e.Graphics.FillPie(Brushes.OrangeRed, pie, -90, (float)(e.CellInfo.Percent * 3.6));
				using (Brush fore = new SolidBrush(e.CellStyle.ForeColor.IsEmpty ? Color.Black : e.CellStyle.ForeColor))
					e.Graphics.DrawString(e.CellInfo.Percent.ToString("0.0") + "%", e.CellStyle.Font, fore, pie.Right + 4, e.Bounds.Y + 3);
				e.Handled = true;
			}
			else if (!fact && e.CellInfo.IsTotal)
			{
				using (Brush back = new SolidBrush(e.CellStyle.BackColor.IsEmpty ? Color.White : e.CellStyle.BackColor))
					e.Graphics.FillRectangle(back, e.Bounds);
				e.Graphics.DrawImage(totalImage, e.Bounds.X + 2, e.Bounds.Y + 2, 16, 16);
				// A total cell with a null value is read as the grand total; otherwise the
				// dimension value is followed by " Total", for example "Beverages Total".
				string text = value == null ? "Grand Total" : value + " Total";
				using (Brush fore = new SolidBrush(e.CellStyle.ForeColor.IsEmpty ? Color.Black : e.CellStyle.ForeColor))
					e.Graphics.DrawString(text, e.CellStyle.Font, fore, e.Bounds.X + 20, e.Bounds.Y + 3);
				e.Handled = true;
			}
		}
	}
}
