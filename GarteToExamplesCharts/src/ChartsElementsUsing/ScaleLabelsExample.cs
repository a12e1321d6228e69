/*
 * A Windows Forms control that shows a bar chart of sales by year and a panel for editing the
 * scale labels of either the X or the Y axis. OnLoad fills the table, reloads the viewer, fills
 * the option lists and copies the chosen labels into the controls. After that, a change to any
 * edit control calls UpdateChart, which writes the control values into the labels and reloads the
 * viewer. Switching the radio buttons calls UpdateControl, which reads the other labels back into
 * the controls. Both paths share the updateChart flag.
 */
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;
using System;
using System.Windows.Forms;
using BaseUserControl = GarteTo.Examples.Charts.BaseUserControl;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class ScaleLabelsExample : BaseUserControl
	{
		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		/// <summary>
		/// The series binds Sales to its values and getYear(Date) to its arguments, so rows from
		/// the same year share one argument.
		/// </summary>
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		/// <summary>
		/// Named "Data", which matches the DataSource of the series in the chart stream; this is
		/// the source added to the viewer.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.GroupBox groupBox1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.ComboBox dockComboBox;
		private System.Windows.Forms.ComboBox minLimitComboBox;
		private System.Windows.Forms.ComboBox maxLimitComboBox;
		private System.Windows.Forms.RadioButton XScaleRadioButton;
		private System.Windows.Forms.RadioButton yScaleRadioButton;
		private System.Windows.Forms.ComboBox originComboBox;
		/// <summary>
		/// Range 0 to 500 in steps of 10. UpdateControl copies OddLabelsDistance in here, so that
		/// value must fit the range.
		/// </summary>
		private System.Windows.Forms.NumericUpDown oddLabelNumericUpDown;
		/// <summary>
		/// Range -500 to 500. The Y labels start with Padding 15.625, which fits.
		/// </summary>
		private System.Windows.Forms.NumericUpDown padingNumericUpDown;
		private System.Windows.Forms.ComboBox textAngleComboBox;
		private System.Windows.Forms.ComboBox stepComboBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label divisionsLabel;
		/// <summary>
		/// Range 1 to 50, and UpdateChart casts the value straight to the int Divisions.
		/// </summary>
		private System.Windows.Forms.NumericUpDown divisionsNumericUpDown;
		private System.Windows.Forms.CheckBox useRoundValuesCheckBox;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Stays false until the first UpdateControl finishes, and is cleared while controls are
		/// refilled, so change events raised by filling them do not write back into the chart.
		/// </summary>
		bool updateChart;

		public ScaleLabelsExample()
		{
			InitializeComponent();
		}

		/// <summary>
		/// components owns both ChartDataSource objects created with it, so disposing it releases
		/// them too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Event wiring is shared. The text-angle box uses the dock handler, the padding box uses
		/// the odd-labels handler, and the min, origin and step boxes use the max-limit handler.
		/// </summary>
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
			this.useRoundValuesCheckBox = new System.Windows.Forms.CheckBox();
			this.divisionsLabel = new System.Windows.Forms.Label();
			this.divisionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.stepComboBox = new System.Windows.Forms.ComboBox();
			this.textAngleComboBox = new System.Windows.Forms.ComboBox();
			this.padingNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.oddLabelNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.originComboBox = new System.Windows.Forms.ComboBox();
			this.maxLimitComboBox = new System.Windows.Forms.ComboBox();
			this.minLimitComboBox = new System.Windows.Forms.ComboBox();
			this.dockComboBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.yScaleRadioButton = new System.Windows.Forms.RadioButton();
			this.XScaleRadioButton = new System.Windows.Forms.RadioButton();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.divisionsNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.padingNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oddLabelNumericUpDown)).BeginInit();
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
			this.Sales.DataType = typeof(double);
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
			this.groupBox1.Controls.Add(this.useRoundValuesCheckBox);
			this.groupBox1.Controls.Add(this.divisionsLabel);
			this.groupBox1.Controls.Add(this.divisionsNumericUpDown);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.stepComboBox);
			this.groupBox1.Controls.Add(this.textAngleComboBox);
			this.groupBox1.Controls.Add(this.padingNumericUpDown);
			this.groupBox1.Controls.Add(this.oddLabelNumericUpDown);
			this.groupBox1.Controls.Add(this.originComboBox);
			this.groupBox1.Controls.Add(this.maxLimitComboBox);
			this.groupBox1.Controls.Add(this.minLimitComboBox);
			this.groupBox1.Controls.Add(this.dockComboBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.yScaleRadioButton);
			this.groupBox1.Controls.Add(this.XScaleRadioButton);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(968, 152);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Scale labels settings";
			// 
			// useRoundValuesCheckBox
			// 
			this.useRoundValuesCheckBox.Location = new System.Drawing.Point(648, 112);
			this.useRoundValuesCheckBox.Name = "useRoundValuesCheckBox";
			this.useRoundValuesCheckBox.Size = new System.Drawing.Size(112, 16);
			this.useRoundValuesCheckBox.TabIndex = 20;
			this.useRoundValuesCheckBox.Text = "UseRoundValues";
			this.useRoundValuesCheckBox.CheckedChanged += new System.EventHandler(this.useRoundValuesCheckBox_CheckedChanged);
			// 
			// divisionsLabel
			// 
			this.divisionsLabel.Location = new System.Drawing.Point(432, 112);
			this.divisionsLabel.Name = "divisionsLabel";
			this.divisionsLabel.Size = new System.Drawing.Size(56, 23);
			this.divisionsLabel.TabIndex = 19;
			this.divisionsLabel.Text = "Divisions";
			// 
			// divisionsNumericUpDown
			// 
			this.divisionsNumericUpDown.Location = new System.Drawing.Point(496, 112);
			this.divisionsNumericUpDown.Maximum = new System.Decimal(new int[] {
																				   50,
																				   0,
																				   0,
																				   0});
			this.divisionsNumericUpDown.Minimum = new System.Decimal(new int[] {
																				   1,
																				   0,
																				   0,
																				   0});
			this.divisionsNumericUpDown.Name = "divisionsNumericUpDown";
			this.divisionsNumericUpDown.Size = new System.Drawing.Size(136, 20);
			this.divisionsNumericUpDown.TabIndex = 18;
			this.divisionsNumericUpDown.Value = new System.Decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.divisionsNumericUpDown.ValueChanged += new System.EventHandler(this.divisionsNumericUpDown_ValueChanged);
			// 
			// label8
			// 
			this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label8.Location = new System.Drawing.Point(216, 80);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 32);
			this.label8.TabIndex = 10;
			this.label8.Text = "Odd labels distance";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Location = new System.Drawing.Point(216, 120);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 16);
			this.label7.TabIndex = 12;
			this.label7.Text = "Origin";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(8, 112);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 23);
			this.label6.TabIndex = 6;
			this.label6.Text = "Text angle";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(224, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 23);
			this.label5.TabIndex = 8;
			this.label5.Text = "Step";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(432, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.TabIndex = 16;
			this.label4.Text = "Padding";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(8, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 23);
			this.label3.TabIndex = 2;
			this.label3.Text = "Max limit";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(8, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 23);
			this.label2.TabIndex = 4;
			this.label2.Text = "Min limit";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// stepComboBox
			// 
			this.stepComboBox.Location = new System.Drawing.Point(288, 48);
			this.stepComboBox.Name = "stepComboBox";
			this.stepComboBox.Size = new System.Drawing.Size(136, 21);
			this.stepComboBox.TabIndex = 9;
			this.stepComboBox.TextChanged += new System.EventHandler(this.maxLimitComboBox_TextChanged);
			// 
			// textAngleComboBox
			// 
			this.textAngleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textAngleComboBox.Location = new System.Drawing.Point(72, 112);
			this.textAngleComboBox.Name = "textAngleComboBox";
			this.textAngleComboBox.Size = new System.Drawing.Size(136, 21);
			this.textAngleComboBox.TabIndex = 7;
			this.textAngleComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
			// 
			// padingNumericUpDown
			// 
			this.padingNumericUpDown.Increment = new System.Decimal(new int[] {
																				  10,
																				  0,
																				  0,
																				  0});
			this.padingNumericUpDown.Location = new System.Drawing.Point(496, 80);
			this.padingNumericUpDown.Maximum = new System.Decimal(new int[] {
																				500,
																				0,
																				0,
																				0});
			this.padingNumericUpDown.Minimum = new System.Decimal(new int[] {
																				500,
																				0,
																				0,
																				-2147483648});
			this.padingNumericUpDown.Name = "padingNumericUpDown";
			this.padingNumericUpDown.Size = new System.Drawing.Size(136, 20);
			this.padingNumericUpDown.TabIndex = 17;
			this.padingNumericUpDown.ValueChanged += new System.EventHandler(this.oddLabelNumericUpDown_ValueChanged);
			// 
			// oddLabelNumericUpDown
			// 
			this.oddLabelNumericUpDown.Increment = new System.Decimal(new int[] {
																					10,
																					0,
																					0,
																					0});
			this.oddLabelNumericUpDown.Location = new System.Drawing.Point(288, 80);
			this.oddLabelNumericUpDown.Maximum = new System.Decimal(new int[] {
																				  500,
																				  0,
																				  0,
																				  0});
			this.oddLabelNumericUpDown.Name = "oddLabelNumericUpDown";
			this.oddLabelNumericUpDown.Size = new System.Drawing.Size(136, 20);
			this.oddLabelNumericUpDown.TabIndex = 11;
			this.oddLabelNumericUpDown.ValueChanged += new System.EventHandler(this.oddLabelNumericUpDown_ValueChanged);
			// 
			// originComboBox
			// 
			this.originComboBox.Location = new System.Drawing.Point(288, 112);
			this.originComboBox.Name = "originComboBox";
			this.originComboBox.Size = new System.Drawing.Size(136, 21);
			this.originComboBox.TabIndex = 13;
			this.originComboBox.TextChanged += new System.EventHandler(this.maxLimitComboBox_TextChanged);
			// 
			// maxLimitComboBox
			// 
			this.maxLimitComboBox.Location = new System.Drawing.Point(72, 48);
			this.maxLimitComboBox.Name = "maxLimitComboBox";
			this.maxLimitComboBox.Size = new System.Drawing.Size(136, 21);
			this.maxLimitComboBox.TabIndex = 3;
			this.maxLimitComboBox.TextChanged += new System.EventHandler(this.maxLimitComboBox_TextChanged);
			// 
			// minLimitComboBox
			// 
			this.minLimitComboBox.Location = new System.Drawing.Point(72, 80);
			this.minLimitComboBox.Name = "minLimitComboBox";
			this.minLimitComboBox.Size = new System.Drawing.Size(136, 21);
			this.minLimitComboBox.TabIndex = 5;
			this.minLimitComboBox.TextChanged += new System.EventHandler(this.maxLimitComboBox_TextChanged);
			// 
			// dockComboBox
			// 
			this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dockComboBox.Location = new System.Drawing.Point(496, 48);
			this.dockComboBox.Name = "dockComboBox";
			this.dockComboBox.Size = new System.Drawing.Size(136, 21);
			this.dockComboBox.TabIndex = 15;
			this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(432, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 23);
			this.label1.TabIndex = 14;
			this.label1.Text = "Dock";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// yScaleRadioButton
			// 
			this.yScaleRadioButton.Checked = true;
			this.yScaleRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.yScaleRadioButton.Location = new System.Drawing.Point(160, 8);
			this.yScaleRadioButton.Name = "yScaleRadioButton";
			this.yScaleRadioButton.Size = new System.Drawing.Size(96, 32);
			this.yScaleRadioButton.TabIndex = 1;
			this.yScaleRadioButton.TabStop = true;
			this.yScaleRadioButton.Text = "Y Scale";
			this.yScaleRadioButton.CheckedChanged += new System.EventHandler(this.XScaleRadioButton_CheckedChanged);
			// 
			// XScaleRadioButton
			// 
			this.XScaleRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.XScaleRadioButton.Location = new System.Drawing.Point(16, 16);
			this.XScaleRadioButton.Name = "XScaleRadioButton";
			this.XScaleRadioButton.TabIndex = 0;
			this.XScaleRadioButton.Text = "X Scale";
			this.XScaleRadioButton.CheckedChanged += new System.EventHandler(this.XScaleRadioButton_CheckedChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"3025;812.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1512.5;406.25\" Dock=\"Client\" Size=\"3025;812.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Data\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"17\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"18\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"19\" PropertyName=\"Sales\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"getYear(Date)\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"21\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"24\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLabelsX\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"28\" Dock=\"Inside\" Distance=\"-27.500000000000004\" Name=\"ScaleTitle1\" Text=\"Years\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"35\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"36\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"37\" UseRoundValues=\"true\" Origin=\"0\" Dock=\"Center\" Distance=\"0\" Name=\"ScaleLabelsY\" Padding=\"15.625\" OddLabelsDistance=\"120\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"41\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"42\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"43\" Portion=\"0.30048076923076922\" Color=\"Lime\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"44\" Portion=\"0.701923076923077\" Color=\"Blue\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"45\" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"46\" Length=\"19.375\" Distance=\"0\" Origin=\"0\" Name=\"Ticks1\" Step=\"100\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"48\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"49\" Origin=\"105%\" Dock=\"Center\" Distance=\"0\" Name=\"ScaleTitle2\" Text=\"Sales\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"50\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"51\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"52\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"55\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"56\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"57\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"58\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"60\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1512.5;102\" Margins=\"0; 62.5; 0; 0\" Size=\"3025;204\" DockingType=\"Top\" Name=\"Title1\" Text=\"Sales by years\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"61\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"62\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"64\" DockingStyle=\"Outside\" Center=\"50;254\" BadgeIndent=\"0\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"65\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"66\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"68\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"69\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"70\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"71\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"73\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																												 this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 152);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(968, 288);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			// 
			// ScaleLabelsExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.groupBox1);
			this.Name = "ScaleLabelsExample";
			this.Size = new System.Drawing.Size(968, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.divisionsNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.padingNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oddLabelNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}


		/// <summary>
		/// Hands editing to the viewer's own chart designer.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Eleven rows from 2003 to 2006. Through getYear, 2003 gets two rows (50 and 75) and
			// 2005 gets four.
			SalesByYears.Rows.Add(new object[]{50d, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add(new object[]{75d, new DateTime(2003, 12, 1)});
			SalesByYears.Rows.Add(new object[]{80d, new DateTime(2004, 3, 1)});
			SalesByYears.Rows.Add(new object[]{110d, new DateTime(2004, 4, 1)});
			SalesByYears.Rows.Add(new object[]{250d, new DateTime(2005, 1, 1)});
			SalesByYears.Rows.Add(new object[]{200d, new DateTime(2005, 2, 1)});
			SalesByYears.Rows.Add(new object[]{180d, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[]{70d, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[]{270d, new DateTime(2006, 1, 1)});
			SalesByYears.Rows.Add(new object[]{230d, new DateTime(2006, 2, 1)});
			SalesByYears.Rows.Add(new object[]{240d, new DateTime(2006, 3, 1)});

			// Rows must be added before Reload so the chart binds to them. InitEditor must fill
			// the lists before UpdateControl looks up indexes in them.
			chartViewer1.Reload();
			InitEditor();
			UpdateControl();
	
			// Called last, so Load subscribers see the chart and controls already filled.
			base.OnLoad (e);
		}

		private void InitEditor()
		{
			// Items are the boxed enum values, so both the cast in UpdateChart and IndexOf in
			// UpdateControl work on them.
			this.dockComboBox.Items.AddRange(GetEnumValues(typeof(ScaleDocking)));
			this.minLimitComboBox.Items.AddRange(GetSmartValues());
			this.maxLimitComboBox.Items.AddRange(GetSmartValues());
			this.originComboBox.Items.AddRange(GetSmartValues());
			this.stepComboBox.Items.AddRange(GetSmartValues());
			// The d suffix is needed. A boxed int would never equal the double TextAngle in
			// IndexOf, and the (double) unboxing in UpdateChart would throw.
			this.textAngleComboBox.Items.Add(0d);
			this.textAngleComboBox.Items.Add(90d);
			this.textAngleComboBox.Items.Add(180d);
			this.textAngleComboBox.Items.Add(270d);
		}

		private object[] GetSmartValues()
		{
			// The combo boxes stay editable, so users can type other values. Each text is passed
			// to SmartValue.Parse.
			return new object[]{"Auto", "0", "0%", "100%"};
		}

		private object[] GetEnumValues(Type enumType) 
		{
			// The typed enum array cannot be cast to object[], so the values are copied one by one
			// for AddRange.
			Array values = Enum.GetValues(enumType);
			object[] items = new object[values.Length];
			for(int i = 0; i < values.Length; i++)
			{
				items[i] = values.GetValue(i);
			}
			return items;
		}

		void UpdateChart()
		{
			ScaleLabels labels = GetScaleLabels();
			// Does nothing before the first UpdateControl, while controls are being refilled, and
			// when no labels match the name.
			if (labels != null && updateChart)
			{
				bool failed = false;
				try
				{
					labels.Dock = (ScaleDocking)dockComboBox.Items[dockComboBox.SelectedIndex];
					// Blank text leaves the current value unchanged.
					if (minLimitComboBox.Text.Trim().Length > 0)
						labels.MinLimit = SmartValue.Parse(minLimitComboBox.Text);
					if (maxLimitComboBox.Text.Trim().Length > 0)
						labels.MaxLimit = SmartValue.Parse(maxLimitComboBox.Text);
					// Numeric boxes always hold a value, so these assignments need no blank check.
					labels.OddLabelsDistance = (double)oddLabelNumericUpDown.Value;
					if (originComboBox.Text.Trim().Length > 0)
						labels.Origin = SmartValue.Parse(originComboBox.Text);
					labels.Padding = (double)padingNumericUpDown.Value;
					if (stepComboBox.Text.Trim().Length > 0)
						labels.Step = SmartValue.Parse(stepComboBox.Text);
					if (textAngleComboBox.SelectedIndex >= 0)
						labels.TextAngle = (double)(textAngleComboBox.Items[textAngleComboBox.SelectedIndex]);
					labels.Divisions = (int)divisionsNumericUpDown.Value;
					labels.UseRoundValues = useRoundValuesCheckBox.Checked;
				}
				catch(Exception ex)
				{
					// Reports the first failing assignment, for example text SmartValue.Parse
					// rejects. The remaining assignments are skipped.
					MessageBox.Show(ex.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
					failed = true;
				}
				// Reload runs even after an exception; the controls are then refilled so they show what the labels really hold.
				// Assignments before the failing one stay applied; the rest keep their old values.
				chartViewer1.Reload();
				if (failed)
					UpdateControl();
			}
		}

		void UpdateControl()
		{
			ScaleLabels labels = GetScaleLabels();
			if (labels != null)
			{
				// Without this guard, each assignment below would fire its change handler and push
				// half-restored values into the labels.
				updateChart = false;
				this.dockComboBox.SelectedIndex =
					dockComboBox.Items.IndexOf(labels.Dock);
				this.minLimitComboBox.Text = labels.MinLimit.ToString();
				this.maxLimitComboBox.Text = labels.MaxLimit.ToString();
				this.oddLabelNumericUpDown.Value = (decimal)labels.OddLabelsDistance;
				this.originComboBox.Text = labels.Origin.ToString();
				this.padingNumericUpDown.Value = (decimal)labels.Padding;
				this.stepComboBox.Text = labels.Step.ToString();
				// Matches only when the angle is exactly 0, 90, 180 or 270, because the items are
				// boxed doubles. Any other angle leaves no selection.
				this.textAngleComboBox.SelectedIndex = 
					textAngleComboBox.Items.IndexOf(labels.TextAngle);
				// The int converts to decimal implicitly, but it must lie within 1 to 50.
				this.divisionsNumericUpDown.Value = labels.Divisions;
				this.useRoundValuesCheckBox.Checked = labels.UseRoundValues;
				// Set last, so later user edits reach the chart again.
				updateChart = true;
			}
		}

		ScaleLabels GetScaleLabels()
		{
			// Names must match the ScaleLabels elements in the chart stream. Any other name gives
			// null, and both callers then do nothing.
			string name = (yScaleRadioButton.Checked) ?
				"ScaleLabelsY" : "ScaleLabelsX";
			return chartViewer1.Chart.GetByName(name) as ScaleLabels;
		}

		private void dockComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Also handles the text-angle box.
			UpdateChart();
		}

		/// <summary>
		/// Shared by the min, max, origin and step boxes. It fires on each keystroke, so partial
		/// text is parsed too.
		/// </summary>
		private void maxLimitComboBox_TextChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		/// <summary>
		/// Also wired to the Y button, so switching scale runs this twice. It only refills the
		/// controls.
		/// </summary>
		private void XScaleRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			UpdateControl();
		}

		private void oddLabelNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// Also handles the padding box.
			UpdateChart();
		}

		private void divisionsNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}

		private void useRoundValuesCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			UpdateChart();
		}
	}
}
