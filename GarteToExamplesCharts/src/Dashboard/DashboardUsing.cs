/*
 * Combines a 3D bar chart of six monthly sales with a gauge and a text label drawn in the same
 * chart. OnLoad binds the sales array to the "Sales" series and reloads the viewer, then selects
 * the last month, which fires the combo box handler. That handler looks up Slider1 and Label1 by
 * name and sets them from the same array, so the bars, the gauge and the combo box items all index
 * the one sales field.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.Dashboard
{
	/// <summary>
	/// Chart ModelKit with Instrumentation ModelKit: a chart area and indicators (a gauge and a label)
	/// on the same chart; the gauge shows the month chosen below the chart.
	/// </summary>
	public class DashboardUsing : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Label monthLabel;
		private System.Windows.Forms.ComboBox monthComboBox;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary>
		/// One value per month. Its length must match the six combo box items, because the selected
		/// index is read straight into this array.
		/// </summary>
		private double[] sales = new double[] { 120, 150, 90, 210, 260, 180 };
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DashboardUsing()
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
			this.monthLabel = new System.Windows.Forms.Label();
			this.monthComboBox = new System.Windows.Forms.ComboBox();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.monthComboBox);
			this.topPanel.Controls.Add(this.monthLabel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(592, 36);
			this.topPanel.TabIndex = 0;
			// 
			// monthLabel
			// 
			this.monthLabel.Location = new System.Drawing.Point(8, 9);
			this.monthLabel.Name = "monthLabel";
			this.monthLabel.Size = new System.Drawing.Size(48, 20);
			this.monthLabel.TabIndex = 0;
			this.monthLabel.Text = "Month";
			// 
			// monthComboBox
			// 
			this.monthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.monthComboBox.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6" });
			this.monthComboBox.Location = new System.Drawing.Point(60, 6);
			this.monthComboBox.Name = "monthComboBox";
			this.monthComboBox.Size = new System.Drawing.Size(80, 21);
			this.monthComboBox.TabIndex = 1;
			this.monthComboBox.SelectedIndexChanged += new System.EventHandler(this.monthComboBox_SelectedIndexChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1250"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""None"" Name=""ChartArea1"" Center=""600;625"" Size=""1200;1250"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Month"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Sales"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Sales"">"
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
				+ @"<Item type=""GarteTo.Charts.Title"" id=""29"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Sales by months"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""30"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""31"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteCold"" id=""32"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Joint"" id=""33"" Center=""1500;550"" Radius=""250"" StartAngle=""135"" TotalAngle=""270"" Name=""Joint1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""34"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Circle"" id=""35"" Center=""1500;550"" Radius=""330"" Name=""Circle1"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""36"" Color=""WhiteSmoke"" />"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""37"" Width=""2"" Color=""SteelBlue"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Scale"" id=""38"" Minimum=""0"" Maximum=""300"" Name=""Scale1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""39"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""40"" Distance=""250"" Length=""31.25"" Divisions=""6"" SubDivisions=""5"" Name=""Ticks1"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""41"" Width=""1"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""42"" Distance=""320"" Divisions=""6"" Name=""ScaleLabels1"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Slider"" id=""43"" Name=""Slider1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""44"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Needle"" id=""45"" StartWidth=""25"" EndWidth=""0"" Name=""Needle1"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""46"" Color=""OrangeRed"" />"
				+ @"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""47"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""48"" Expression=""r(-25px)"" PropertyName=""StartPoint"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""49"" Expression=""r(70px)"" PropertyName=""EndPoint"" />"
				+ @"</Expressions>"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Label"" id=""50"" Center=""1500;1000"" Size=""600;100"" Text="""" Name=""Label1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""51"" FamilyName=""Arial"" Size=""12"" Bold=""On"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""52"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 36);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 404);
			this.chartViewer1.TabIndex = 1;
			// 
			// DashboardUsing
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.topPanel);
			this.Name = "DashboardUsing";
			this.Size = new System.Drawing.Size(592, 440);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			ArrayList list = new ArrayList();
			for (int i = 0; i < sales.Length; i++)
				list.Add(new Point(i + 1, sales[i]));
			// "Sales" is the DataSource of Series1.
			chartViewer1.DataSources.Add(new ChartDataSource(list, "Sales"));
			chartViewer1.Reload();
			// Index 5 raises SelectedIndexChanged, so the gauge starts at 180 and the label reads
			// "Month 6: 180".
			monthComboBox.SelectedIndex = sales.Length - 1;
		}

		/// <summary>
		/// The gauge's slider takes the month's sales (its needle follows through its bindings), and
		/// the label names them.
		/// </summary>
		private void monthComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			double value = sales[monthComboBox.SelectedIndex];
			((Slider)chartViewer1.Chart.GetByName("Slider1")).Value = value;
			((GarteTo.Instrumentation.Model.Label)chartViewer1.Chart.GetByName("Label1")).Text = "Month " + monthComboBox.SelectedItem + ": " + value;
		}
	}
}
