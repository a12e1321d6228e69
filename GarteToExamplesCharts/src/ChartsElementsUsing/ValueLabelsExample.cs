/*
 * Hosts a chart viewer loaded from an embedded XML chart stream, and lets the user change the bar
 * series' value labels: their position, distance, angle and an optional text formula. OnLoad fills
 * the position list, turns the formula off, registers the data source and reloads the chart. Each
 * control's handler looks up the labels element by name and sets one property on it. If the chart
 * or the element is missing, the handler does nothing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Model.Drawing;


namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class ValueLabelsExample : GarteTo.Examples.Charts.BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.ComboBox positionComboBox;
		private System.Windows.Forms.Label positionLabel;
		private System.Windows.Forms.NumericUpDown distanceNumericUpDown;
		private System.Windows.Forms.Label distanceLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox formulaTextBox;
		private System.Windows.Forms.CheckBox formulaCheckBox;
		private System.Windows.Forms.Button formulaOKbutton;
		private System.Windows.Forms.Label angleLabels;
		private System.Windows.Forms.NumericUpDown angleNumericUpDown;

		private System.ComponentModel.Container components = null;

		public ValueLabelsExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if ( components != null ) 
					components.Dispose();
			}

			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.angleLabels = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.formulaOKbutton = new System.Windows.Forms.Button();
			this.formulaTextBox = new System.Windows.Forms.TextBox();
			this.formulaCheckBox = new System.Windows.Forms.CheckBox();
			this.distanceLabel = new System.Windows.Forms.Label();
			this.distanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.positionComboBox = new System.Windows.Forms.ComboBox();
			this.positionLabel = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.angleNumericUpDown,
																				 this.angleLabels,
																				 this.groupBox1,
																				 this.distanceLabel,
																				 this.distanceNumericUpDown,
																				 this.positionComboBox,
																				 this.positionLabel});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(704, 44);
			this.panel1.TabIndex = 2;
			// 
			// angleNumericUpDown
			// 
			this.angleNumericUpDown.Increment = new System.Decimal(new int[] {
																				 4,
																				 0,
																				 0,
																				 0});
			this.angleNumericUpDown.Location = new System.Drawing.Point(628, 16);
			this.angleNumericUpDown.Maximum = new System.Decimal(new int[] {
																			   360,
																			   0,
																			   0,
																			   0});
			this.angleNumericUpDown.Name = "angleNumericUpDown";
			this.angleNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.angleNumericUpDown.TabIndex = 6;
			this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
			// 
			// angleLabels
			// 
			this.angleLabels.Location = new System.Drawing.Point(580, 16);
			this.angleLabels.Name = "angleLabels";
			this.angleLabels.Size = new System.Drawing.Size(40, 23);
			this.angleLabels.TabIndex = 5;
			this.angleLabels.Text = "Angle";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.formulaOKbutton,
																					this.formulaTextBox,
																					this.formulaCheckBox});
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(304, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(264, 36);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// formulaOKbutton
			// 
			this.formulaOKbutton.Location = new System.Drawing.Point(216, 12);
			this.formulaOKbutton.Name = "formulaOKbutton";
			this.formulaOKbutton.Size = new System.Drawing.Size(36, 20);
			this.formulaOKbutton.TabIndex = 2;
			this.formulaOKbutton.Text = "Ok";
			this.formulaOKbutton.Click += new System.EventHandler(this.formulaOKbutton_Click);
			// 
			// formulaTextBox
			// 
			this.formulaTextBox.Location = new System.Drawing.Point(88, 12);
			this.formulaTextBox.Name = "formulaTextBox";
			this.formulaTextBox.Size = new System.Drawing.Size(120, 20);
			this.formulaTextBox.TabIndex = 1;
			this.formulaTextBox.Text = "Argument & ' ; ' & Value";
			// 
			// formulaCheckBox
			// 
			this.formulaCheckBox.Checked = true;
			this.formulaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.formulaCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.formulaCheckBox.Location = new System.Drawing.Point(4, 8);
			this.formulaCheckBox.Name = "formulaCheckBox";
			this.formulaCheckBox.TabIndex = 0;
			this.formulaCheckBox.Text = "Use formula";
			this.formulaCheckBox.CheckedChanged += new System.EventHandler(this.formulaCheckBox_CheckedChanged);
			// 
			// distanceLabel
			// 
			this.distanceLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.distanceLabel.Location = new System.Drawing.Point(184, 12);
			this.distanceLabel.Name = "distanceLabel";
			this.distanceLabel.Size = new System.Drawing.Size(52, 23);
			this.distanceLabel.TabIndex = 3;
			this.distanceLabel.Text = "Distance:";
			// 
			// distanceNumericUpDown
			// 
			this.distanceNumericUpDown.Increment = new System.Decimal(new int[] {
																					2,
																					0,
																					0,
																					0});
			this.distanceNumericUpDown.Location = new System.Drawing.Point(240, 12);
			this.distanceNumericUpDown.Name = "distanceNumericUpDown";
			this.distanceNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.distanceNumericUpDown.TabIndex = 2;
			this.distanceNumericUpDown.ValueChanged += new System.EventHandler(this.distanceNumericUpDown_ValueChanged);
			// 
			// positionComboBox
			// 
			this.positionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.positionComboBox.Location = new System.Drawing.Point(68, 12);
			this.positionComboBox.Name = "positionComboBox";
			this.positionComboBox.Size = new System.Drawing.Size(104, 21);
			this.positionComboBox.TabIndex = 1;
			this.positionComboBox.SelectedIndexChanged += new System.EventHandler(this.positionComboBox_SelectedIndexChanged);
			// 
			// positionLabel
			// 
			this.positionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.positionLabel.Location = new System.Drawing.Point(12, 12);
			this.positionLabel.Name = "positionLabel";
			this.positionLabel.Size = new System.Drawing.Size(48, 23);
			this.positionLabel.TabIndex = 0;
			this.positionLabel.Text = "Position:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2200;1187.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1100;593.75"" Margins=""31.25; 31.25; 31.25; 31.25"" Dock=""Client"" Size=""2200;1187.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" MaxValue=""150%"" Name=""Axis1"" MinValue=""-50%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Charts.GridLines"" id=""7"" Origin=""0"" Name=""GridLines1"" Step=""5""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""8"" Color=""FloralWhite"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""9"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""10"" Color=""WhiteSmoke"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""11"" Length=""25"" Dock=""Outside"" Distance=""0"" SubLength=""9.375"" Origin=""0"" Name=""Ticks2"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""12"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""13"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""14"" Origin=""0"" Dock=""Outside"" Distance=""68.125"" MinLimit=""0%"" Name=""ScaleLabels1"" MaxLimit=""100%"" Padding=""15.625"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""5""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""15"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""16"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""17"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""18"" Padding=""15.625"" Dock=""Inside"" Distance=""-43.125"" Name=""ScaleTitle2"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""19"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""20"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""22"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""24"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""25"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""26"" Direction=""Y"" MaxValue=""105%"" Name=""Axis2"" MinValue=""-5%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""27""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""28"" Length=""25"" Dock=""Outside"" Distance=""-25"" SubLength=""9.375"" Origin=""0"" Name=""Ticks1"" SubTicksPosition=""Far"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""29"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""30"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""31"" Origin=""0"" Dock=""Outside"" Distance=""-56.0625"" MinLimit=""0"" Name=""ScaleLabels3"" MaxLimit=""6"" Padding=""15.625"" OddLabelsDistance=""0"" Step=""1""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""32"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""35"" Padding=""15.625"" Dock=""Inside"" Distance=""81.0625"" Name=""ScaleTitle1"" Text=""Axis Y"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""36"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""37"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""38"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""39"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""41"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""42"" /></Item><Item type=""GarteTo.Charts.Series"" id=""43"" Name=""Series1"" LegendExpression=""Value"" DisplayingInLegendType=""Values"" AutoArgument=""false"" DataSource=""Points1"" ArgumentAxis=""26"" ValueAxis=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""44"" /><View type=""GarteTo.Charts.BarSeriesView"" id=""45"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""46"" Color=""Gray"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""47""><Item type=""GarteTo.Charts.ValueLabels"" id=""48"" Angle=""0"" Distance=""100"" Name=""ValueLabels1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""49"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""50"" Color=""Yellow"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""51"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""52"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""53"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""54"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""55"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""56""><Item type=""GarteTo.Charts.SeriesBinding"" id=""57"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""58"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""59"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1100;70.75"" Size=""2200;141.5"" DockingType=""Top"" Name=""Title1"" Text=""Value Labels"" Alignment=""Center""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""60"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""61"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""62"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""63"" DockingStyle=""Outside"" Center=""50;191.5"" BadgeIndent=""0"" Size=""100;100"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""64"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""65"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""66"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteGray"" id=""67"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""68"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""69"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""70"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""71"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""72"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 44);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(704, 408);
			this.chartViewer1.StringRegKey = "YOUR_REGISTRATION_KEY";
			this.chartViewer1.TabIndex = 3;
			// 
			// ValueLabelsExample
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chartViewer1,
																		  this.panel1});
			this.Name = "ValueLabelsExample";
			this.Size = new System.Drawing.Size(704, 452);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.distanceNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Hands design-time editing to the viewer's own designer.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}


		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			// Each value is paired with its index, giving the points (0,3), (1,-5) … (5,6).
			double[] values = new double[] { 3, -5, 10, 7, -2, 6 };
			for(int i = 0; i < values.Length; i++)
			{
				points.Add(new Point(i, values[i]));
			}
			return points;
		}

		private GarteTo.Charts.ValueLabels GetLabels()
		{
			// Returns null if the chart is not built yet or has no element with this name. The
			// name must match Name="ValueLabels1" in ChartStream.
			GarteTo.Charts.ValueLabels labels = null;
			GarteTo.Charts.Chart chart = chartViewer1.Chart;
			if (chart != null)
			{
				labels = chart.GetByName("ValueLabels1") as GarteTo.Charts.ValueLabels;
			}
			return labels;
		}

		private void FillPositions()
		{
			// Adds every defined LabelsPosition value, so the list follows the enum.
			foreach(LabelsPosition position in Enum.GetValues(typeof(LabelsPosition)))
			{
				positionComboBox.Items.Add(position);
			}
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			FillPositions();
			// The designer sets this box to checked, so unchecking it here raises CheckedChanged.
			// That disables the formula controls and clears the formula.
			formulaCheckBox.Checked = false;
			// Selects the enum's zero value. If no member equals zero, IndexOf gives -1 and
			// nothing is selected.
			positionComboBox.SelectedIndex = positionComboBox.Items.IndexOf(default(LabelsPosition));
			// The name "Points1" must match the DataSource attribute of Series1 in the chart
			// stream.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
		}

		private void positionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.ValueLabels labels = GetLabels();
			if(labels != null)
			{
				labels.Position = (LabelsPosition)positionComboBox.SelectedItem;
			}
		}

		private void distanceNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.ValueLabels labels = GetLabels();
			if(labels != null)
			{
				labels.Distance = (double)distanceNumericUpDown.Value;
			}
		}


		private void formulaCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			formulaTextBox.Enabled = formulaCheckBox.Checked;
			formulaOKbutton.Enabled = formulaCheckBox.Checked;
			if (formulaCheckBox.Checked)
				SetFormula(formulaTextBox.Text);
			else
				SetFormula(string.Empty);
		}

		private void SetFormula(string formula)
		{
			GarteTo.Charts.ValueLabels labels = GetLabels();
			if(labels != null)
			{
				try
				{
					// The formula setter may throw, for example on an invalid expression. The
					// message is shown with the exception type as the caption.
					labels.Formula = formula;
				}
				catch(Exception exc)
				{
					MessageBox.Show(exc.Message, exc.GetType().ToString());
				}
				
			}		
		}

		private void formulaOKbutton_Click(object sender, EventArgs e)
		{
			SetFormula(formulaTextBox.Text);
		}

		private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			GarteTo.Charts.ValueLabels labels = GetLabels();
			if(labels != null)
			{
				// The cast to int drops any fraction. The control allows 0–360 in steps of 4.
				labels.Angle = (int)angleNumericUpDown.Value;
			}
		}
	}
}
