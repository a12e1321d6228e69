/*
 * Shows a bar chart, built from the definition in ChartStream, over a six-row in-memory table that
 * is also editable in a grid below it. Two drop-downs set the sort order: one sets the series'
 * SeriesSortingType and the other its SortingType. OnLoad must run in this order: fill and
 * preselect the drop-downs, add the rows, register the table under the name "Table", then rebind.
 * Afterwards, any row change or deletion in the shared table triggers a rebind, so grid edits
 * reach the chart.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace GarteTo.Examples.Charts.DataSources
{
	public class SortingExample : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.ComboBox valuesComboBox;
		private System.Windows.Forms.Label ValuesLabel;
		private System.Windows.Forms.ComboBox seriesSortComboBox;
		private System.Windows.Forms.Label seriesSortLabel;
		private System.Data.DataSet dataSet1;
		/// <summary>
		/// The same table is the grid's DataSource and the chart's data source, so the grid and the
		/// chart always show the same rows.
		/// </summary>
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn argumentColumn;
		/// <summary>
		/// Typed as double, so the integers InitDataSet passes are converted on Rows.Add. Its
		/// default of 0 lets rows added through the grid satisfy the non-null rule.
		/// </summary>
		private System.Data.DataColumn valueColumn;
		/// <summary>
		/// ChartStream names this column in SeriesSplitter="Splitter", so renaming it stops the
		/// series from being split into groups.
		/// </summary>
		private System.Data.DataColumn splitterColumn;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.DataGrid dataGrid1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SortingExample()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null ) components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SortingExample));
			this.topPanel = new System.Windows.Forms.Panel();
			this.valuesComboBox = new System.Windows.Forms.ComboBox();
			this.ValuesLabel = new System.Windows.Forms.Label();
			this.seriesSortComboBox = new System.Windows.Forms.ComboBox();
			this.seriesSortLabel = new System.Windows.Forms.Label();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.splitterColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.topPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.valuesComboBox);
			this.topPanel.Controls.Add(this.ValuesLabel);
			this.topPanel.Controls.Add(this.seriesSortComboBox);
			this.topPanel.Controls.Add(this.seriesSortLabel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(600, 40);
			this.topPanel.TabIndex = 0;
			// 
			// valuesComboBox
			// 
			this.valuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.valuesComboBox.Location = new System.Drawing.Point(280, 8);
			this.valuesComboBox.Name = "valuesComboBox";
			this.valuesComboBox.Size = new System.Drawing.Size(121, 21);
			this.valuesComboBox.TabIndex = 7;
			this.valuesComboBox.SelectedIndexChanged += new System.EventHandler(this.valuesComboBox_SelectedIndexChanged);
			// 
			// ValuesLabel
			// 
			this.ValuesLabel.AutoSize = true;
			this.ValuesLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ValuesLabel.Location = new System.Drawing.Point(216, 8);
			this.ValuesLabel.Name = "ValuesLabel";
			this.ValuesLabel.Size = new System.Drawing.Size(64, 16);
			this.ValuesLabel.TabIndex = 6;
			this.ValuesLabel.Text = "Values sort:";
			// 
			// seriesSortComboBox
			// 
			this.seriesSortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.seriesSortComboBox.Location = new System.Drawing.Point(72, 8);
			this.seriesSortComboBox.Name = "seriesSortComboBox";
			this.seriesSortComboBox.Size = new System.Drawing.Size(121, 21);
			this.seriesSortComboBox.TabIndex = 5;
			this.seriesSortComboBox.SelectedIndexChanged += new System.EventHandler(this.seriesSortComboBox_SelectedIndexChanged);
			// 
			// seriesSortLabel
			// 
			this.seriesSortLabel.AutoSize = true;
			this.seriesSortLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.seriesSortLabel.Location = new System.Drawing.Point(8, 8);
			this.seriesSortLabel.Name = "seriesSortLabel";
			this.seriesSortLabel.Size = new System.Drawing.Size(61, 16);
			this.seriesSortLabel.TabIndex = 4;
			this.seriesSortLabel.Text = "Series sort:";
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Controls.Add(this.pictureBox1);
			this.bottomPanel.Controls.Add(this.splitter2);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(600, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(344, 3);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.PreferredColumnWidth = 65;
			this.dataGrid1.Size = new System.Drawing.Size(256, 165);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																				this.argumentColumn,
																				this.valueColumn,
																				this.splitterColumn});
			this.dataTable1.TableName = "Table1";
			this.dataTable1.RowDeleted += new System.Data.DataRowChangeEventHandler(this.dataTable1_RowChanged);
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
			this.valueColumn.DataType = typeof(System.Double);
			this.valueColumn.DefaultValue = 0;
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
			this.pictureBox1.Location = new System.Drawing.Point(0, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(344, 165);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(0, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(600, 3);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Char" +
				"ts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1875;1037.5\" GridStep=\"50\"" +
				" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"937.5;518" +
				".75\" Margins=\"156.25; 156.25; 312.5; 156.25\" Dock=\"Client\" Size=\"1875;1037.5\" Nam" +
				"e=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
				"tion\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" AutoA" +
				"rgument=\"false\" SeriesSplitter=\"Splitter\" Sort=\"Value\" DataSource=\"Table\"><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\"" +
				" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"Perpetu" +
				"umSoft.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.7" +
				"5;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underlin" +
				"e=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill" +
				" type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"Perpet" +
				"uumSoft.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke t" +
				"ype=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"Perpe" +
				"tuumSoft.Framework.Text.TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultur" +
				"eSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements>" +
				"<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=\"" +
				"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /><Bindings type=\"" +
				"GarteTo.Charts.SeriesBindingCollection\" id=\"19\"><Item type=\"GarteTo.Ch" +
				"arts.SeriesBinding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=\"Value\" /><Item t" +
				"ype=\"GarteTo.Charts.SeriesBinding\" id=\"21\" PropertyName=\"Argument\" SeriesVal" +
				"ueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"22" +
				"\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Mod" +
				"el.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.Ticks" +
				"\" id=\"24\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLe" +
				"ngth=\"11.25\" Name=\"Ticks2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"25\" /></Item><Item type=\"GarteTo.In" +
				"strumentation.Model.ScaleLabels\" id=\"26\" Dock=\"Outside\" Distance=\"22.5\" Name=\"Scale" +
				"Labels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumSof" +
				"t.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGroupSeparator=\"tr" +
				"ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"29\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ScaleTitle\" id=\"30\" Distance=\"78.75\" Name=\"ScaleTitle1\" Text=\"Axis X\" Text" +
				"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Te" +
				"xt.TextFormat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"32\" Underline=\"Off\" Size=\"" +
				"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Item" +
				"></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"34\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" i" +
				"d=\"35\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"36\" />" +
				"</Item><Item type=\"GarteTo.Charts.Axis\" id=\"37\" Direction=\"Y\" MaxValue=\"110%" +
				"\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.ScaleL" +
				"abels\" id=\"39\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-15.625\" Posi" +
				"tion=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"20%\"><Format type=\"Per" +
				"petuumSoft.Framework.Text.TextFormat\" id=\"40\" UseCultureSettings=\"true\" UseGroupSepa" +
				"rator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"41\" " +
				"FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"42\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Ticks\" id=\"43\" Length=\"22.5\" Origin=\"0\" Divisions=\"100\" Distance=" +
				"\"-12.124999999999943\" SubLength=\"11.25\" Name=\"Ticks1\" Step=\"20%\"><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"45\" Distance=\"-" +
				"77.749999999999943\" Name=\"CustomLabels1\" OddLabelsDistance=\"0\"><Format type=\"Perpet" +
				"uumSoft.Framework.Text.TextFormat\" id=\"46\" UseCultureSettings=\"true\" UseGroupSeparat" +
				"or=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" Und" +
				"erline=\"Off\" Size=\"9.75\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"48\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id" +
				"=\"49\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"50\" Text=\"Axis" +
				" Y\" Value=\"105%\" /></Labels></Item></Elements><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"52\" Width=\"1\" /><Arrow type=\"GarteTo.Cha" +
				"rts.SharpAngleAxisArrow\" id=\"53\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.ScaleLabels\" id=\"54\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" UseCultureSettings=\"t" +
				"rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDes" +
				"criptor\" id=\"56\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /></Item><Item type=\"" +
				"GarteTo.Charts.Title\" id=\"58\" Padding=\"62.5; 0; 0; 0\" TextAngle=\"0\" Center=\"93" +
				"7.5;68.25\" Size=\"1875;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Sorting Exampl" +
				"e\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" Underline=\"O" +
				"ff\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /></Item><Ite" +
				"m type=\"GarteTo.Charts.Legend\" id=\"62\" Center=\"138.625;191\" Size=\"277.25;109" +
				"\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Mi" +
				"crosoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"64\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"65\" /></Item></Elements><Fill type=\"GarteTo.Framework." +
				"Drawing.LinearGradientFill\" id=\"66\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush" +
				"\" /><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"67\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"68\" /></Item>" +
				"</Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollectio" +
				"n\" id=\"69\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"70\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCol" +
				"lection\" id=\"71\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 40);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(600, 360);
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.dataTable1});
			// 
			// SortingExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "SortingExample";
			this.Size = new System.Drawing.Size(600, 568);
			this.topPanel.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private void InitDataSet()
		{
			// Columns are Argument, Value, Splitter; the Splitter values split the rows into
			// groups A (4, 7), B (2, 6, 3) and C (7). Calling this twice would duplicate every
			// row.
			dataTable1.Rows.Add(new object[]{"A", 4, "A"});
			dataTable1.Rows.Add(new object[]{"B", 7, "A"});
			dataTable1.Rows.Add(new object[]{"C", 2, "B"});
			dataTable1.Rows.Add(new object[]{"D", 6, "B"});
			dataTable1.Rows.Add(new object[]{"E", 3, "B"});
			dataTable1.Rows.Add(new object[]{"F", 7, "C"});
		}

		/// <summary>
		/// Clearing first means a repeated call replaces the items instead of duplicating them.
		/// </summary>
		private void FillSortComboBox(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			// Items are the enum values themselves, since the handlers cast SelectedItem straight
			// back to SortingType.
			foreach (object enumValue in Enum.GetValues(typeof(GarteTo.Charts.SortingType)))
				comboBox.Items.Add(enumValue);
		}

		protected override void OnLoad(System.EventArgs e) 
		{
			base.OnLoad (e);

			FillSortComboBox(seriesSortComboBox);
			// Setting SelectedItem raises SelectedIndexChanged, so the chosen sort is applied to
			// the series here, before any data is bound.
			seriesSortComboBox.SelectedItem = GarteTo.Charts.SortingType.Descending;

			FillSortComboBox(valuesComboBox);
			valuesComboBox.SelectedItem = GarteTo.Charts.SortingType.Descending;
			
			// Each Rows.Add here raises RowChanged, which resets data sources before the table is
			// registered. That is why an explicit reset follows the registration.
			InitDataSet();
			// The name "Table" must match the DataSource attribute of Series1 in ChartStream, or
			// the series gets no rows.
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(dataTable1, "Table"));
			
			// Rebinds after the rows are added so the chart reads them.
			ResetChartDataSources();
		}

		private GarteTo.Charts.Series GetSeries()
		{
			GarteTo.Charts.Series series = null;

			// Получаем диаграмму.
			GarteTo.Charts.Chart chart = chartViewer1.Chart;

			// "Series1" must match the Name in ChartStream; null is returned if it is absent or no
			// chart is loaded.
			if (chart != null)
				series = chart.GetByName("Series1") as GarteTo.Charts.Series;		
			
			return series;
		}

		/// <summary>
		/// If the chart is not loaded yet, the selection is dropped and never retried; it only
		/// takes effect on the next change.
		/// </summary>
		private void seriesSortComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Получаем серию.
			GarteTo.Charts.Series series = GetSeries();
			
			if (series != null)
				series.SeriesSortingType = (GarteTo.Charts.SortingType) seriesSortComboBox.SelectedItem;	
		}

		private void valuesComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Получаем серию.
			GarteTo.Charts.Series series = GetSeries();
			
			if (series != null)
				series.SortingType = (GarteTo.Charts.SortingType) valuesComboBox.SelectedItem;	
		}

		/// <summary>
		/// Wired to both RowChanged and RowDeleted, so adding, editing or deleting rows in the grid
		/// each rebind the chart.
		/// </summary>
		private void dataTable1_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			ResetChartDataSources();
		}

		private void ResetChartDataSources()
		{
			// Получаем диаграмму.
			GarteTo.Charts.Chart chart = chartViewer1.Chart;

			if (chart != null)
				chart.ResetDataSources();
		}

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
        }
	}
}
