/*
 * A user control that pairs a data grid with an indicator widget, both bound to one table of names
 * and points. Because both controls share the same data source, the indicator's Value follows the
 * Points of the grid's current row. InitializeComponent creates the table's columns, and the
 * constructor then adds six sample rows.
 */
namespace SamplesCenter.Functionality
{
	#region using

	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using GarteTo.Instrumentation.Model;
	using GarteTo.Instrumentation.Serialization;

	#endregion

	public class DataBindingControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.DataGrid dataGrid1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		/// <summary>
		/// The data source for both the grid and the indicator's Value binding.
		/// </summary>
		private System.Data.DataTable sampleDataTable;
		private System.Data.DataColumn nameDataColumn;
		private System.Data.DataColumn pointsDataColumn;
		private System.Data.DataSet sampleDataSet;
		private GroupBox groupBox1;
		private System.Windows.Forms.Splitter splitter1;
	
		private System.ComponentModel.Container components = null;

		public DataBindingControl()
		{
			InitializeComponent();

			// Rows are added only after InitializeComponent has created the columns; each array
			// follows column order Name, Points, with doubles to match Points.
			sampleDataTable.Rows.Add(new object[]{"John", 1d});
			sampleDataTable.Rows.Add(new object[]{"Michael", 23d});
			sampleDataTable.Rows.Add(new object[]{"Serge", 4d});
			sampleDataTable.Rows.Add(new object[]{"Alex", 14d});
			sampleDataTable.Rows.Add(new object[]{"Samuel", 91d});
			sampleDataTable.Rows.Add(new object[]{"Robert", 51d});
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.sampleDataTable = new System.Data.DataTable();
			this.nameDataColumn = new System.Data.DataColumn();
			this.pointsDataColumn = new System.Data.DataColumn();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.sampleDataSet = new System.Data.DataSet();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.sampleDataTable;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Left;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(3, 16);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(292, 353);
			this.dataGrid1.TabIndex = 0;
			// 
			// sampleDataTable
			// 
			this.sampleDataTable.Columns.AddRange(new System.Data.DataColumn[] {
																				   this.nameDataColumn,
																				   this.pointsDataColumn});
			this.sampleDataTable.TableName = "SampleTable";
			// 
			// nameDataColumn
			// 
			this.nameDataColumn.ColumnName = "Name";
			// 
			// pointsDataColumn
			// 
			this.pointsDataColumn.ColumnName = "Points";
			this.pointsDataColumn.DataType = typeof(System.Double);
			this.pointsDataColumn.DefaultValue = ((object)(0));
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sampleDataTable, "Points"));
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.Increment = 1;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size" +
				"=\"993.75;1103.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Joint\" id=\"3\" Center=\"496.875;551.5625\" Margins=\"156.25; 156.2" +
				"5; 156.25; 156.25\" Radius=\"340.625\" TotalAngle=\"360\" Dock=\"Center\" Name=\"Joint1\" " +
				"StartAngle=\"90\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
				"tion\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"" +
				"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Step=\"1\" Valu" +
				"e=\"42.8\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"9\" " +
				"Center=\"496.875;551.5625\" Radius=\"340.625\" Style=\"Inactive\" Name=\"Circle1\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"1" +
				"0\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expr" +
				"ession=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBinding\" id=\"12\" Expression=\"Joint1.Radius\" PropertyName=\"Radius\" " +
				"/></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"13" +
				"\" Size=\"681.25;681.25\" Center=\"496.875;551.5625\" StartAngle=\"90\" Style=\"Active\" S" +
				"weepAngle=\"154.08\" Name=\"Pie1\"><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"14\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBinding\" id=\"15\" Expression=\"Center\" PropertyName=\"Center\" /><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression" +
				"=\"Value &gt; 0\" PropertyName=\"Visible\" /><Item type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBinding\" id=\"17\" Expression=\"Scale1.ValueToPercent(Value)*360\" Prop" +
				"ertyName=\"SweepAngle\" /><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"18\" Expression=\"[Joint1.Radius * 2, Joint1.Radius * 2]\" PropertyName=\"Size" +
				"\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Label" +
				"\" id=\"19\" Size=\"300;150\" Center=\"496.875;551.5625\" Text=\" 42.8%\" Name=\"Label1\"><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" Size=\"16\" Family" +
				"Name=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"21\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"23\" Expression=\"&quot; &quot; &amp; Value &amp; &quot;%&quot;\" PropertyName=\"Te" +
				"xt\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"24\" Ex" +
				"pression=\"Center\" PropertyName=\"Center\" /></Expressions></Item></Elements><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"25" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"26\" /></Item></Elements><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item></Elements><Para" +
				"meters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"28\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"29\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"30\">" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"31\" Name=\"Default\"><Str" +
				"oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft " +
				"Sans Serif\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"34" +
				"\" Name=\"Inactive\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"3" +
				"5\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing." +
				"SphericalFill\" id=\"36\" Delta=\"0.6\" StartColor=\"DarkGray\" Angle=\"225\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Styles.Style\" id=\"37\" Name=\"Active\"><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microsoft S" +
				"ans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"39\" EndC" +
				"olor=\"Red\" Delta=\"0.6\" StartColor=\"DarkRed\" Angle=\"225\" /></Item></Styles></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(295, 16);
			this.indicatorWidget1.Maximum = 100;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(318, 353);
			this.indicatorWidget1.SliderName = "Slider1";
			this.indicatorWidget1.TabIndex = 1;
			this.indicatorWidget1.Value = 42.8;
			// 
			// sampleDataSet
			// 
			this.sampleDataSet.DataSetName = "NewDataSet";
			this.sampleDataSet.Locale = new System.Globalization.CultureInfo("en-US");
			this.sampleDataSet.Tables.AddRange(new System.Data.DataTable[] {
																			   this.sampleDataTable});
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.splitter1,
																								this.indicatorWidget1,
																								this.dataGrid1});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(616, 372);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(295, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 353);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// DataBindingControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "DataBindingControl";
			this.Size = new System.Drawing.Size(616, 372);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sampleDataSet)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
