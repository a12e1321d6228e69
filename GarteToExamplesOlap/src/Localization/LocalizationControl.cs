/*
 * Shows sales rows from a joined database query in an OLAP cube grid and lets the user switch the
 * grid's display language from a list. On load, the list gets a default entry, then one entry per
 * XML localization file in a folder named in the current user's registry. Next the connection
 * string is set, the adapter fills the "Sales" table and the cube is told its data changed.
 * Picking a list entry sets the process-wide current language and refreshes the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Examples.Olap;
using GarteTo.Framework.Localization;
using Microsoft.Win32;
using System.IO; 
using System.Data;
using System.Data.OleDb;

namespace GarteTo.Examples.Olap.Localization {
    public class LocalizationControl : System.Windows.Forms.UserControl {
        private System.Data.DataSet dataSet;
        private System.Data.DataTable sales;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn9;
        private System.Data.OleDb.OleDbDataAdapter salesAdapter;
        private System.Data.OleDb.OleDbCommand selectCommand;
        private System.Data.OleDb.OleDbConnection salesConnection;
        private GarteTo.Olap.DataCube salesDataCube;
        private System.Windows.Forms.Panel panel1;
        private GarteTo.Olap.Windows.Forms.DataCubeGrid dataCubeGrid1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listBox1;
		private System.ComponentModel.Container components = null;

		public LocalizationControl() {
			InitializeComponent();
		}

		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				if ( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// The cube layout string below refers to table columns by name (CategoryName, ProductName,
		/// OrderDate, CompanyName, UnitPrice, Quantity, Discount), so renaming a column here or in
		/// the query also needs the layout updated.
		/// </summary>
		private void InitializeComponent() {
            this.dataSet = new System.Data.DataSet();
            this.sales = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.salesDataCube = new GarteTo.Olap.DataCube();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dataCubeGrid1 = new GarteTo.Olap.Windows.Forms.DataCubeGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
                                                                         this.sales});
            // 
            // sales
            // 
            this.sales.Columns.AddRange(new System.Data.DataColumn[] {
                                                                         this.dataColumn1,
                                                                         this.dataColumn2,
                                                                         this.dataColumn3,
                                                                         this.dataColumn4,
                                                                         this.dataColumn5,
                                                                         this.dataColumn6,
                                                                         this.dataColumn9});
            this.sales.TableName = "Sales";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "CategoryName";
            this.dataColumn1.ColumnName = "CategoryName";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "ProductName";
            this.dataColumn2.ColumnName = "ProductName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Quantity";
            this.dataColumn3.ColumnName = "Quantity";
            this.dataColumn3.DataType = typeof(System.Int16);
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "UnitPrice";
            this.dataColumn4.ColumnName = "UnitPrice";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Discount";
            this.dataColumn5.ColumnName = "Discount";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "CompanyName";
            this.dataColumn6.ColumnName = "CompanyName";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "OrderDate";
            this.dataColumn9.DataType = typeof(System.DateTime);
            // 
            // salesAdapter
            // 
            this.salesAdapter.SelectCommand = this.selectCommand;
            this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                                                                                                   new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("City", "City"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Country", "Country"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Discount", "Discount"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                                                                                                                                                                                                                  new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
            // 
            // selectCommand
            // 
            this.selectCommand.CommandText = @"SELECT Suppliers.CompanyName, Suppliers.City, Suppliers.Country, Categories.CategoryName, [Order Details].UnitPrice, [Order Details].Quantity, [Order Details].Discount, Products.ProductName, Categories.CategoryID, [Order Details].OrderID, [Order Details].ProductID, Products.ProductID AS Expr1, Suppliers.SupplierID, Orders.OrderDate FROM ((((Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID) INNER JOIN Suppliers ON Products.SupplierID = Suppliers.SupplierID) INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID) INNER JOIN Orders ON [Order Details].OrderID = Orders.OrderID)";
            this.selectCommand.Connection = this.salesConnection;
            // 
            // salesDataCube
            // 
            this.salesDataCube.Caption = "Localization";
            this.salesDataCube.DataSource = this.sales;
            this.salesDataCube.Layout = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
                "t.Olap.DataCubeSettings\" id=\"1\" version=\"2\"><DataCubeLayout type=\"GarteTo." +
                "Olap.DataCubeLayout\" id=\"2\"><InactiveFields type=\"GarteTo.Olap.FieldsCol" +
                "lection\" id=\"3\"><Item type=\"GarteTo.Olap.Field\" id=\"4\" Format=\"0.00\" Di" +
                "splayExpression=\"\" Expression=\"Discount\" ShowPercent=\"true\" ShowProgress=\"true\"" +
                " Caption=\"Discount\" /></InactiveFields><YDimensions type=\"GarteTo.Olap.Fi" +
                "eldsCollection\" id=\"5\"><Item type=\"GarteTo.Olap.Field\" id=\"6\" DisplayExp" +
                "ression=\"\" Expression=\"CategoryName\" FieldType=\"DimensionOnly\" Caption=\"Category" +
                "Name\" /><Item type=\"GarteTo.Olap.Field\" id=\"7\" DisplayExpression=\"\" Expre" +
                "ssion=\"ProductName\" Caption=\"ProductName\" /></YDimensions><XDimensions type=\"Pe" +
                "rpetuumSoft.Olap.FieldsCollection\" id=\"8\"><Item type=\"GarteTo.Olap.Field\"" +
                " id=\"9\" DisplayExpression=\"\" Expression=\"OrderDate.Year\" FieldType=\"DimensionOn" +
                "ly\" Caption=\"Year\" /><Item type=\"GarteTo.Olap.Field\" id=\"10\" DisplayExpre" +
                "ssion=\"\" Expression=\"getQuarter(OrderDate)\" Caption=\"Quarter\" /><Item type=\"Perp" +
                "etuumSoft.Olap.Field\" id=\"11\" DisplayExpression=\"\" Expression=\"getMonth(OrderDat" +
                "e)\" Caption=\"Month\" /><Item type=\"GarteTo.Olap.Field\" id=\"12\" DisplayExpr" +
                "ession=\"\" Expression=\"CompanyName\" Caption=\"CompanyName\" /></XDimensions><Facts" +
                " type=\"GarteTo.Olap.FieldsCollection\" id=\"13\"><Item type=\"GarteTo.Ol" +
                "ap.Field\" id=\"14\" Format=\"0.00\" DisplayExpression=\"\" Expression=\"UnitPrice\" Capt" +
                "ion=\"UnitPrice\" /><Item type=\"GarteTo.Olap.Field\" id=\"15\" DisplayExpression" +
                "=\"\" Expression=\"Quantity\" Caption=\"Quantity\" /></Facts></DataCubeLayout><StyleSh" +
                "eet type=\"GarteTo.Olap.StyleSheet\" id=\"16\" Name=\"Gradient 2\"><ActiveCellS" +
                "tyle type=\"GarteTo.Olap.CellStyle\" id=\"17\" BackColor=\"DarkOrange\" /><OddRo" +
                "wFactStyle type=\"GarteTo.Olap.CellStyle\" id=\"18\" /><TotalStyle type=\"Perpe" +
                "tuumSoft.Olap.CellStyle\" id=\"19\" BackColor=\"Tan\" Font=\"Arial, 10pt\" /><EvenRowFa" +
                "ctStyle type=\"GarteTo.Olap.CellStyle\" id=\"20\" BackColor=\"Ivory\" Font=\"Aria" +
                "l, 10pt\" /><FieldCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"21\" BackColo" +
                "r=\"DarkGoldenrod\" Gradient=\"Vertical\" Font=\"Arial, 10pt\" GradientBackColor=\"Saddl" +
                "eBrown\" /><FactBorder type=\"GarteTo.Olap.CellBorder\" id=\"22\" HorizontalLin" +
                "eColor=\"Gainsboro\" VerticalLineColor=\"Gainsboro\" /><MainTotalStyle type=\"Perpetu" +
                "umSoft.Olap.CellStyle\" id=\"23\" BackColor=\"BurlyWood\" Font=\"Arial, 9.75pt, style=B" +
                "old\" /><TableCaptionStyle type=\"GarteTo.Olap.CellStyle\" id=\"24\" BackColor=\"D" +
                "arkGoldenrod\" Font=\"Arial, 9.75pt, style=Bold\" /><XDimensionStyle type=\"PerpetuumS" +
                "oft.Olap.CellStyle\" id=\"25\" ForeColor=\"White\" BackColor=\"Tan\" Gradient=\"Vertical" +
                "\" Font=\"Arial, 10pt\" GradientBackColor=\"Olive\" /><GroupTotalStyle type=\"Perpetuum" +
                "Soft.Olap.CellStyle\" id=\"26\" BackColor=\"NavajoWhite\" Font=\"Arial, 10pt\" /><YDimen" +
                "sionStyle type=\"GarteTo.Olap.CellStyle\" id=\"27\" BackColor=\"Tan\" Gradient=\"Ve" +
                "rtical\" Font=\"Arial, 10pt\" GradientBackColor=\"Olive\" /><DimensionBorder type=\"Perp" +
                "etuumSoft.Olap.CellBorder\" id=\"28\" HorizontalLineColor=\"DarkGray\" VerticalLineColo" +
                "r=\"DarkGray\" /></StyleSheet></root>";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 430);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 430);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Languages";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.Location = new System.Drawing.Point(3, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(130, 407);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // dataCubeGrid1
            // 
            this.dataCubeGrid1.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataCubeGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataCubeGrid1.Location = new System.Drawing.Point(136, 0);
            this.dataCubeGrid1.Name = "dataCubeGrid1";
            this.dataCubeGrid1.Painter = new GarteTo.Olap.Windows.Forms.ProfessionalPainter();
            this.dataCubeGrid1.Size = new System.Drawing.Size(576, 430);
            this.dataCubeGrid1.Source = this.salesDataCube;
            this.dataCubeGrid1.TabIndex = 2;
            // 
            // LocalizationControl
            // 
            this.Controls.Add(this.dataCubeGrid1);
            this.Controls.Add(this.panel1);
            this.Name = "LocalizationControl";
            this.Size = new System.Drawing.Size(712, 430);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void FillLocalizationList() {
            try {
                // The default entry is added before any registry or file access, so it stays
                // listed even when a later step throws and the outer catch ends the scan.
                listBox1.Items.Add( new LocalizationInfo( Language.DefaultLanguage, "Default" ) );
                // OpenSubKey returns null for a missing key, so the next line throws and the outer
                // catch leaves only the default entry.
                RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey( @"Software\Perpetuum Software\Settings\" );
                string localizationFolder = settingsKey.GetValue( @"LocalizationFolder" ).ToString();
                DirectoryInfo directory = new DirectoryInfo( localizationFolder );

                FileInfo[] files = directory.GetFiles( "*.xml" );
                for ( int i = 0; i < files.Length; ++i )
                    try {
                        LocalizationFile localizationFile = new LocalizationFile();
                        localizationFile.Read( files[i].OpenRead() );
                        // Each list entry gets a separate Language that holds only that one file.
                        Language language = new Language();
                        language.AddLocalizationFile( localizationFile );
                        listBox1.Items.Add( new LocalizationInfo( language, localizationFile.Description ) );
                    } catch {
                    }
            } catch {
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad (e);

            // The list is filled before the database work, so languages still appear if the fill
            // below throws.
            FillLocalizationList();

            salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            salesAdapter.Fill(dataSet, "Sales");
            // Raised after Fill so the cube rebuilds from the rows now in the table it uses as its
            // source.
            salesDataCube.RaiseDataCubeChanged();
		}

        /// <summary>
        /// Pairs a language with its display name; ToString returns the name, which is the text the
        /// ListBox shows for each item.
        /// </summary>
        private class LocalizationInfo {
            private string languageName;
            private ILanguage language;

            public LocalizationInfo(ILanguage language, string name) {
                this.language = language;
                this.languageName = name;
            }

            public string LanguageName {
                get {
                    return languageName;
                }
            }

            public ILanguage Language {
                get {
                    return language;
                }
            }

            public override string ToString() {
                return LanguageName;
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedIndex is -1 when nothing is selected, and that case is ignored.
            if ( listBox1.SelectedIndex >= 0 ) {
                Language.CurrentLanguage = (( LocalizationInfo )listBox1.Items[listBox1.SelectedIndex]).Language;
                // The grid is refreshed so its text is redrawn in the newly set language.
                dataCubeGrid1.RefreshDataCubeGrid();
            }
        }
	}
}
