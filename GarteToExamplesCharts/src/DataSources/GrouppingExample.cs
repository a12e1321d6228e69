/*
 * Shows a bar chart whose bars come from an editable table, grouped into series by one of its
 * columns. InitializeComponent builds the layout and a three-column table that the grid below the
 * chart displays; OnLoad fills the table and registers it with the chart viewer. Edits or
 * deletions in the grid raise table events that make the chart rebuild from its data sources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Summary description for GrouppingExample.
	/// </summary>
	public class GrouppingExample : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable dataTable1;
		/// <summary>
		/// None of the three columns allows DBNull, and each has a default (an empty string, or
		/// zero for Value), so a row started in the grid is never left with a null cell.
		/// </summary>
		private System.Data.DataColumn argumentColumn;
		private System.Data.DataColumn valueColumn;
		private System.Data.DataColumn splitterColumn;
		private System.Windows.Forms.Panel bottomPanel;
		private PictureBox pictureBox1;
		private DataGrid dataGrid1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The table and chart stay empty until OnLoad runs.
		/// </summary>
		public GrouppingExample()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GrouppingExample));
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.splitterColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// bottomPanel
			// 
			this.bottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Controls.Add(this.pictureBox1);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(592, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.AllowNavigation = false;
			this.dataGrid1.AllowSorting = false;
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(360, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.PreferredColumnWidth = 55;
			this.dataGrid1.Size = new System.Drawing.Size(230, 166);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.argumentColumn,
																			  this.valueColumn,
																			  this.splitterColumn});
			this.dataTable1.TableName = "Table1";
			this.dataTable1.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowDeleted);
			this.dataTable1.RowChanged += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowChanged);
			// 
			// argumentColumn
			// 
			this.argumentColumn.AllowDBNull = false;
			this.argumentColumn.ColumnName = "Argument";
			this.argumentColumn.DefaultValue = "";
			// 
			// valueColumn
			// 
			this.valueColumn.AllowDBNull = false;
			this.valueColumn.ColumnName = "Value";
			this.valueColumn.DataType = typeof(double);
			this.valueColumn.DefaultValue = ((Object)(0));
			// 
			// splitterColumn
			// 
			this.splitterColumn.AllowDBNull = false;
			this.splitterColumn.ColumnName = "Splitter";
			this.splitterColumn.DefaultValue = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(360, 166);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 400);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// chartViewer1
			// 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
                "ft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1840.625;1162.5\"" +
                " GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
                "ementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cente" +
                "r=\"920.3125;581.25\" Margins=\"156.25; 156.25; 312.5; 156.25\" Dock=\"Client\" Size=\"18" +
                "40.625;1162.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Mode" +
                "l.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=" +
                "\"Series1\" SeriesSortingType=\"Ascending\" AutoArgument=\"false\" SeriesSplitter=\"Split" +
                "ter\" DataSource=\"Table\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
                "ressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.BarSeriesView" +
                "\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=" +
                "\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
                " id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=" +
                "\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDe" +
                "scriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft San" +
                "s Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"1" +
                "2\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Blac" +
                "k\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /" +
                "><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" FormatMask=\"### " +
                "### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom" +
                "\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"" +
                "17\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\"" +
                " /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"19\"><Item type" +
                "=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=" +
                "\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"21\" PropertyName=\"Arg" +
                "ument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Char" +
                "ts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrum" +
                "entation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation" +
                ".Model.Ticks\" id=\"24\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=" +
                "\"0\" SubLength=\"11.25\" Name=\"Ticks2\" Step=\"2\"><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"25\" /></Item><Item type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ScaleLabels\" id=\"26\" Dock=\"Outside\" Distance=\"22.5\" Name=\"S" +
                "caleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumS" +
                "oft.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGroupSeparator=" +
                "\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" FamilyName" +
                "=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"29\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ScaleTitle\" id=\"30\" Distance=\"78.75\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextRotationM" +
                "ode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFor" +
                "mat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
                "umSoft.Framework.Drawing.FontDescriptor\" id=\"32\" Underline=\"Off\" Size=\"11.25\" Bold=\"Of" +
                "f\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Item></Elements><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" " +
                "/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /><Ar" +
                "row type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"36\" /></Item><Item type=\"Perpe" +
                "tuumSoft.Charts.Axis\" id=\"37\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10" +
                "%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"38\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"39\" Padding=\"15.625\"" +
                " Origin=\"0\" Dock=\"Outside\" Distance=\"-15.625\" Position=\"Far\" Name=\"ScaleLabels3\" Odd" +
                "LabelsDistance=\"0\" Step=\"20%\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
                "\" id=\"40\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumS" +
                "oft.Framework.Drawing.FontDescriptor\" id=\"41\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42" +
                "\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"43\" Length=\"22.5" +
                "\" Origin=\"0\" Divisions=\"100\" Distance=\"-12.124999999999943\" SubLength=\"11.25\" Name=\"T" +
                "icks1\" Step=\"20%\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"44\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomL" +
                "abels\" id=\"45\" Distance=\"-77.749999999999943\" Name=\"CustomLabels1\" OddLabelsDistance=" +
                "\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"46\" UseCultureSettings" +
                "=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDes" +
                "criptor\" id=\"47\" Underline=\"Off\" Size=\"9.75\" Bold=\"Off\" FamilyName=\"Microsoft Sans Se" +
                "rif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "ndingCollection\" id=\"48\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemC" +
                "ollection\" id=\"49\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"50\" T" +
                "ext=\"Axis Y\" Value=\"105%\" /></Labels></Item></Elements><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"PerpetuumS" +
                "oft.Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"GarteTo.Cha" +
                "rts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
                "del.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format" +
                " type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" UseCultureSettings=\"true\" Use" +
                "GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
                "\"56\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"57\" /></Item><Item type=\"GarteTo.Char" +
                "ts.Title\" id=\"58\" Padding=\"62.5; 0; 0; 0\" TextAngle=\"0\" Center=\"920.3125;68.25\" Size=" +
                "\"1840.625;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Grouping Example\"><Font type=" +
                "\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"Off\" Size=\"15.75" +
                "\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framewo" +
                "rk.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item><Item type=\"PerpetuumSof" +
                "t.Charts.Legend\" id=\"62\" Center=\"138.625;191\" Size=\"277.25;109\" DockingType=\"Left" +
                "\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"PerpetuumS" +
                "oft.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Te" +
                "xtFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"64\" Color=\"Black\" /><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /" +
                "></Item></Elements><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=" +
                "\"66\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Palette type=\"GarteTo.C" +
                "harts.PaletteContrast\" id=\"67\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"68\" /></Item></Elements><Parameters type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ParameterCollection\" id=\"69\" /><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"70\" /><Styles type=\"Perpet" +
                "uumSoft.Instrumentation.Styles.StyleCollection\" id=\"71\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(3, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(589, 400);
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// GrouppingExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.bottomPanel);
			this.Name = "GrouppingExample";
			this.Size = new System.Drawing.Size(592, 568);
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Forwards to chartViewer1, so the base control's designer request acts on this control's
        /// chart.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

		private void InitDataSet()
		{
			// Each row's third value goes to the Splitter column, which the series in ChartStream
			// names as its SeriesSplitter. These six rows therefore give three bar series: "A"
			// holds A and B, "B" holds C, D and E, and "C" holds F.
			dataTable1.Rows.Add(new object[] { "A", 4, "A" });
			// Every Rows.Add raises RowChanged, so the chart reset also runs once per added row.
			dataTable1.Rows.Add(new object[] { "B", 7, "A"});
			dataTable1.Rows.Add(new object[] { "C", 2, "B"});
			dataTable1.Rows.Add(new object[] { "D", 6, "B"});
			dataTable1.Rows.Add(new object[] { "E", 3, "B"});
			dataTable1.Rows.Add(new object[] { "F", 7, "C"});
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			InitDataSet();

			// The name "Table" must match DataSource="Table" in ChartStream, or the series finds
			// no data.
			chartViewer1.DataSources.Add(new ChartDataSource(dataTable1, "Table"));

            // This reset covers all the rows added above, since those were added before this data
            // source was registered.
            ResetChartDataSources();
		}

		/// <summary>
		/// Fires for rows added or edited in the grid as well as those added by InitDataSet,
		/// keeping the bars in step with the table.
		/// </summary>
		private void dataTable1_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			ResetChartDataSources();
		}

		private void dataTable1_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
		{
			// Deleting a row raises RowDeleted rather than RowChanged, so the chart needs this
			// handler too.
			ResetChartDataSources();
		}

		private void ResetChartDataSources()
		{
			Chart chart = chartViewer1.Chart;
			// Chart can be null, so the reset is skipped when there is no chart.
			if (chart != null)
				chart.ResetDataSources();
		}

	}
}
