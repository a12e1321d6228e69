/*
 * Shows the product prices of order lines in a cube with one fact in dollars and three facts
 * converted by a custom function, ConvertCurency. The function is registered in the expression
 * language's table of built-in functions. The facts of the layout call it by that name with the
 * price and a currency code. The static constructor runs once per application domain, so the name
 * is registered only once however many instances are created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GarteTo.Framework.Expressions;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.CustomFunction
{
	/// <summary>
	/// Product prices in four currencies: the facts convert the price with ConvertCurency(), a custom
	/// function registered with the expression language.
	/// </summary>
	public class CustomFunctionControl : System.Windows.Forms.UserControl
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

		/// <summary>
		/// Registered before the first instance sets the layout whose facts call ConvertCurency.
		/// </summary>
		static CustomFunctionControl()
		{
			BuiltInFunctions.RegisterFunction("ConvertCurency", new ConvertCurency());
		}

		public CustomFunctionControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ConvertCurency(price, currency): the price in dollars converted at a fixed rate.
		/// </summary>
		private class ConvertCurency : IFunction
		{
			public object Evaluate(string name, params object[] prms)
			{
				// The function takes exactly two arguments; any other count throws
				// ArgumentException, whatever the arguments are.
				if (prms.Length != 2)
					throw new ArgumentException("ConvertCurency needs a price and a currency");
				// CastType converts the first argument to a double whatever its stored type is.
				double price = (double)AtomExp.CastType(prms[0], typeof(double));
				// The currency code is compared as a case-sensitive string; a price of 10 gives
				// 9.2 for "EUR" and 1516 for "JPY", and an unknown code such as "eur" returns 10
				// unchanged.
				switch (Convert.ToString(prms[1]))
				{
					case "EUR": return price * 0.92;
					case "GBP": return price * 0.79;
					case "JPY": return price * 151.6;
					default: return price;
				}
			}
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
			this.salesDataCube.Caption = "Prices";
			this.salesDataCube.DataSource = this.sales;
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"CategoryName\" Caption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\" /><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"8\"><Item type=\"GarteTo.Olap.Field\" id=\"9\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Caption=\"USD\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"ConvertCurency(UnitPrice, 'EUR')\" Caption=\"EUR\" /><Item type=\"GarteTo.Olap.Field\" id=\"11\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"ConvertCurency(UnitPrice, 'GBP')\" Caption=\"GBP\" /><Item type=\"GarteTo.Olap.Field\" id=\"12\" Format=\"0\" DisplayExpression=\"\" Expression=\"ConvertCurency(UnitPrice, 'JPY')\" Caption=\"JPY\" /></Facts></DataCubeLayout></root>";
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
			// CustomFunctionControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Name = "CustomFunctionControl";
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Array.Find returns null when no style has that name, and that null is then assigned
			// to StyleSheet.
			salesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Professional 3");
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			salesAdapter.Fill(dataSet, "Sales");
			salesDataCube.RaiseDataCubeChanged();
		}
	}
}
