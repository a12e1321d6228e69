/*
 * Shows a 3D bar chart with a row of check boxes above it. Each box's Tag holds the Name of one
 * chart element. All boxes share one handler, which looks that element up by name and sets its
 * Visible to the box's state. The data is attached under "Points" when the control loads.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Each check box shows or hides one element of the chart (found by its name).
	/// </summary>
	public class AllElementsUsing : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.CheckBox titleCheckBox;
		private System.Windows.Forms.CheckBox legendCheckBox;
		private System.Windows.Forms.CheckBox axisXCheckBox;
		private System.Windows.Forms.CheckBox axisYCheckBox;
		private System.Windows.Forms.CheckBox gridLinesCheckBox;
		private System.Windows.Forms.CheckBox valueLabelsCheckBox;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AllElementsUsing()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.topPanel = new System.Windows.Forms.Panel();
			this.titleCheckBox = new System.Windows.Forms.CheckBox();
			this.legendCheckBox = new System.Windows.Forms.CheckBox();
			this.axisXCheckBox = new System.Windows.Forms.CheckBox();
			this.axisYCheckBox = new System.Windows.Forms.CheckBox();
			this.gridLinesCheckBox = new System.Windows.Forms.CheckBox();
			this.valueLabelsCheckBox = new System.Windows.Forms.CheckBox();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.valueLabelsCheckBox);
			this.topPanel.Controls.Add(this.gridLinesCheckBox);
			this.topPanel.Controls.Add(this.axisYCheckBox);
			this.topPanel.Controls.Add(this.axisXCheckBox);
			this.topPanel.Controls.Add(this.legendCheckBox);
			this.topPanel.Controls.Add(this.titleCheckBox);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(592, 32);
			this.topPanel.TabIndex = 0;
			// 
			// titleCheckBox
			// 
			this.titleCheckBox.Checked = true;
			this.titleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.titleCheckBox.Location = new System.Drawing.Point(8, 6);
			this.titleCheckBox.Name = "titleCheckBox";
			this.titleCheckBox.Size = new System.Drawing.Size(56, 20);
			this.titleCheckBox.TabIndex = 0;
			this.titleCheckBox.Tag = "Title1";
			this.titleCheckBox.Text = "Title";
			this.titleCheckBox.CheckedChanged += new System.EventHandler(this.elementCheckBox_CheckedChanged);
			// 
			// legendCheckBox
			// 
			this.legendCheckBox.Checked = true;
			this.legendCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.legendCheckBox.Location = new System.Drawing.Point(72, 6);
			this.legendCheckBox.Name = "legendCheckBox";
			this.legendCheckBox.Size = new System.Drawing.Size(68, 20);
			this.legendCheckBox.TabIndex = 1;
			this.legendCheckBox.Tag = "Legend1";
			this.legendCheckBox.Text = "Legend";
			this.legendCheckBox.CheckedChanged += new System.EventHandler(this.elementCheckBox_CheckedChanged);
			// 
			// axisXCheckBox
			// 
			this.axisXCheckBox.Checked = true;
			this.axisXCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.axisXCheckBox.Location = new System.Drawing.Point(148, 6);
			this.axisXCheckBox.Name = "axisXCheckBox";
			this.axisXCheckBox.Size = new System.Drawing.Size(64, 20);
			this.axisXCheckBox.TabIndex = 2;
			this.axisXCheckBox.Tag = "AxisX";
			this.axisXCheckBox.Text = "Axis X";
			this.axisXCheckBox.CheckedChanged += new System.EventHandler(this.elementCheckBox_CheckedChanged);
			// 
			// axisYCheckBox
			// 
			this.axisYCheckBox.Checked = true;
			this.axisYCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.axisYCheckBox.Location = new System.Drawing.Point(220, 6);
			this.axisYCheckBox.Name = "axisYCheckBox";
			this.axisYCheckBox.Size = new System.Drawing.Size(64, 20);
			this.axisYCheckBox.TabIndex = 3;
			this.axisYCheckBox.Tag = "AxisY";
			this.axisYCheckBox.Text = "Axis Y";
			this.axisYCheckBox.CheckedChanged += new System.EventHandler(this.elementCheckBox_CheckedChanged);
			// 
			// gridLinesCheckBox
			// 
			this.gridLinesCheckBox.Checked = true;
			this.gridLinesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.gridLinesCheckBox.Location = new System.Drawing.Point(292, 6);
			this.gridLinesCheckBox.Name = "gridLinesCheckBox";
			this.gridLinesCheckBox.Size = new System.Drawing.Size(84, 20);
			this.gridLinesCheckBox.TabIndex = 4;
			this.gridLinesCheckBox.Tag = "GridLinesY";
			this.gridLinesCheckBox.Text = "Grid lines";
			this.gridLinesCheckBox.CheckedChanged += new System.EventHandler(this.elementCheckBox_CheckedChanged);
			// 
			// valueLabelsCheckBox
			// 
			this.valueLabelsCheckBox.Checked = true;
			this.valueLabelsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.valueLabelsCheckBox.Location = new System.Drawing.Point(384, 6);
			this.valueLabelsCheckBox.Name = "valueLabelsCheckBox";
			this.valueLabelsCheckBox.Size = new System.Drawing.Size(96, 20);
			this.valueLabelsCheckBox.TabIndex = 5;
			this.valueLabelsCheckBox.Tag = "ValueLabels1";
			this.valueLabelsCheckBox.Text = "Value labels";
			this.valueLabelsCheckBox.CheckedChanged += new System.EventHandler(this.elementCheckBox_CheckedChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Axis Y"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""21"" ViewType=""Bar3D"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""22"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""23"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""26"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""29"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""All elements"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""30"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""31"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""32"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""33"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteRainbow"" id=""35"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""36"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 32);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 408);
			this.chartViewer1.TabIndex = 1;
			// 
			// AllElementsUsing
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.topPanel);
			this.Name = "AllElementsUsing";
			this.Size = new System.Drawing.Size(592, 440);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetData()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
			// X is the index, so the six values sit at 0 through 5 on the discrete X axis, e.g.
			// 5.6 at 3.
			for (int i = 0; i < values.Length; i++)
				list.Add(new Point(i, values[i]));
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// "Points" is the DataSource of Series1.
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(), "Points"));
			chartViewer1.Reload();
		}

		/// <summary>
		/// The check box's Tag names the element it shows or hides.
		/// </summary>
		private void elementCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the six check boxes wired in InitializeComponent raise this handler, so the
			// casts of sender and Tag hold.
			CheckBox checkBox = (CheckBox)sender;
			// The Tag must equal a Name in ChartStream, e.g. "GridLinesY" toggles only the Y axis
			// grid lines, and "ValueLabels1" toggles the labels of Series1. When the lookup gives
			// null, nothing changes.
			Element element = chartViewer1.Chart.GetByName((string)checkBox.Tag);
			if (element != null)
				element.Visible = checkBox.Checked;
		}
	}
}
