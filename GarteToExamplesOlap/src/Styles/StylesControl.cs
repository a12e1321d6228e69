/*
 * A user control that loads sales rows over OLE DB into a DataTable, feeds that table to a
 * DataCube shown in a DataCubeGrid, and lets the user restyle the grid. OnLoad drives the
 * sequence: it fills the Sales table, lists every style sheet from StyleSheet.GetStyles and
 * selects one, builds four painters and checks one radio button, then notifies the cube.
 * Afterwards, the list box handler writes the cube's StyleSheet and refreshes the grid. Each radio
 * button handler writes one of the shared painter fields into the grid's Painter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Olap;
using GarteTo.Olap.Windows.Forms;

namespace GarteTo.Examples.Olap.Styles
{
    /// <summary>
    /// Demo control for switching the sales pivot grid's style sheet and painter; data and
    /// selections are set up in OnLoad.
    /// </summary>
    public class StylesControl : System.Windows.Forms.UserControl
    {


        /// <summary>
        /// Each painter is created once in InitPainter, and the radio handlers reuse these
        /// instances rather than making new ones per click.
        /// </summary>
        private Painter officePainter;
        private Painter xpPainter;
        private Painter smoothPainter;
        private Painter professionalPainter;


        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
        private GarteTo.Olap.DataCube salesDataCube;
        private System.Windows.Forms.ListBox stylesListBox;
        private System.Data.OleDb.OleDbConnection connection;
        private System.Data.DataSet northWindDataSet;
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
        private System.Windows.Forms.RadioButton officePainterRadio;
        private System.Windows.Forms.RadioButton xpPainterRadio;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton profPainterRadioButton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the designer's controls and components; no data is read until OnLoad runs.
        /// </summary>
        public StylesControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call handles the control and
            // its children.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.stylesListBox = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.xpPainterRadio = new System.Windows.Forms.RadioButton();
            this.officePainterRadio = new System.Windows.Forms.RadioButton();
            this.profPainterRadioButton = new System.Windows.Forms.RadioButton();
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 352);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(152, 352);
            this.panel2.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.stylesListBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Styles";
            // 
            // stylesListBox
            // 
            this.stylesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stylesListBox.Location = new System.Drawing.Point(3, 16);
            this.stylesListBox.Name = "stylesListBox";
            this.stylesListBox.Size = new System.Drawing.Size(146, 212);
            this.stylesListBox.TabIndex = 0;
            this.stylesListBox.SelectedIndexChanged += new System.EventHandler(this.stylesListBox_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.xpPainterRadio);
            this.groupBox3.Controls.Add(this.officePainterRadio);
            this.groupBox3.Controls.Add(this.profPainterRadioButton);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(152, 120);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Painter";
            // 
            // radioButton1
            // 
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton1.Location = new System.Drawing.Point(16, 64);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "Smooth painter";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // xpPainterRadio
            // 
            this.xpPainterRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.xpPainterRadio.Location = new System.Drawing.Point(16, 88);
            this.xpPainterRadio.Name = "xpPainterRadio";
            this.xpPainterRadio.TabIndex = 1;
            this.xpPainterRadio.Text = "XP painter";
            this.xpPainterRadio.CheckedChanged += new System.EventHandler(this.xpPainterRadio_CheckedChanged);
            // 
            // officePainterRadio
            // 
            this.officePainterRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.officePainterRadio.Location = new System.Drawing.Point(16, 40);
            this.officePainterRadio.Name = "officePainterRadio";
            this.officePainterRadio.TabIndex = 0;
            this.officePainterRadio.Text = "Office painter";
            this.officePainterRadio.CheckedChanged += new System.EventHandler(this.officePainterRadio_CheckedChanged);
            // 
            // profPainterRadioButton
            // 
            this.profPainterRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.profPainterRadioButton.Location = new System.Drawing.Point(16, 16);
            this.profPainterRadioButton.Name = "profPainterRadioButton";
            this.profPainterRadioButton.Size = new System.Drawing.Size(128, 24);
            this.profPainterRadioButton.TabIndex = 3;
            this.profPainterRadioButton.Text = "Professional painter";
            this.profPainterRadioButton.CheckedChanged += new System.EventHandler(this.profPainterRadioButton_CheckedChanged);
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
                "rice, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID" +
                ", Products.ProductID AS Expr1, Suppliers.SupplierID FROM ([Order Details] INNER " +
                "JOIN ((Categories INNER JOIN Products ON Categories.CategoryID = Products.Catego" +
                "ryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) ON [Ord" +
                "er Details].ProductID = Products.ProductID)";
            this.oleDbSelectCommand1.Connection = this.connection;
            // 
            // salesDataCube
            // 
            this.salesDataCube.Caption = "Sales";
            this.salesDataCube.DataSource = this.salesDataTable;
            this.salesDataCube.Layout = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Olap.DataCubeSettings"" id=""1"" version=""2""><DataCubeLayout type=""GarteTo.Olap.DataCubeLayout"" id=""2""><InactiveFields type=""GarteTo.Olap.FieldsCollection"" id=""3"" /><YDimensions type=""GarteTo.Olap.FieldsCollection"" id=""4""><Item type=""GarteTo.Olap.Field"" id=""5"" DisplayExpression="""" Expression=""CategoryName"" Caption=""CategoryName"" /><Item type=""GarteTo.Olap.Field"" id=""6"" DisplayExpression="""" Expression=""ProductName"" Caption=""ProductName"" /></YDimensions><XDimensions type=""GarteTo.Olap.FieldsCollection"" id=""7""><Item type=""GarteTo.Olap.Field"" id=""8"" DisplayExpression="""" Expression=""Country"" Caption=""Country"" /><Item type=""GarteTo.Olap.Field"" id=""9"" DisplayExpression="""" Expression=""City"" Caption=""City"" /><Item type=""GarteTo.Olap.Field"" id=""10"" DisplayExpression="""" Expression=""CompanyName"" Caption=""CompanyName"" /></XDimensions><Facts type=""GarteTo.Olap.FieldsCollection"" id=""11""><Item type=""GarteTo.Olap.Field"" id=""12"" Format=""0.00"" DisplayExpression="""" Expression=""UnitPrice"" Caption=""UnitPrice"" /><Item type=""GarteTo.Olap.Field"" id=""13"" DisplayExpression="""" Expression=""Quantity"" Caption=""Quantity"" /><Item type=""GarteTo.Olap.Field"" id=""14"" Format=""0.0"" DisplayExpression="""" Expression=""Quantity * UnitPrice"" ShowPercent=""true"" ShowProgress=""true"" Caption=""Sum"" /></Facts></DataCubeLayout><StyleSheet type=""GarteTo.Olap.StyleSheet"" id=""15"" Name=""Professional 3""><ActiveCellStyle type=""GarteTo.Olap.CellStyle"" id=""16"" BackColor=""Teal"" /><OddRowFactStyle type=""GarteTo.Olap.CellStyle"" id=""17"" /><TotalStyle type=""GarteTo.Olap.CellStyle"" id=""18"" BackColor=""MediumTurquoise"" Font=""Arial, 10pt"" /><EvenRowFactStyle type=""GarteTo.Olap.CellStyle"" id=""19"" BackColor=""Azure"" Font=""Arial, 10pt"" /><FieldCaptionStyle type=""GarteTo.Olap.CellStyle"" id=""20"" BackColor=""DarkCyan"" Font=""Arial, 8.25pt, style=Bold"" /><FactBorder type=""GarteTo.Olap.CellBorder"" id=""21"" HorizontalLineColor=""Gainsboro"" VerticalLineColor=""Gainsboro"" /><MainTotalStyle type=""GarteTo.Olap.CellStyle"" id=""22"" BackColor=""Teal"" Font=""Arial, 9.75pt, style=Bold"" /><TableCaptionStyle type=""GarteTo.Olap.CellStyle"" id=""23"" ForeColor=""White"" BackColor=""DarkSlateGray"" Font=""Arial, 9.75pt, style=Bold"" /><XDimensionStyle type=""GarteTo.Olap.CellStyle"" id=""24"" ForeColor=""White"" BackColor=""CadetBlue"" Font=""Arial, 8.25pt, style=Bold"" /><GroupTotalStyle type=""GarteTo.Olap.CellStyle"" id=""25"" BackColor=""PowderBlue"" Font=""Arial, 10pt"" /><YDimensionStyle type=""GarteTo.Olap.CellStyle"" id=""26"" ForeColor=""White"" BackColor=""CadetBlue"" Font=""Arial, 8.25pt, style=Bold"" /><DimensionBorder type=""GarteTo.Olap.CellBorder"" id=""27"" HorizontalLineColor=""DarkGray"" VerticalLineColor=""DarkGray"" /></StyleSheet></root>";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataCubeGrid1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox4.Location = new System.Drawing.Point(152, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 352);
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
            this.dataCubeGrid1.Size = new System.Drawing.Size(394, 333);
            this.dataCubeGrid1.Source = this.salesDataCube;
            this.dataCubeGrid1.TabIndex = 0;
            // 
            // StylesControl
            // 
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.panel1);
            this.Name = "StylesControl";
            this.Size = new System.Drawing.Size(552, 352);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.northWindDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDataTable)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Pairs a display name with a value; ToString returns the name so the list box shows it.
        /// </summary>
        private class NamedValue
        {
            /// <summary>
            /// Both fields are set once in the constructor and never change; name is also what the
            /// list box displays through ToString.
            /// </summary>
            private string name;
            private object value;

            public string Name
            {
                get
                {
                    return name;
                }
            }

            public object Value
            {
                get
                {
                    return value;
                }
            }

            public NamedValue(string name, object value)
            {
                this.name = name;
                this.value = value;
            }

            public override string ToString()
            {
                return name;
            }
        }

        private void InitStyles()
        {
            // Each sheet is wrapped so the list shows its Name, while the selection handler reads
            // the sheet object back through Value.
            foreach (StyleSheet style in GarteTo.Olap.StyleSheet.GetStyles())
            {
                stylesListBox.Items.Add(new NamedValue(style.Name, style));
            }
            // Sorted before selecting, so the highlighted first name is the style that
            // SelectedIndexChanged applies in place of the sheet from the layout. With no styles,
            // index 0 throws.
            stylesListBox.Sorted = true;
            stylesListBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Order matters: the connection string must be set before Fill, and the cube is raised
        /// only after the Sales table holds rows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // OleDbDataAdapter.Fill opens a closed connection itself and closes it again
            // afterwards, so no explicit Open is needed.
            connection.ConnectionString = Utilites.GetNorthWindConnectionString();
            // Passing "Sales" as the source table name puts rows into the existing Sales table,
            // matched by column name. The query's extra ID columns are added under the adapter's
            // default missing-schema action.
            salesAdapter.Fill(northWindDataSet, "Sales");
            InitStyles();
            InitPainter();
            // Called after the rows, style sheet and painter are all in place, so whatever the
            // cube notifies sees the finished state.
            salesDataCube.RaiseDataCubeChanged();
        }

        private void InitPainter()
        {
            // The painters must exist before a radio button is checked, because its handler
            // assigns the field as it stands.
            officePainter = new OfficePainter();
            xpPainter = new XPPainter();
            smoothPainter = new SmoothPainter();
            professionalPainter = new ProfessionalPainter();
            // This fires the handler, replacing the designer's ProfessionalPainter with
            // officePainter.
            officePainterRadio.Checked = true;
        }

        private void stylesListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Needs a selected item; a SelectedIndex of -1 makes the indexer throw.
            salesDataCube.StyleSheet = (stylesListBox.Items[stylesListBox.SelectedIndex] as NamedValue).Value as StyleSheet;
            // The grid is refreshed after the cube's sheet is swapped, so it repaints with the new
            // styles straight away.
            dataCubeGrid1.RefreshDataCubeGrid();
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking; the painter kept is the one whose
        /// handler runs last.
        /// </summary>
        private void officePainterRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            dataCubeGrid1.Painter = officePainter;
        }

        private void xpPainterRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            // Picking XP while Office is checked raises two events: WinForms unchecks Office
            // first, firing its handler, then raises this one. The grid ends up with xpPainter.
            dataCubeGrid1.Painter = xpPainter;
        }

        /// <summary>
        /// radioButton1 is the button captioned "Smooth painter", and its handler assigns the
        /// shared smoothPainter.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            dataCubeGrid1.Painter = smoothPainter;
        }

        private void profPainterRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // This assigns the shared professionalPainter field, not the separate
            // ProfessionalPainter the designer set on the grid. Once InitPainter has replaced that
            // designer instance, this is the only way back to a professional look.
            dataCubeGrid1.Painter = professionalPainter;
        }

    }
}
