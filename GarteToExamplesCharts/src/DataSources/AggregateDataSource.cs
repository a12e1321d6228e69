/*
 * A Windows Forms example control that shows a chart built from a small two-column DataTable,
 * where one text argument can appear in several rows. The chart's layout comes from the serialized
 * ChartStream set in InitializeComponent, and the bottom panel's DataGrid is bound to the same
 * table. In OnLoad the control adds the rows, registers the table with the viewer, then resets the
 * chart's data sources. After that, every row change or deletion, including edits made in the
 * grid, sends control through ResetChartDataSources. WorksCollection and Worker are a small typed
 * collection and an employee object that owns one.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Data;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>This class represents a collection of the Work instances.</summary>
	public class WorksCollection : System.Collections.CollectionBase
	{
		/// <summary>Initializes a new instance of the WorksCollection class.</summary>
		public WorksCollection()
		{
		}

		/// <summary>Method adding the Work instance to a collection.</summary>
		/// <param name="w">Instance of the Work structure to add to the collection. </param>
		public void Add(Work w)
		{
			// Any object typed as Work is accepted, and adding the same instance twice stores it
			// twice.
			List.Add(w);
		}

		//Class represents a collection of works.
	} //class WorksCollection

	/// <summary>Class represents an employee.</summary>
	public class Worker
	{
		//Name of an employee
		private string name;

		//Collection of works; each work assigned to the Worker instance;
		private WorksCollection works = new WorksCollection();

		/// <summary>Initializes a new instance of the Worker class.</summary>
		/// <param name="name">Name of an employee. </param>
		public Worker(string name)
		{
			// The name is stored as given, with no check for null or empty text.
			this.name = name;
		}

		/// <summary>Name of an employee.</summary>
		/// <value>Gets the instance's name.</value>
		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>All works of the Worker instance.</summary>
		/// <value>Returns the collection of works assigned to the Worker instance., </value>
		public WorksCollection Works
		{
			// The same collection instance is returned on every call, and there is no setter, so
			// works are added through this reference.
			get
			{
				return works;
			}
		}
	} //class Worker

	/// <summary>Example shows how to use standard dataset for aggregation in the chart.</summary>
	public class AggregateDataSource : BaseUserControl
	{
		private ChartViewer chartViewer1;
		private DataSet dataSet1;
		/// <summary>
		/// The grid and the chart share this table, so grid edits reach the chart through its
		/// RowChanged and RowDeleted handlers.
		/// </summary>
		private DataTable dataTable1;
		private DataColumn argumentColumn;
		/// <summary>
		/// The column is typed double, defaults to 0 and rejects DBNull, so the int literals in
		/// InitDataSet are stored as doubles.
		/// </summary>
		private DataColumn valueColumn;
		private Panel bottomPanel;
		private PictureBox pictureBox1;
		private DataGrid dataGrid1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>Initializes a new instance of the AggregateDataSource class.</summary>
		public AggregateDataSource()
		{
			// The table handlers are wired here, before any rows exist; the data itself is added
			// only in OnLoad.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose; the base class is always
			// called.
			if( disposing )
			{
				if(components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AggregateDataSource));
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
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
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(360, 0);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(230, 166);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.argumentColumn,
																			  this.valueColumn});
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
			this.valueColumn.DefaultValue = ((object)(0));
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
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1162" +
				".5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation." +
				"Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" " +
				"id=\"3\" Center=\"925;581.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" " +
				"Size=\"1850;1162.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumen" +
				"tation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Serie" +
				"s\" id=\"5\" Name=\"Series1\" LegendExpression=\"Argument &amp; &quot; = &quot" +
				"; &amp; Value\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSourc" +
				"e=\"Table\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=" +
				"\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width" +
				"=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
				"tion\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=" +
				"\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"GarteTo.Framework" +
				".Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" Famil" +
				"yName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework" +
				".Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing." +
				"SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"PerpetuumSof" +
				"t.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Fram" +
				"ework.Text.TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Val" +
				"ues type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /><Bindings " +
				"type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"19\"><Item type=\"Perpe" +
				"tuumSoft.Charts.SeriesBinding\" id=\"20\" PropertyName=\"Value\" SeriesValueName=" +
				"\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"21\" PropertyNam" +
				"e=\"Argument\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"PerpetuumS" +
				"oft.Charts.PaletteContrast\" id=\"22\" /></Item><Item type=\"GarteTo.Charts." +
				"Axis\" id=\"23\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"24\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.Ticks\" id=\"25\" MinLimit=\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"" +
				"Outside\" Distance=\"0\" SubLength=\"11.25\" Name=\"Ticks2\" SubDivisions=\"1\" Step" +
				"=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"26\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"27\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleLabels\" id=\"28\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" Tex" +
				"tRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Frame" +
				"work.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"tr" +
				"ue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" Fami" +
				"lyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ScaleTitle\" id=\"32\" Padding=\"15.625\" Dock=\"Inside\" Dis" +
				"tance=\"-43.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotat" +
				"ionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Te" +
				"xt.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><F" +
				"ont type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" Underline=\"Of" +
				"f\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"35\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Framew" +
				"ork.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" /><Arrow type=\"GarteTo.Chart" +
				"s.SharpAngleAxisArrow\" id=\"38\" /></Item><Item type=\"GarteTo.Charts.Axis\"" +
				" id=\"39\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"40\"><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"41\" Padding=\"15.625\" " +
				"Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Position=\"Far\" Name=\"ScaleLabe" +
				"ls3\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Tex" +
				"t.TextFormat\" id=\"42\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"43\" FamilyName=\"M" +
				"icrosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"44\" /></Item><Item type=\"GarteTo.Instrument" +
				"ation.Model.Ticks\" id=\"45\" Length=\"22.5\" Origin=\"0\" Divisions=\"100\" Distance=" +
				"\"-12.124999999999943\" SubLength=\"11.25\" Name=\"Ticks1\" SubDivisions=\"2\" Step=" +
				"\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"46\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
				"id=\"47\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scal" +
				"eTitle\" id=\"48\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"Scale" +
				"Title2\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framewo" +
				"rk.Text.TextFormat\" id=\"49\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\"" +
				" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"50\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"51\" /></Item></Elements><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5" +
				"2\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"53\" Width=" +
				"\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"54\" /></Item><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"55\" Distance=\"0\" " +
				"Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework." +
				"Text.TextFormat\" id=\"56\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"57\" FamilyName=\"M" +
				"icrosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"58\" /></Item><Item type=\"GarteTo.Charts.Title\" " +
				"id=\"59\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"92" +
				"5;68.25\" Size=\"1850;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Aggregate Exam" +
				"ple\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"60\" Underli" +
				"ne=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill t" +
				"ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" Color=\"Black\" /><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"62" +
				"\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"63\" DockingStyle=\"Outsid" +
				"e\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10;" +
				" 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"64\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SolidFill\" id=\"65\" Color=\"Black\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"66\" /><" +
				"/Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"67\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"68\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mo" +
				"del.ParameterCollection\" id=\"69\" /><Fill type=\"GarteTo.Framework.Drawing." +
				"LinearGradientFill\" id=\"70\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"71\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\"" +
				" id=\"72\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 400);
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		 this.dataTable1});
			// 
			// AggregateDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Name = "AggregateDataSource";
			this.Size = new System.Drawing.Size(592, 568);
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>Invoke the modal page of chart setup.</summary>
		public override void RunDesigner()
		{
			// Edits made in this designer change the chart definition, including the DataSource
			// name the series looks up.
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Each Add raises RowChanged, so these five rows cause five resets before the table is
		/// registered.
		/// </summary>
		private void InitDataSet()
		{
			// Repeated arguments are deliberate: the chart sums A to 4+2+3 = 9 and B to 7+6 = 13.
			dataTable1.Rows.Add(new object[]{"A", 4});
			dataTable1.Rows.Add(new object[]{"B", 7});
			dataTable1.Rows.Add(new object[]{"A", 2});
			dataTable1.Rows.Add(new object[]{"B", 6});
			dataTable1.Rows.Add(new object[]{"A", 3});
		}

		/// <summary>OnLoad method override. Performs the initialization of the components.</summary>
		/// <param name="e">Event Parameters. </param>
		protected override void OnLoad(EventArgs e)
		{
			// The base Load event fires first, before any data exists.
			base.OnLoad (e);
			InitDataSet();
			// The name "Table" must match the DataSource attribute of Series1 in the chart
			// definition, or the series finds no data.
			chartViewer1.DataSources.Add(new ChartDataSource(dataTable1, "Table"));
			// The rows added before the source was registered raised RowChanged while no source
			// was attached, so the chart is reset once here.
			ResetChartDataSources();
		}

		#region Data source update
		/// <summary>
		/// Any edit, including a newly added row, rebuilds the chart so the sums stay current.
		/// </summary>
		private void dataTable1_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			// RowChanged fires once per added or edited row, so a single grid edit causes a single
			// reset.
			ResetChartDataSources();
		}

		/// <summary>
		/// Deletion raises RowDeleted rather than RowChanged, so it needs its own handler to
		/// redraw.
		/// </summary>
		private void dataTable1_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
		{
			ResetChartDataSources();
		}

		/// <summary>
		/// All three callers go through here, so the null check on the chart is made in one place.
		/// </summary>
		private void ResetChartDataSources()
		{
			Chart chart = chartViewer1.Chart;
			// Chart may be null before a definition is loaded; nothing is reset then.
			if (chart != null)
				chart.ResetDataSources();
		}
		#endregion

	} //class AggregateDataSource
} //namespace GarteTo.Examples.Charts.DataSources 
