/*
 * Shows two stacked chart areas from one serialized chart, each sized 2500;750, centred at 375 and
 * 1125 on the 1500-high chart. The upper area's 3D bar series is bound to the "Sales" data source
 * and the lower area's spline series to "Profit". OnLoad builds both sources from fixed arrays
 * through GetData, then reloads the viewer so the series pick them up.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Two ChartArea elements in a single chart, each with its own axes, series, title and legend.
	/// </summary>
	public class MultiArea : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MultiArea()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2500;1500"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""None"" Name=""ChartArea1"" Center=""1250;375"" Size=""2500;750"">"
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
				+ @"<Item type=""GarteTo.Charts.Title"" id=""29"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Sales"" Alignment=""Center"">"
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
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""36"" Dock=""None"" Name=""ChartArea2"" Center=""1250;1125"" Size=""2500;750"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""37"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""38"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""39"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""40"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""41"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Month"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""42"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""43"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""44"" Direction=""Y"" Name=""AxisY"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""45"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""46"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""47"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""48"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Profit"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""49"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""50"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""51"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""52"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""53"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Profit"">"
				+ @"<View type=""GarteTo.Charts.SplineSeriesView"" id=""54"" DefaultLineWidth=""3"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""55"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""56"" Distance=""10"" Name=""ValueLabels2"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""57"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""58"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""59"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""60"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""61"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""62"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title2"" Text=""Profit"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""63"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""64"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""65"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend2"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""66"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""67"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteCold"" id=""68"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""69"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 440);
			this.chartViewer1.TabIndex = 0;
			// 
			// MultiArea
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiArea";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Numbers the values from 1, so values[0] becomes the point (1, values[0]) and the six
		/// months become X = 1..6. An empty array gives an empty list.
		/// </summary>
		private IEnumerable GetData(double[] values)
		{
			ArrayList list = new ArrayList();
			for (int i = 0; i < values.Length; i++)
				list.Add(new Point(i + 1, values[i]));
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The upper area shows the sales, the lower one the profit, month by month.
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 12, 15, 9, 18, 21, 17 }), "Sales"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 2, 3.5, -1, 4, 6, 3 }), "Profit"));
			chartViewer1.Reload();
		}
	}
}
