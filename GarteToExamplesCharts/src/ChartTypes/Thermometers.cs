/*
 * Draws three thermometer series, one per month, on a chart whose whole layout comes from the XML
 * assigned to ChartStream. OnLoad builds each month's points and registers them under the names
 * that the series' DataSource attributes expect, then reloads the chart. All values fall within
 * the Y axis range of -10 to 40 set in that XML.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Several thermometer series: the temperatures of three months, one thermometer per city and month.
	/// </summary>
	public class Thermometers : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Thermometers()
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
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""City"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""-10"" MaxValue=""40"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Temperature, °C"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""January"">"
				+ @"<View type=""GarteTo.Charts.ThermometerSeriesView"" id=""21"" CoreWidth=""37.5"" AreaWidth=""0.3"">"
				+ @"<AciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""22"" StartColor=""Blue"" EndColor=""Blue"" />"
				+ @"<InaciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""23"" StartColor=""Gainsboro"" EndColor=""Gainsboro"" />"
				+ @"</View>"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""24"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""25"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""26"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""27"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""28"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""29"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""30"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""31"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""April"">"
				+ @"<View type=""GarteTo.Charts.ThermometerSeriesView"" id=""32"" CoreWidth=""37.5"" AreaWidth=""0.3"">"
				+ @"<AciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""33"" StartColor=""Green"" EndColor=""Green"" />"
				+ @"<InaciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""34"" StartColor=""Gainsboro"" EndColor=""Gainsboro"" />"
				+ @"</View>"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""35"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""36"" Distance=""10"" Name=""ValueLabels2"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""37"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""38"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""39"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""40"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""41"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""42"" Name=""Series3"" LegendExpression=""&quot;Series3&quot;"" AutoArgument=""false"" DataSource=""July"">"
				+ @"<View type=""GarteTo.Charts.ThermometerSeriesView"" id=""43"" CoreWidth=""37.5"" AreaWidth=""0.3"">"
				+ @"<AciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""44"" StartColor=""Red"" EndColor=""Red"" />"
				+ @"<InaciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""45"" StartColor=""Gainsboro"" EndColor=""Gainsboro"" />"
				+ @"</View>"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""46"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""47"" Distance=""10"" Name=""ValueLabels3"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""48"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""49"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""50"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""51"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""52"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""53"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Thermometers"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""54"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""55"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""56"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""57"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""58"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteContrast"" id=""59"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""60"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 440);
			this.chartViewer1.TabIndex = 0;
			// 
			// Thermometers
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Thermometers";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		// The three months' temperatures in five cities; X is the city's place on the axis.
		private IEnumerable GetData(double[] temperatures)
		{
			ArrayList list = new ArrayList();
			// Each temperature becomes a point whose X is its index, so {-5, 2, -8, 4, 0} gives
			// (0,-5) through (4,0), five places on the discrete X axis.
			for (int i = 0; i < temperatures.Length; i++)
				list.Add(new Point(i, temperatures[i]));
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The names must match the DataSource attributes of Series1, Series2 and Series3.
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { -5, 2, -8, 4, 0 }), "January"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 10, 14, 8, 16, 12 }), "April"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(new double[] { 24, 30, 21, 33, 27 }), "July"));
			// Reload is called once, after all three sources are registered, so every series finds
			// its named data.
			chartViewer1.Reload();
		}
	}
}
