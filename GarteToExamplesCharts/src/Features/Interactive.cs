/*
 * A chart-demo user control fills an in-memory sales table and binds it to a chart, then lets the
 * user inspect the chart by mouse. The chart viewer hit-tests each mouse position: moving the
 * mouse shows the element's type and name in the top label, and clicking loads that element into
 * the property grid. Property edits then repaint the chart. Rows are added only on load, after the
 * designer-built layout is in place.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using  GarteTo.Charts;
using  GarteTo.Charts.Design;
using  GarteTo.Charts.Windows.Forms;

using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.Features
{
	public class Interactive : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		/// <summary>
		/// Only this source is handed to the viewer; its name "Data" matches the series' DataSource
		/// attribute in the chart XML, so renaming one breaks the binding.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.GroupBox panel1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label infoLabel;

		public Interactive()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
				components.Dispose();

			base.Dispose( disposing );
		}
	
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.SalesByYears = new System.Data.DataTable();
			this.Sales = new System.Data.DataColumn();
			this.Date = new System.Data.DataColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1 = new System.Windows.Forms.GroupBox();
			this.infoLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSource = this.SalesByYears;
			this.chartDataSource.DataSourceName = "ChartDataSource";
			// 
			// SalesByYears
			// 
			this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
																				this.Sales,
																				this.Date});
			this.SalesByYears.TableName = "SalesByYears";
			// 
			// Sales
			// 
			this.Sales.ColumnName = "Sales";
			this.Sales.DataType = typeof(System.Double);
			// 
			// Date
			// 
			this.Date.ColumnName = "Date";
			this.Date.DataType = typeof(System.DateTime);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.SalesByYears});
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.SalesByYears;
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.propertyGrid);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 440);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// propertyGrid
			// 
			this.propertyGrid.CommandsVisibleIfAvailable = true;
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid.LargeButtons = false;
			this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid.Location = new System.Drawing.Point(3, 16);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(194, 421);
			this.propertyGrid.TabIndex = 0;
			this.propertyGrid.Text = "PropertyGrid";
			this.propertyGrid.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1225;1087.5\" GridStep" +
				"=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"" +
				"612.5;543.75\" Margins=\"93.75; 31.25; 31.25; 125\" Dock=\"Client\" Size=\"1225;1087.5\"" +
				" Name=\"ChartArea\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
				"ollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1" +
				"\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Data\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"6\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"Perp" +
				"etuumSoft.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=" +
				"\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"Perpe" +
				"tuumSoft.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Fr" +
				"amework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"Perp" +
				"etuumSoft.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=" +
				"\"true\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"17\" Size=\"51.24" +
				"9999999999993;51.249999999999993\" Distance=\"0\" Name=\"ValueMarkers\"><Shape type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.EllipseShape\" id=\"18\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"5\" /><Fill type=\"Perpetu" +
				"umSoft.Framework.Drawing.SolidFill\" id=\"21\" Color=\"128, 255, 128\" /></Item></Eleme" +
				"nts><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"22\" /><Bindings" +
				" type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"23\"><Item type=\"Perpetuum" +
				"Soft.Charts.SeriesBinding\" id=\"24\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><" +
				"Item type=\"GarteTo.Charts.SeriesBinding\" id=\"25\" PropertyName=\"getYear(Date)" +
				"\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.Palet" +
				"teContrast\" id=\"26\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"27\" IsDis" +
				"crete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.Elem" +
				"entCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels" +
				"\" id=\"29\" Padding=\"15.625\" Dock=\"Outside\" Distance=\"15.625\" Name=\"ScaleLabelsX\" Te" +
				"xtRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework" +
				".Text.TextFormat\" id=\"30\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"31\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"32\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Ticks\" id=\"33\" Length=\"46.875\" Origin=\"0\" Distance=\"-31.25\" SubLength=\"25\" Name=\"T" +
				"icksX\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"34\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"35\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ScaleMarks\" id=\"36\" SubMarksSize=\"20;20\" Origin=\"0\" Distance=\"0\" MarksSiz" +
				"e=\"30;30\" Name=\"ScaleMarksX\" SubDivisions=\"1\" Step=\"1\"><Shape type=\"GarteTo.F" +
				"ramework.Drawing.DiamondShape\" id=\"37\" /><Fill type=\"GarteTo.Framework.Drawin" +
				"g.SolidFill\" id=\"38\" Color=\"Lime\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Char" +
				"ts.GridLines\" id=\"40\" Name=\"GridLinesX\"><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo.Frame" +
				"work.Drawing.SimpleStroke\" id=\"42\" Width=\"1\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Model.CustomLabels\" id=\"43\" Dock=\"Outside\" Distance=\"84.1875\" Name=\"Cust" +
				"omLabelsX\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
				"at\" id=\"44\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"45\" FamilyName=\"Microsoft Sans Serif\"" +
				" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"46\" /><Labels type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=" +
				"\"47\"><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"48\" Text=\"Label1\"" +
				" /><Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"49\" Text=\"Label2\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"50\" Text=\"Label3\" /><It" +
				"em type=\"GarteTo.Instrumentation.Model.TextItem\" id=\"51\" Text=\"Label4\" /></Label" +
				"s></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"52\" Padding" +
				"=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextRo" +
				"tationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text" +
				".TextFormat\" id=\"53\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"54\" FamilyName=\"Microsoft San" +
				"s Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBindingCollection\" id=\"55\" /></Item></Elements><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"57\" Width=\"1\" /><Arrow type=\"PerpetuumSo" +
				"ft.Charts.SharpAngleAxisArrow\" id=\"58\" /></Item><Item type=\"GarteTo.Charts.Axi" +
				"s\" id=\"59\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"60\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ScaleLabels\" id=\"61\" Padding=\"15.625\" Origin=\"0\" Dock=" +
				"\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabelsY\" OddLabelsDistance=\"0\" Step=\"100" +
				"\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"62\" UseCultureSetting" +
				"s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpet" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.Ticks\" id=\"65\" Length=\"46.875\" Origin=\"0\" Divi" +
				"sions=\"30\" Distance=\"0\" SubLength=\"25\" Name=\"TicksY\" SubDivisions=\"5\" Step=\"100" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"66\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"67\" W" +
				"idth=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleMarks\" id=\"68" +
				"\" SubMarksSize=\"20;20\" Origin=\"0\" Distance=\"0\" MarksSize=\"30;30\" Name=\"ScaleMarksY" +
				"\" SubDivisions=\"5\" Step=\"100\"><Shape type=\"GarteTo.Framework.Drawing.DiamondS" +
				"hape\" id=\"69\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"70\" Colo" +
				"r=\"Lime\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"71\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomLa" +
				"bels\" id=\"72\" Dock=\"Outside\" Distance=\"-115.0625\" Name=\"CustomLabelsY\" OddLabelsDis" +
				"tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"73\" UseCultur" +
				"eSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Draw" +
				"ing.FontDescriptor\" id=\"74\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"75\" /><Labels" +
				" type=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"76\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.TextItem\" id=\"77\" Text=\"Label1\" /><Item type=" +
				"\"GarteTo.Instrumentation.Model.TextItem\" id=\"78\" Text=\"Label2\" /><Item type=" +
				"\"GarteTo.Instrumentation.Model.TextItem\" id=\"79\" Text=\"Label3\" /><Item type=" +
				"\"GarteTo.Instrumentation.Model.TextItem\" id=\"80\" Text=\"Label4\" /></Labels></" +
				"Item><Item type=\"GarteTo.Charts.GridLines\" id=\"81\" Origin=\"0\" Name=\"GridLine" +
				"sY\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"82\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"83\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scale" +
				"Title\" id=\"84\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2" +
				"\" Text=\"Axis Y\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"" +
				"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"85\" UseCultureSetting" +
				"s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"86\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"87\" /></" +
				"Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"88\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
				"\" id=\"89\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"9" +
				"0\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"91\" Padding=\"62.5; 0; 0; 0" +
				"\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"612.5;68.25\" Size=\"1225;136.5\" Dock" +
				"ingType=\"Top\" Name=\"Title\" Text=\"Title\"><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"92\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Ari" +
				"al\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"93" +
				"\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"94\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"95" +
				"\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemM" +
				"argins=\"10; 10; 10; 10\" Name=\"Legend\" Alignment=\"Near\"><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"96\" FamilyName=\"Microsoft Sans Serif\" /><TextFi" +
				"ll type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"97\" Color=\"Black\" /><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"98\" " +
				"/></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"99\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"100\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Param" +
				"eterCollection\" id=\"101\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradien" +
				"tFill\" id=\"102\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"103\" /><Style" +
				"s type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"104\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												 this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(200, 64);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(392, 376);
			this.chartViewer1.TabIndex = 4;
			this.chartViewer1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartViewer1_MouseMove);
			this.chartViewer1.MouseLeave += new System.EventHandler(this.chartViewer1_MouseLeave);
			this.chartViewer1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartViewer1_MouseDown);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.infoLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.panel1.Location = new System.Drawing.Point(200, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(392, 64);
			this.panel1.TabIndex = 3;
			this.panel1.TabStop = false;
			this.panel1.Text = "Mouse over";
			// 
			// infoLabel
			// 
			this.infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoLabel.Location = new System.Drawing.Point(3, 16);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(386, 45);
			this.infoLabel.TabIndex = 0;
			// 
			// Interactive
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Name = "Interactive";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// The series takes Sales as its value and getYear(Date) as its argument on a discrete X
		/// axis, so rows in the same year share one argument: 2005 has four rows (250, 200, 180,
		/// 70).
		/// </summary>
		private void FillData()
		{
			SalesByYears.Rows.Add(new object[] {50, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add(new object[] {75, new DateTime(2003, 12, 1)});
			
			SalesByYears.Rows.Add(new object[] {80, new DateTime(2004, 3, 1)});
			SalesByYears.Rows.Add(new object[] {110, new DateTime(2004, 4, 1)});
			
			SalesByYears.Rows.Add(new object[] {250, new DateTime(2005, 1, 1)});
			SalesByYears.Rows.Add(new object[] {200, new DateTime(2005, 2, 1)});
			SalesByYears.Rows.Add(new object[] {180, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[] {70, new DateTime(2005, 3, 1)});

			SalesByYears.Rows.Add(new object[] {270, new DateTime(2006, 1, 1)});
			SalesByYears.Rows.Add(new object[] {230, new DateTime(2006, 2, 1)});
			SalesByYears.Rows.Add(new object[] {240, new DateTime(2006, 3, 1)});

			// Reload makes the viewer read the rows just added.
			this.chartViewer1.Reload();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			FillData();
			chartViewer1.Reload();
		}

		/// <summary>
		/// GetElementAt returns null over empty space, which clears the label.
		/// </summary>
		private void chartViewer1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Element el = this.chartViewer1.GetElementAt(e.X, e.Y);
			if (el == null)
			{
				infoLabel.Text = "";
				return;
			}
			infoLabel.Text = string.Format(" X = {0} : Y = {1} \n Element type = '{2}' \n Element name = '{3}'", e.X, e.Y, el.GetType().Name, el.Name);
		}


		/// <summary>
		/// A null hit clears the grid but leaves the previous group title unchanged.
		/// </summary>
		private void chartViewer1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Element el = this.chartViewer1.GetElementAt(e.X, e.Y);
			this.propertyGrid.SelectedObject = el;
			if (el != null) this.groupBox1.Text = string.Format("'{0}' properties", el.Name);
		}

		/// <summary>
		/// The grid edits the chart element itself, so a repaint is enough to show the change.
		/// </summary>
		private void propertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			this.chartViewer1.Invalidate();
		}

		private void chartViewer1_MouseLeave(object sender, System.EventArgs e)
		{
			this.infoLabel.Text = "";
		}
	}
}
