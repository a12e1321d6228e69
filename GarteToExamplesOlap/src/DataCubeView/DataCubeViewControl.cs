/*
 * Fills a sales table from the Northwind database when the control loads. A single DataCube over
 * that table feeds both the upper DataCubeGrid and a DataCubeView. The radio buttons choose which
 * dimension the view slices along, and each ListChanged from the view rebinds the read-only
 * DataGrid below. OnLoad's order matters: the connection string is set before Fill, and the cube
 * is signalled only once the table holds the rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GarteTo.Olap;

namespace GarteTo.Examples.Olap.DataCubeView
{
	/// <summary>
	/// A slice of the cube by a chosen dimension: the DataCubeView lists the first level of the X or Y
	/// dimension with its sales at the cell selected in the grid (the grand total before any is).
	/// </summary>
	public class DataCubeViewControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Olap.DataCube salesDataCube;
		private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
		private System.Data.DataSet dataSet;
		private System.Data.DataTable sales;
		private System.Data.OleDb.OleDbDataAdapter salesAdapter;
		private System.Data.OleDb.OleDbCommand selectCommand;
		private System.Data.OleDb.OleDbConnection salesConnection;
		/// <summary>
		/// Built with the components container, so disposing components also disposes this view.
		/// </summary>
		private GarteTo.Olap.DataCubeView dataCubeView1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton xSliceRadioButton;
		private System.Windows.Forms.RadioButton ySliceRadioButton;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DataCubeViewControl()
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
			this.components = new System.ComponentModel.Container();
			this.salesDataCube = new GarteTo.Olap.DataCube();
			this.dataCubeView1 = new GarteTo.Olap.DataCubeView(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.xSliceRadioButton = new System.Windows.Forms.RadioButton();
			this.ySliceRadioButton = new System.Windows.Forms.RadioButton();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.splitter1 = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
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
			this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollection\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Item type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"getYear(OrderDate)\" Caption=\"OrderYear\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"\" Expression=\"getQuarter(OrderDate)\" Caption=\"Quarter\" /></YDimensions><XDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" id=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /><Item type=\"GarteTo.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"City\" Caption=\"City\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollection\" id=\"10\"><Item type=\"GarteTo.Olap.Field\" id=\"11\" Format=\"0.00\" FieldType=\"FactOnly\" DisplayExpression=\"\" Expression=\"Quantity * UnitPrice\" Caption=\"Sales\" /></Facts></DataCubeLayout></root>";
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
			// dataCubeView1
			// 
			this.dataCubeView1.DataCube = this.salesDataCube;
			this.dataCubeView1.PrimaryDimension = GarteTo.Olap.ViewDimension.XDimension;
			this.dataCubeView1.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataCubeView1_ListChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dataGrid1);
			this.groupBox1.Controls.Add(this.panel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 140);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(500, 160);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Data slice";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ySliceRadioButton);
			this.panel1.Controls.Add(this.xSliceRadioButton);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(88, 141);
			this.panel1.TabIndex = 0;
			// 
			// xSliceRadioButton
			// 
			this.xSliceRadioButton.Checked = true;
			this.xSliceRadioButton.Location = new System.Drawing.Point(8, 8);
			this.xSliceRadioButton.Name = "xSliceRadioButton";
			this.xSliceRadioButton.Size = new System.Drawing.Size(72, 24);
			this.xSliceRadioButton.TabIndex = 0;
			this.xSliceRadioButton.TabStop = true;
			this.xSliceRadioButton.Text = "X Slice";
			this.xSliceRadioButton.CheckedChanged += new System.EventHandler(this.sliceRadioButton_CheckedChanged);
			// 
			// ySliceRadioButton
			// 
			this.ySliceRadioButton.Location = new System.Drawing.Point(8, 32);
			this.ySliceRadioButton.Name = "ySliceRadioButton";
			this.ySliceRadioButton.Size = new System.Drawing.Size(72, 24);
			this.ySliceRadioButton.TabIndex = 1;
			this.ySliceRadioButton.Text = "Y Slice";
			this.ySliceRadioButton.CheckedChanged += new System.EventHandler(this.sliceRadioButton_CheckedChanged);
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(91, 16);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.Size = new System.Drawing.Size(406, 141);
			this.dataGrid1.TabIndex = 1;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 137);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(500, 3);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// DataCubeViewControl
			// 
			this.Controls.Add(this.dataCubeGrid1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.groupBox1);
			this.Name = "DataCubeViewControl";
			this.Size = new System.Drawing.Size(500, 300);
			((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Array.Find yields null when no style is named "Gradient 1", and that null is what
			// the cube then receives.
			salesDataCube.StyleSheet = Array.Find(StyleSheet.GetStyles(), s => s.Name == "Gradient 1");
			salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// Fill maps rows to the dataset's table by name; "Sales" is the TableName of the
			// cube's DataSource, so the rows land in the table the cube reads.
			salesAdapter.Fill(dataSet, "Sales");
			salesDataCube.RaiseDataCubeChanged();
		}

		private void sliceRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both buttons share this handler, and the result depends only on xSliceRadioButton:
			// checked gives XDimension, otherwise YDimension.
			dataCubeView1.PrimaryDimension = xSliceRadioButton.Checked ? GarteTo.Olap.ViewDimension.XDimension : GarteTo.Olap.ViewDimension.YDimension;
		}

		/// <summary>
		/// The list is read again whenever the slice changes: after a recalculation, another selected
		/// cell or the other dimension.
		/// </summary>
		private void dataCubeView1_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			// A new binding context, so that the grid reads the list anew rather than the one it keeps.
			dataGrid1.BindingContext = new BindingContext();
			dataGrid1.DataSource = dataCubeView1;
		}
	}
}
