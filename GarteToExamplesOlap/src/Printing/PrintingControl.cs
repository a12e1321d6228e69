/*
 * Loads purchase rows from a joined OLE DB query into a single-table data set when the control
 * loads, and a pivot cube bound to that table feeds the grid. OnLoad must fill the table before it
 * refreshes the cube. Print preview reuses settings that OnLoad creates and that stay in a field
 * across clicks. Each export button writes the cube to a file chosen in one shared save dialog and
 * then opens that file with its default program.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using GarteTo.Olap;
using GarteTo.Olap.Export.Pdf;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.Printing
{
	/// <summary>
	/// Sample screen that loads purchase orders into a pivot cube, shows them in a grid, and offers
	/// print preview and export to Excel, HTML or PDF.
	/// </summary>
	public class PrintingControl: UserControl
	{
		private System.Data.DataSet northWindDataSet;
		private System.Data.DataTable purchasesDataTable;
		private System.Data.DataColumn productNameDataColumn;
		private System.Data.DataColumn categoryNameDataColumn;
		private System.Data.DataColumn orderDateDataColumn;
		private System.Data.DataColumn regionDataColumn;
		private System.Data.DataColumn countryDataColumn;
		private System.Data.DataColumn quantityDataColumn;
		private System.Data.DataColumn priceDataColumn;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
		private System.Data.OleDb.OleDbDataAdapter purchasesAdapter;
		/// <summary>
		/// Bound to purchasesDataTable; its Layout string puts ProductName on rows, the year,
		/// quarter and month of OrderDate across columns, and UnitPrice and Quantity as the fact
		/// fields.
		/// </summary>
		private DataCube purchasesDataCube;
		private GroupBox groupBox4;
		private DataCubeGrid dataCubeGrid1;
		private OleDbConnection connection;
		private GroupBox groupBox1;
		private Button printButton;
		private Button toExcelButton;
		private Button toHTMLButton;
		/// <summary>
		/// Shared by all three export handlers, so each one resets Filter and FileName before
		/// showing it.
		/// </summary>
		private SaveFileDialog saveFileDialog;
		private Button toPdfButton;
		private System.ComponentModel.Container components = null;

		public PrintingControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// BeginInit/EndInit on the data set and table and Suspend/ResumeLayout on the containers
		/// bracket the setup, so the schema and layout are applied once after every property is
		/// set.
		/// </summary>
		private void InitializeComponent()
		{
			this.northWindDataSet = new System.Data.DataSet();
			this.purchasesDataTable = new System.Data.DataTable();
			this.productNameDataColumn = new System.Data.DataColumn();
			this.categoryNameDataColumn = new System.Data.DataColumn();
			this.orderDateDataColumn = new System.Data.DataColumn();
			this.regionDataColumn = new System.Data.DataColumn();
			this.countryDataColumn = new System.Data.DataColumn();
			this.quantityDataColumn = new System.Data.DataColumn();
			this.priceDataColumn = new System.Data.DataColumn();
			this.connection = new System.Data.OleDb.OleDbConnection();
			this.purchasesAdapter = new System.Data.OleDb.OleDbDataAdapter();
			this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			this.purchasesDataCube = new GarteTo.Olap.DataCube();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
			this.printButton = new System.Windows.Forms.Button();
			this.toExcelButton = new System.Windows.Forms.Button();
			this.toHTMLButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.toPdfButton = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchasesDataTable)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// northWindDataSet
			// 
			this.northWindDataSet.DataSetName = "NewDataSet";
			this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
																									this.purchasesDataTable});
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
			// 
			// oleDbSelectCommand2
			// 
			this.oleDbSelectCommand2.CommandText = "SELECT Customers.CustomerID, Categories.CategoryName, Products.ProductName, Ord" +
				"ers.OrderDate, Customers.Country, Customers.Region, [Order Details].Quantity, [" +
				"Order Details].UnitPrice, Categories.CategoryID, [Order Details].OrderID, [Orde" +
				"r Details].ProductID, Orders.OrderID AS Expr1, Products.ProductID AS Expr2 FROM" +
				" ((((Products INNER JOIN Categories ON Products.CategoryID = Categories.Categor" +
				"yID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].Product" +
				"ID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID) INNER JOIN Cu" +
				"stomers ON Orders.CustomerID = Customers.CustomerID)";
			this.oleDbSelectCommand2.Connection = this.connection;
			// 
			// purchasesDataCube
			// 
			this.purchasesDataCube.Caption = "Purchases";
			this.purchasesDataCube.DataSource = this.purchasesDataTable;
			this.purchasesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.O" +
				"lap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo.Ol" +
				"ap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCollect" +
				"ion\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" DisplayExpression=\"\" Expres" +
				"sion=\"OrderDate\" Caption=\"OrderDate\" /><Item type=\"GarteTo.Olap.Field\" id=\"5\"" +
				" DisplayExpression=\"\" Expression=\"CategoryName\" FieldType=\"DimensionOnly\" Caption=\"C" +
				"ategoryName\" /></InactiveFields><YDimensions type=\"GarteTo.Olap.FieldsCollect" +
				"ion\" id=\"6\"><Item type=\"GarteTo.Olap.Field\" id=\"7\" DisplayExpression=\"\" Express" +
				"ion=\"ProductName\" FieldType=\"DimensionOnly\" Caption=\"ProductName\" /></YDimensions><XD" +
				"imensions type=\"GarteTo.Olap.FieldsCollection\" id=\"8\"><Item type=\"PerpetuumSof" +
				"t.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"OrderDate.Year\" FieldType=\"Dim" +
				"ensionOnly\" Caption=\"Year\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpr" +
				"ession=\"\" Expression=\"getQuarter(OrderDate)\" FieldType=\"DimensionOnly\" Caption=\"Quart" +
				"er\" /><Item type=\"GarteTo.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=" +
				"\"getMonth(OrderDate)\" FieldType=\"DimensionOnly\" Caption=\"Month\" /></XDimensions><Facts" +
				" type=\"GarteTo.Olap.FieldsCollection\" id=\"12\"><Item type=\"GarteTo.Olap.Fie" +
				"ld\" id=\"13\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" FieldType=\"Fact" +
				"Only\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap.Field\" id=\"14\" Format=\"0.00\"" +
				" DisplayExpression=\"\" Expression=\"Quantity\" FieldType=\"FactOnly\" Caption=\"Quantity\" />" +
				"</Facts></DataCubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"15\" Na" +
				"me=\"Gradient 3\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" BackColo" +
				"r=\"Desktop\" /><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" /><TotalS" +
				"tyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" BackColor=\"MediumTurquoise\" Font=\"Ari" +
				"al, 10pt\" /><EvenRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" BackColor=" +
				"\"Azure\" Font=\"Arial, 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" " +
				"id=\"20\" BackColor=\"PaleTurquoise\" Gradient=\"Vertical\" Font=\"Arial, 8.25pt, style=Bol" +
				"d\" GradientBackColor=\"DarkCyan\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=" +
				"\"21\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle " +
				"type=\"GarteTo.Olap.CellStyle\" id=\"22\" BackColor=\"Teal\" Font=\"Arial, 9.75pt, style" +
				"=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"23\" ForeColor=\"Whi" +
				"te\" BackColor=\"DarkSlateGray\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle ty" +
				"pe=\"GarteTo.Olap.CellStyle\" id=\"24\" ForeColor=\"White\" BackColor=\"CadetBlue\" Gra" +
				"dient=\"Vertical\" Font=\"Arial, 8.25pt, style=Bold\" /><GroupTotalStyle type=\"PerpetuumS" +
				"oft.Olap.CellStyle\" id=\"25\" BackColor=\"PowderBlue\" Font=\"Arial, 10pt\" /><YDimensionS" +
				"tyle type=\"GarteTo.Olap.CellStyle\" id=\"26\" ForeColor=\"White\" BackColor=\"CadetBl" +
				"ue\" Gradient=\"Vertical\" Font=\"Arial, 8.25pt, style=Bold\" /><DimensionBorder type=\"Perp" +
				"etuumSoft.Olap.CellBorder\" id=\"27\" HorizontalLineColor=\"DarkGray\" VerticalLineColor=\"Da" +
				"rkGray\" /></StyleSheet></root>";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.dataCubeGrid1);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(0, 48);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(728, 344);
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
			this.dataCubeGrid1.ShowToolBar = false;
			this.dataCubeGrid1.Size = new System.Drawing.Size(722, 325);
			this.dataCubeGrid1.Source = this.purchasesDataCube;
			this.dataCubeGrid1.TabIndex = 0;
			// 
			// printButton
			// 
			this.printButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.printButton.Location = new System.Drawing.Point(8, 16);
			this.printButton.Name = "printButton";
			this.printButton.TabIndex = 1;
			this.printButton.Text = "Print preview";
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			// 
			// toExcelButton
			// 
			this.toExcelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.toExcelButton.Location = new System.Drawing.Point(88, 16);
			this.toExcelButton.Name = "toExcelButton";
			this.toExcelButton.Size = new System.Drawing.Size(88, 23);
			this.toExcelButton.TabIndex = 2;
			this.toExcelButton.Text = "Export to Excel";
			this.toExcelButton.Click += new System.EventHandler(this.toExcelButton_Click);
			// 
			// toHTMLButton
			// 
			this.toHTMLButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.toHTMLButton.Location = new System.Drawing.Point(181, 16);
			this.toHTMLButton.Name = "toHTMLButton";
			this.toHTMLButton.Size = new System.Drawing.Size(88, 23);
			this.toHTMLButton.TabIndex = 3;
			this.toHTMLButton.Text = "Export to HTML";
			this.toHTMLButton.Click += new System.EventHandler(this.toHTMLButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.toPdfButton);
			this.groupBox1.Controls.Add(this.printButton);
			this.groupBox1.Controls.Add(this.toExcelButton);
			this.groupBox1.Controls.Add(this.toHTMLButton);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(728, 48);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Printing and Export";
			// 
			// toPdfButton
			// 
			this.toPdfButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.toPdfButton.Location = new System.Drawing.Point(272, 16);
			this.toPdfButton.Name = "toPdfButton";
			this.toPdfButton.Size = new System.Drawing.Size(88, 23);
			this.toPdfButton.TabIndex = 4;
			this.toPdfButton.Text = "Export to PDF";
			this.toPdfButton.Click += new System.EventHandler(this.toPDFButton_Click);
			// 
			// PrintingControl
			// 
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.Name = "PrintingControl";
			this.Size = new System.Drawing.Size(728, 392);
			((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchasesDataTable)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stays null until OnLoad runs, and printButton_Click hands it to the settings dialog.
		/// </summary>
		private DataCubePrintSettings printSettings;
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			// The table name must match the table the cube is bound to, so the rows land in that
			// table. Fill opens and closes the connection itself.
			purchasesAdapter.Fill(northWindDataSet, "purchasesDataTable");
			// The cube was bound to the table while it was still empty, so it is told to rebuild
			// from the rows just loaded.
			purchasesDataCube.RaiseDataCubeChanged();

			// By default the title repeats on every page, while dimension headers and field
			// captions print only on the first page, and colors are kept.
			printSettings = new DataCubePrintSettings();
			printSettings.DimensionsOnEveryPage = false;
			printSettings.FieldCaptionsOnEveryPage = false;
			printSettings.IgnoreColors = false;
			printSettings.TitleOnEveryPage = true;
		}

		/// <summary>
		/// Opens the written file with its program. Mono's shell execute refuses a document, so
		/// xdg-open opens it there.
		/// </summary>
		private static void OpenFile(string fileName)
		{
			// The quotes keep a path that contains spaces as one argument to xdg-open.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				System.Diagnostics.Process.Start("xdg-open", "\"" + fileName + "\"");
			else
				System.Diagnostics.Process.Start(fileName);
		}

		private void printButton_Click(object sender, System.EventArgs e)
		{
			using (PrintSettingsDialog form = new PrintSettingsDialog())
			{
				form.PrintSettings = printSettings;
				if (form.ShowDialog() == DialogResult.OK)
				{
					// Settings are kept only on OK. Cancelling keeps the earlier choice for the
					// next preview.
					printSettings = form.PrintSettings;
					// Preview uses the settings just confirmed, not the earlier stored ones.
					purchasesDataCube.PrintPreview(printSettings);			
				}
			}			
		}

		private void toExcelButton_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
			// The file name defaults to the cube caption, "Purchases".
			saveFileDialog.FileName = purchasesDataCube.Caption;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The export writes to the chosen path before OpenFile launches it, so the viewer
				// opens the finished file.
				purchasesDataCube.ExportToExcel(saveFileDialog.FileName);
				OpenFile(saveFileDialog.FileName);
			}
		}

		private void toHTMLButton_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.Filter = "HTML files (*.html)|*.html|All files (*.*)|*.*";
			saveFileDialog.FileName = purchasesDataCube.Caption;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				purchasesDataCube.ExportToHtml(saveFileDialog.FileName);
				OpenFile(saveFileDialog.FileName);
			}			
		}

		private void toPDFButton_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
			saveFileDialog.FileName = purchasesDataCube.Caption;

			// The using block disposes the dialog, so dlg.ExportSettings must be read inside it.
			using (PdfExportSettingsDialog dlg = new PdfExportSettingsDialog())
			{
				// The && means the save dialog is shown only after the PDF settings are confirmed.
				if ((dlg.ShowDialog() == DialogResult.OK) && (saveFileDialog.ShowDialog() == DialogResult.OK))
				{
					purchasesDataCube.ExportToPdf(saveFileDialog.FileName, dlg.ExportSettings);
					OpenFile(saveFileDialog.FileName);
				}
			}
		}
	}
}
