/*
 * A user control that loads sales rows from an OLE DB database into a table, feeds that table to a
 * data cube shown in a grid, and restyles grid cells that meet conditions the user sets. On load
 * it fills the table, makes the fact style bold and the dimension style italic, then signals the
 * cube that its data changed. The grid raises DrawCell for each cell, and the handler swaps in one
 * of the two condition styles. Editing the limit, the prefix or either style refreshes the grid so
 * every cell is drawn again against the new settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.ConditionStyle
{
    /// <summary>
    /// Summary description for ConditionStyle.
    /// </summary>
    public class ConditionStyleControl : System.Windows.Forms.UserControl
    {
        private GarteTo.Olap.DataCube salesDataCube;
        private System.Data.OleDb.OleDbConnection salesConnection;
        private System.Windows.Forms.NumericUpDown factLimitNumericUpDown;
        private System.Windows.Forms.TextBox dimensionStringTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button changeFactStylebutton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button changeStyleDimensionbutton;
        private System.Windows.Forms.Panel panel1;
        private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
        private System.Data.OleDb.OleDbDataAdapter salesAdapter;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.DataSet northWindDataSet;
        private System.Data.DataTable salesDataTable;
        private System.Data.DataColumn categoryNameSalesDataColumn;
        private System.Data.DataColumn productNameSalesDataColumn;
        private System.Data.DataColumn companyNameSalesdataColumn;
        private System.Data.DataColumn citySalesDataColumn;
        private System.Data.DataColumn countrySalesDataColumn;
        private System.Data.DataColumn quantitySalesDataColumn;
        private System.Data.DataColumn unitPriceSalesDataColumn;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The DrawCell handler assigns these to matching cells; the style buttons replace them
        /// with whatever the editor dialog returns.
        /// </summary>
        private CellStyle factCellStyle = new CellStyle(Color.Red, Color.Black);
        private CellStyle dimensionCellStyle = new CellStyle(Color.Green, Color.Black);

        public ConditionStyleControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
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
            this.salesDataTable = new System.Data.DataTable();
            this.categoryNameSalesDataColumn = new System.Data.DataColumn();
            this.productNameSalesDataColumn = new System.Data.DataColumn();
            this.companyNameSalesdataColumn = new System.Data.DataColumn();
            this.citySalesDataColumn = new System.Data.DataColumn();
            this.countrySalesDataColumn = new System.Data.DataColumn();
            this.quantitySalesDataColumn = new System.Data.DataColumn();
            this.unitPriceSalesDataColumn = new System.Data.DataColumn();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.factLimitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.dimensionStringTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.changeFactStylebutton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.changeStyleDimensionbutton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.northWindDataSet = new System.Data.DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factLimitNumericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // salesDataCube
            // 
            this.salesDataCube.Caption = "Sales";
            this.salesDataCube.DataSource = this.salesDataTable;
            this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
                "oft.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo" +
                ".Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsColle" +
                "ction\" id=\"3\" /><YDimensions type=\"GarteTo.Olap.FieldsCollection\" id=\"4\"><Ite" +
                "m type=\"GarteTo.Olap.Field\" id=\"5\" DisplayExpression=\"\" Expression=\"CategoryName\" C" +
                "aption=\"CategoryName\" /><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExpression=\"" +
                "\" Expression=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type" +
                "=\"GarteTo.Olap.FieldsCollection\" id=\"7\"><Item type=\"GarteTo.Olap.Field\" i" +
                "d=\"8\" DisplayExpression=\"\" Expression=\"Country\" Caption=\"Country\" /><Item type=\"Perpetu" +
                "umSoft.Olap.Field\" id=\"9\" DisplayExpression=\"\" Expression=\"City\" Caption=\"City\" /><Item " +
                "type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpression=\"\" Expression=\"CompanyName\"" +
                " Caption=\"CompanyName\" /></XDimensions><Facts type=\"GarteTo.Olap.FieldsCollect" +
                "ion\" id=\"11\"><Item type=\"GarteTo.Olap.Field\" id=\"12\" Format=\"0.00\" DisplayExpres" +
                "sion=\"\" Expression=\"UnitPrice\" Caption=\"UnitPrice\" /><Item type=\"GarteTo.Olap.Fie" +
                "ld\" id=\"13\" DisplayExpression=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /></Facts></D" +
                "ataCubeLayout><StyleSheet type=\"GarteTo.Olap.StyleSheet\" id=\"14\" Name=\"Professio" +
                "nal 3\"><ActiveCellStyle type=\"GarteTo.Olap.CellStyle\" id=\"15\" BackColor=\"Teal\" /" +
                "><OddRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"16\" /><TotalStyle type=\"Perp" +
                "etuumSoft.Olap.CellStyle\" id=\"17\" BackColor=\"MediumTurquoise\" Font=\"Arial, 10pt\" /><Eve" +
                "nRowFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" BackColor=\"Azure\" Font=\"Arial" +
                ", 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"19\" BackColor=\"Dar" +
                "kCyan\" Font=\"Arial, 8.25pt, style=Bold\" /><FactBorder type=\"GarteTo.Olap.CellBorde" +
                "r\" id=\"20\" HorizontalLineColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalSt" +
                "yle type=\"GarteTo.Olap.CellStyle\" id=\"21\" BackColor=\"Teal\" Font=\"Arial, 9.75pt, st" +
                "yle=Bold\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"22\" ForeColor=\"Wh" +
                "ite\" BackColor=\"DarkSlateGray\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=" +
                "\"GarteTo.Olap.CellStyle\" id=\"23\" ForeColor=\"White\" BackColor=\"CadetBlue\" Font=\"" +
                "Arial, 8.25pt, style=Bold\" /><GroupTotalStyle type=\"GarteTo.Olap.CellStyle\" id=\"2" +
                "4\" BackColor=\"PowderBlue\" Font=\"Arial, 10pt\" /><YDimensionStyle type=\"GarteTo.Ol" +
                "ap.CellStyle\" id=\"25\" ForeColor=\"White\" BackColor=\"CadetBlue\" Font=\"Arial, 8.25pt, sty" +
                "le=Bold\" /><DimensionBorder type=\"GarteTo.Olap.CellBorder\" id=\"26\" HorizontalLineC" +
                "olor=\"DarkGray\" VerticalLineColor=\"DarkGray\" /></StyleSheet></root>";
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
            this.quantitySalesDataColumn.DataType = typeof(System.Double);
            // 
            // unitPriceSalesDataColumn
            // 
            this.unitPriceSalesDataColumn.ColumnName = "UnitPrice";
            this.unitPriceSalesDataColumn.DataType = typeof(System.Double);
            // 
            // factLimitNumericUpDown
            // 
            this.factLimitNumericUpDown.Increment = new System.Decimal(new int[] {
                                                                                     100,
                                                                                     0,
                                                                                     0,
                                                                                     0});
            this.factLimitNumericUpDown.Location = new System.Drawing.Point(96, 16);
            this.factLimitNumericUpDown.Maximum = new System.Decimal(new int[] {
                                                                                   100000,
                                                                                   0,
                                                                                   0,
                                                                                   0});
            this.factLimitNumericUpDown.Name = "factLimitNumericUpDown";
            this.factLimitNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.factLimitNumericUpDown.TabIndex = 1;
            this.factLimitNumericUpDown.Value = new System.Decimal(new int[] {
                                                                                 700,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.factLimitNumericUpDown.ValueChanged += new System.EventHandler(this.ConditionChange);
            // 
            // dimensionStringTextBox
            // 
            this.dimensionStringTextBox.Location = new System.Drawing.Point(96, 16);
            this.dimensionStringTextBox.Name = "dimensionStringTextBox";
            this.dimensionStringTextBox.Size = new System.Drawing.Size(64, 20);
            this.dimensionStringTextBox.TabIndex = 1;
            this.dimensionStringTextBox.Text = "C";
            this.dimensionStringTextBox.TextChanged += new System.EventHandler(this.ConditionChange);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Greater than:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Starting from:";
            // 
            // changeFactStylebutton
            // 
            this.changeFactStylebutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.changeFactStylebutton.Location = new System.Drawing.Point(176, 15);
            this.changeFactStylebutton.Name = "changeFactStylebutton";
            this.changeFactStylebutton.Size = new System.Drawing.Size(88, 23);
            this.changeFactStylebutton.TabIndex = 2;
            this.changeFactStylebutton.Text = "Change style";
            this.changeFactStylebutton.Click += new System.EventHandler(this.changeFactStylebutton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.factLimitNumericUpDown);
            this.groupBox2.Controls.Add(this.changeFactStylebutton);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(272, 48);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fact condition style";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.changeStyleDimensionbutton);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.dimensionStringTextBox);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(288, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 48);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dimension condition style";
            // 
            // changeStyleDimensionbutton
            // 
            this.changeStyleDimensionbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.changeStyleDimensionbutton.Location = new System.Drawing.Point(168, 15);
            this.changeStyleDimensionbutton.Name = "changeStyleDimensionbutton";
            this.changeStyleDimensionbutton.Size = new System.Drawing.Size(88, 23);
            this.changeStyleDimensionbutton.TabIndex = 2;
            this.changeStyleDimensionbutton.Text = "Change style";
            this.changeStyleDimensionbutton.Click += new System.EventHandler(this.changeStyleDimensionbutton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(672, 64);
            this.panel1.TabIndex = 0;
            // 
            // dataCubeGrid1
            // 
            this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataCubeGrid1.Location = new System.Drawing.Point(0, 64);
            this.dataCubeGrid1.Name = "dataCubeGrid1";
            this.dataCubeGrid1.Size = new System.Drawing.Size(672, 304);
            this.dataCubeGrid1.Source = this.salesDataCube;
            this.dataCubeGrid1.TabIndex = 1;
            this.dataCubeGrid1.DrawCell += new GarteTo.Olap.DrawCellEventHandler(this.dataCubeGrid1_DrawCell);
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
            this.oleDbSelectCommand1.CommandText = @"SELECT Categories.CategoryName, Products.ProductName, Suppliers.CompanyName, Suppliers.City, Suppliers.Country, [Order Details].Quantity, [Order Details].UnitPrice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER JOIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Order Details].ProductID = Products.ProductID)";
            this.oleDbSelectCommand1.Connection = this.salesConnection;
            // 
            // northWindDataSet
            // 
            this.northWindDataSet.DataSetName = "NewDataSet";
            this.northWindDataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.northWindDataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                                  this.salesDataTable});
            // 
            // ConditionStyleControl
            // 
            this.Controls.Add(this.dataCubeGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "ConditionStyleControl";
            this.Size = new System.Drawing.Size(672, 368);
            ((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factLimitNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            // The connection string has to be set before Fill, because the adapter's select
            // command runs on this connection.
            salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            salesAdapter.Fill(northWindDataSet, "Sales");

            factCellStyle.Font = new Font(factCellStyle.Font, FontStyle.Bold);
            dimensionCellStyle.Font = new Font(dimensionCellStyle.Font, FontStyle.Italic);

            // The cube was bound to the table while it was still empty, so it is told to rebuild
            // from the rows just filled.
            salesDataCube.RaiseDataCubeChanged();
        }

        /// <summary>
        /// Returns the edited style only when the dialog closes with OK; otherwise it returns the
        /// style it was given. The using block disposes the dialog in both cases.
        /// </summary>
        private CellStyle EditCellStyle(CellStyle cellStyle)
        {
            CellStyle result = cellStyle;
            using (CellStyleEditorForm formCellStyle = new CellStyleEditorForm())
            {
                formCellStyle.CellStyle = cellStyle;
                if (formCellStyle.ShowDialog() == DialogResult.OK)
                {
                    result = formCellStyle.CellStyle;
                }
            }
            return result;
        }

        private void changeFactStylebutton_Click(object sender, System.EventArgs e)
        {
            factCellStyle = EditCellStyle(factCellStyle);
            // The refresh makes DrawCell run again, so the new style shows up in the grid.
            dataCubeGrid1.RefreshDataCubeGrid();
        }

        private void changeStyleDimensionbutton_Click(object sender, System.EventArgs e)
        {
            dimensionCellStyle = EditCellStyle(dimensionCellStyle);
            dataCubeGrid1.RefreshDataCubeGrid();
        }

        private void ConditionChange(object sender, System.EventArgs e)
        {
            dataCubeGrid1.RefreshDataCubeGrid();
        }

        private void dataCubeGrid1_DrawCell(object sender, DrawCellEventArgs e)
        {
            // Cells with no value are left alone. Numeric cells are tested against the limit, and
            // any other value is tested as text against the prefix.
            object value = salesDataCube.GetValueByCell(e.CellInfo);
            if (value != null)
            {
                if (value is double)
                {
                    // The limit is truncated to an int. With a limit of 700, a value of 700.5 gets
                    // the fact style and a value of 700 does not.
                    if ((double)value > (int)factLimitNumericUpDown.Value)
                        e.CellStyle = factCellStyle;
                }
                else if (value.ToString().ToUpper().StartsWith(dimensionStringTextBox.Text.ToUpper()))
                    e.CellStyle = dimensionCellStyle;
            }
        }
    }
}
