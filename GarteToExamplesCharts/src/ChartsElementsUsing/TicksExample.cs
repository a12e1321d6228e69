/*
 * A user control that shows a chart built from an embedded XML description and lets four numeric
 * inputs adjust the ticks on its X axis. On load, it registers the point data, reloads the chart,
 * and then sets the inputs. Each ValueChanged handler looks up the Ticks element by name and
 * writes one property: sub-division count, step, tick length or sub-tick length. The lookup runs
 * on every change rather than being cached, so it always acts on the chart the viewer currently
 * holds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Instrumentation.Model.Expressions;
using Label = System.Windows.Forms.Label;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// The top panel holds the four label and input pairs, and the chart viewer fills the space
	/// below it.
	/// </summary>
	public class TicksExample : BaseUserControl
	{
		private Panel panel1;
		private ChartViewer chartViewer1;
		private Label stepLabel;
		/// <summary>
		/// Step ranges from 1 to 30 and sub-divisions from 1 to 20. Both lengths start at 1 and
		/// keep the NumericUpDown default maximum of 100.
		/// </summary>
		private NumericUpDown stepNumericUpDown;
		private Label subDivisionsLabel;
		private NumericUpDown subDivisionsNumericUpDown;
		private Label tickLengthLabel;
		private NumericUpDown tickLengthNumericUpDown;
		private Label subTickLabel;
		private NumericUpDown subTickNumericUpDown;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Initializes a new instance of the <see cref="TicksExample"/> class.
		/// </summary>
		public TicksExample()
		{
			// Each handler is attached after its input's first Value is assigned, so no handler
			// fires during construction.
			InitializeComponent();
		}

		/// <summary>
		/// Освобождение используемых ресурсов.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose, but the base call runs in
			// both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Необходимый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.subTickLabel = new System.Windows.Forms.Label();
			this.subTickNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.tickLengthLabel = new System.Windows.Forms.Label();
			this.tickLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.stepLabel = new System.Windows.Forms.Label();
			this.stepNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.subDivisionsLabel = new System.Windows.Forms.Label();
			this.subDivisionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.subTickNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tickLengthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subDivisionsNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.subTickLabel);
			this.panel1.Controls.Add(this.subTickNumericUpDown);
			this.panel1.Controls.Add(this.tickLengthLabel);
			this.panel1.Controls.Add(this.tickLengthNumericUpDown);
			this.panel1.Controls.Add(this.stepLabel);
			this.panel1.Controls.Add(this.stepNumericUpDown);
			this.panel1.Controls.Add(this.subDivisionsLabel);
			this.panel1.Controls.Add(this.subDivisionsNumericUpDown);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(648, 36);
			this.panel1.TabIndex = 0;
			// 
			// subTickLabel
			// 
			this.subTickLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.subTickLabel.Location = new System.Drawing.Point(420, 7);
			this.subTickLabel.Name = "subTickLabel";
			this.subTickLabel.Size = new System.Drawing.Size(88, 23);
			this.subTickLabel.TabIndex = 6;
			this.subTickLabel.Text = "SubTicks length:";
			// 
			// subTickNumericUpDown
			// 
			this.subTickNumericUpDown.Location = new System.Drawing.Point(512, 8);
			this.subTickNumericUpDown.Minimum = new decimal(new int[] {
                                                                           1,
                                                                           0,
                                                                           0,
                                                                           0});
			this.subTickNumericUpDown.Name = "subTickNumericUpDown";
			this.subTickNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.subTickNumericUpDown.TabIndex = 7;
			this.subTickNumericUpDown.Value = new decimal(new int[] {
                                                                        1,
                                                                        0,
                                                                        0,
                                                                        0});
			this.subTickNumericUpDown.ValueChanged += new EventHandler(this.subTickNumericUpDown_ValueChanged);
			// 
			// tickLengthLabel
			// 
			this.tickLengthLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tickLengthLabel.Location = new System.Drawing.Point(272, 7);
			this.tickLengthLabel.Name = "tickLengthLabel";
			this.tickLengthLabel.Size = new System.Drawing.Size(72, 23);
			this.tickLengthLabel.TabIndex = 4;
			this.tickLengthLabel.Text = "Ticks length:";
			// 
			// tickLengthNumericUpDown
			// 
			this.tickLengthNumericUpDown.Location = new System.Drawing.Point(348, 8);
			this.tickLengthNumericUpDown.Minimum = new decimal(new int[] {
                                                                             1,
                                                                             0,
                                                                             0,
                                                                             0});
			this.tickLengthNumericUpDown.Name = "tickLengthNumericUpDown";
			this.tickLengthNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.tickLengthNumericUpDown.TabIndex = 5;
			this.tickLengthNumericUpDown.Value = new decimal(new int[] {
                                                                           1,
                                                                           0,
                                                                           0,
                                                                           0});
			this.tickLengthNumericUpDown.ValueChanged += new EventHandler(this.tickLengthNumericUpDown_ValueChanged);
			// 
			// stepLabel
			// 
			this.stepLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.stepLabel.Location = new System.Drawing.Point(8, 8);
			this.stepLabel.Name = "stepLabel";
			this.stepLabel.Size = new System.Drawing.Size(36, 23);
			this.stepLabel.TabIndex = 0;
			this.stepLabel.Text = "Step:";
			// 
			// stepNumericUpDown
			// 
			this.stepNumericUpDown.Location = new System.Drawing.Point(44, 8);
			this.stepNumericUpDown.Maximum = new decimal(new int[] {
                                                                       30,
                                                                       0,
                                                                       0,
                                                                       0});
			this.stepNumericUpDown.Minimum = new decimal(new int[] {
                                                                       1,
                                                                       0,
                                                                       0,
                                                                       0});
			this.stepNumericUpDown.Name = "stepNumericUpDown";
			this.stepNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.stepNumericUpDown.TabIndex = 1;
			this.stepNumericUpDown.Value = new decimal(new int[] {
                                                                     1,
                                                                     0,
                                                                     0,
                                                                     0});
			this.stepNumericUpDown.ValueChanged += new EventHandler(this.stepNumericUpDown_ValueChanged);
			// 
			// subDivisionsLabel
			// 
			this.subDivisionsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.subDivisionsLabel.Location = new System.Drawing.Point(120, 8);
			this.subDivisionsLabel.Name = "subDivisionsLabel";
			this.subDivisionsLabel.Size = new System.Drawing.Size(76, 23);
			this.subDivisionsLabel.TabIndex = 2;
			this.subDivisionsLabel.Text = "SubDivisions:";
			// 
			// subDivisionsNumericUpDown
			// 
			this.subDivisionsNumericUpDown.Location = new System.Drawing.Point(200, 8);
			this.subDivisionsNumericUpDown.Maximum = new decimal(new int[] {
                                                                               20,
                                                                               0,
                                                                               0,
                                                                               0});
			this.subDivisionsNumericUpDown.Minimum = new decimal(new int[] {
                                                                               1,
                                                                               0,
                                                                               0,
                                                                               0});
			this.subDivisionsNumericUpDown.Name = "subDivisionsNumericUpDown";
			this.subDivisionsNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.subDivisionsNumericUpDown.TabIndex = 3;
			this.subDivisionsNumericUpDown.Value = new decimal(new int[] {
                                                                             20,
                                                                             0,
                                                                             0,
                                                                             0});
			this.subDivisionsNumericUpDown.ValueChanged += new EventHandler(this.subDivisionsNumericUpDown_ValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Persp" +
				"etuumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1100\"" +
				" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model." +
				"ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cen" +
				"ter=\"1012.5;550\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1" +
				"100\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" N" +
				"ame=\"AxisY\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
				"id=\"6\"><Item type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0\" Name=\"GridL" +
				"ines1\" Step=\"2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"8\" Colo" +
				"r=\"OldLace\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"9\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"10\" Color=\"LemonChiffon\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.ScaleLabels\" id=\"11\" Origin=\"0\" Dock=\"Outside\" Distance=\"-15.4375\" Name=\"S" +
				"caleLabels3\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=" +
				"\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGro" +
				"upSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"14\" /></Item><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ScaleTitle\" id=\"15\" Padding=\"15.625\" Dock=\"Inside\" Distance" +
				"=\"81.0625\" Name=\"ScaleTitle1\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDis" +
				"tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"17\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=" +
				"\"19\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"20\" /><Stroke type=\"GarteTo.Framework" +
				".Drawing.SimpleStroke\" id=\"21\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAng" +
				"leAxisArrow\" id=\"22\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"23\" Name=" +
				"\"AxisX\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"24\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"25\" Len" +
				"gth=\"35\" Dock=\"Inside\" Smooth=\"false\" Distance=\"-35\" SubLength=\"20\" Name=\"Ticks1" +
				"\" SubTicksPosition=\"Far\" RecalculateAll=\"true\" SubDivisions=\"5\" Step=\"5\"><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"28\" Origin=\"0\" D" +
				"ock=\"Outside\" Distance=\"27.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLa" +
				"belsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
				"=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"3" +
				"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"32\" Dock" +
				"=\"Inside\" Distance=\"-62.5\" Name=\"ScaleTitle2\" Text=\"Axis X\" TextAlignment=\"Far\" T" +
				"extRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework" +
				".Text.TextFormat\" id=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsof" +
				"t Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"35\" /><Colorizer type=\"GarteTo.Instrumentation" +
				".Model.Drawing.SingleColorColorizer\" id=\"36\" Color=\"Blue\" /></Item></Elements><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\"" +
				" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"38\" Width=\"1\" />" +
				"<Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"39\" /></Item><Item type=" +
				"\"GarteTo.Charts.Series\" id=\"40\" Name=\"Series1\" LegendExpression=\"&quot;Series" +
				"&quot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"23\" ScaleType=\"Nu" +
				"merical\" ValueAxis=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"41\" /><View type=\"GarteTo.Charts.LineSeriesView\" i" +
				"d=\"42\" DefaultColor=\"Black\" DefaultLineWidth=\"4\" /><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"43\" /><Values type=\"GarteTo.Charts" +
				".SeriesValueCollection\" id=\"44\" /><Bindings type=\"GarteTo.Charts.SeriesBinding" +
				"Collection\" id=\"45\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"46\" Property" +
				"Name=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" i" +
				"d=\"47\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"48\" Distance=\"0\" Name=\"ScaleL" +
				"abels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
				" id=\"49\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"50\" FamilyName=\"Microsoft Sans Serif\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5" +
				"1\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"52\" Padding=\"62.5; 0; 0; 0\" " +
				"DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" Dockin" +
				"gType=\"Top\" Name=\"Title1\" Text=\"Ticks\" Alignment=\"Center\"><Font type=\"PerpetuumSof" +
				"t.Framework.Drawing.FontDescriptor\" id=\"53\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off" +
				"\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing." +
				"SolidFill\" id=\"54\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"55\" /></Item><Item type=\"GarteTo.Charts" +
				".Legend\" id=\"56\" DockingStyle=\"Outside\" Center=\"131.4375;198.5\" BadgeIndent=\"0\" Siz" +
				"e=\"262.875;114\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alig" +
				"nment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"57\" Fami" +
				"lyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"58\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"59\" /></Item></Elements><Palette type=\"PerpetuumSof" +
				"t.Charts.PaletteRainbow\" id=\"60\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"61\" /></Item></Elements><Parameters type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ParameterCollection\" id=\"62\" /><Fill type=\"PerpetuumS" +
				"oft.Framework.Drawing.LinearGradientFill\" id=\"63\" EndColor=\"LightCyan\" StartColor=\"L" +
				"avenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"64\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleColle" +
				"ction\" id=\"65\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 36);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 380);
			this.chartViewer1.StringRegKey = "{REGISTRATION_KEY}";
			this.chartViewer1.TabIndex = 1;
			// 
			// TicksExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "TicksExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.subTickNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tickLengthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subDivisionsNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}

		public override void RunDesigner()
		{
			// The designer request is passed straight to the chart viewer.
			chartViewer1.RunDesigner();
		}

		#region [methods]

		/// <summary>
		/// Gets the data for Series1.
		/// </summary>
		/// <returns>The data for Series1.</returns>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			// Arguments are the index times five, so the seven values span 0 to 30. For example, i
			// = 3 gives the point (15, 10), which lines up with the tick step of 5 set in OnLoad.
			double[] y = new double[7] { 3, -5, 8, 10, 7, -2, 6 };
			for (int i = 0; i < y.Length; i++)
				points.Add(new Point(i * 5, y[i]));
			return points;
		}

		/// <summary>
		/// Gets the ticks.
		/// </summary>
		private GarteTo.Instrumentation.Model.Ticks GetTicks()
		{
			// This stays null when the viewer has no chart yet.
			GarteTo.Instrumentation.Model.Ticks ticks = null;
			Chart chart = chartViewer1.Chart;
			if (chart != null)
			{
				// The name must match the Ticks element in ChartStream; returns null if the chart
				// or that element is absent, and the handlers then do nothing.
				ticks = chart.GetByName("Ticks1") as GarteTo.Instrumentation.Model.Ticks;
			}
			return ticks;
		}

		#endregion

		#region [protected override methods]

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.UserControl.Load"></see> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The name "Points1" must match the series DataSource in ChartStream, and the source
			// must be added before Reload so the series can bind to it.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
			// These values match the Ticks1 settings in ChartStream, and are set after Reload so
			// the handlers act on the reloaded chart. Each differs from the designer default, so
			// ValueChanged fires and the controls agree with the chart.
			subDivisionsNumericUpDown.Value = 5;
			stepNumericUpDown.Value = 5;
			tickLengthNumericUpDown.Value = 35;
			subTickNumericUpDown.Value = 20;
		}

		#endregion

		#region [event handlers]

		private void subDivisionsNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			GarteTo.Instrumentation.Model.Ticks ticks = GetTicks();
			if (ticks != null)
			{
				// The input has no decimal places, so this cast drops nothing.
				ticks.SubDivisions = (int)subDivisionsNumericUpDown.Value;
			}
		}

		private void stepNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			GarteTo.Instrumentation.Model.Ticks ticks = GetTicks();
			if (ticks != null)
			{
				// The step is given in axis units, so a value of 5 places ticks at 0, 5, 10 and so
				// on.
				ticks.Step = new SmartValue(SmartValueKind.Value, (double)stepNumericUpDown.Value);
			}
		}

		private void tickLengthNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			GarteTo.Instrumentation.Model.Ticks ticks = GetTicks();
			if (ticks != null)
			{
				// Only the main tick length changes here, and the sub-tick length keeps its own
				// value.
				ticks.Length = (double)tickLengthNumericUpDown.Value;
			}
		}

		private void subTickNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			GarteTo.Instrumentation.Model.Ticks ticks = GetTicks();
			if (ticks != null)
			{
				// The sub-tick length is set apart from the main tick length, so the two inputs
				// can differ freely.
				ticks.SubLength = (double)subTickNumericUpDown.Value;
			}
		}

		#endregion
	}
}
