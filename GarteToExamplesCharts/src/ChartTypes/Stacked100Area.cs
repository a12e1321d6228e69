/*
 * Shows a stacked 100% area sample: the chart layout is loaded from embedded XML, and on load
 * three in-memory point lists are registered as data sources and the chart is reloaded. Each
 * series in the XML names its data source ("Points1" to "Points3") and binds Y to Value and X to
 * Argument, so the names passed in OnLoad must match those strings.
 */
#region Using directives

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.UI;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Environment;
using GarteTo.Framework.ComponentModel;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

#endregion

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Chart sample
	/// </summary>
	public class Stacked100Area : BaseUserControl
	{
		/// <summary>
		/// Hosts the chart; its axes, series, title and legend all come from the ChartStream XML
		/// set in InitializeComponent.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Stacked100Area() 
		{
			InitializeComponent();
		}

			
		/// <summary>
		/// Releases the unmanaged resources used by the Stacked100Area and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not on the finalizer
			// path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Инициализация

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{		
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>
<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1212.5"" GridStep=""50"" Name=""Chart"">
  <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">
    <Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""875;606.25"" Dock=""Client"" Size=""1750;1212.5"" Name=""ChartArea1"">
      <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">
        <Item type=""GarteTo.Charts.Axis"" id=""5"" IsDiscrete=""true"" Name=""AxisX"">
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">
            <Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Length=""25"" Origin=""0"" Dock=""Outside"" Distance=""0"" SubLength=""12.5"" Name=""Ticks2"" SubDivisions=""1"" Step=""1"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""10"" Dock=""Outside"" Distance=""25"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""11"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""12"" FamilyName=""Microsoft Sans Serif"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" />
            </Item>
            <Item type=""GarteTo.Charts.GridLines"" id=""14"" UseDescreteValues=""true"" Name=""GridLines1"">
              <Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""15"" Color=""LightGoldenrodYellow"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16"" />
              <AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""17"" Color=""Gainsboro"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""18"" Padding=""15.625"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""19"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""20"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" />
              <Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""22"" Color=""Blue"" />
            </Item>
          </Elements>
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""24"" Width=""1"" />
          <Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""25"" />
        </Item>
        <Item type=""GarteTo.Charts.Series"" id=""26"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1"">
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" />
          <View type=""GarteTo.Charts.Stacked100AreaSeriesView"" id=""28"" TopValue=""100"">
            <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""29"" Width=""1"" />
          </View>
          <Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""30"" Color=""196, 255, 0, 0"" />
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""31"" />
          <Values type=""GarteTo.Charts.SeriesValueCollection"" id=""32"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""33"" Width=""1"" />
          <Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""34"">
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""35"" PropertyName=""Y"" SeriesValueName=""Value"" />
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""36"" PropertyName=""X"" SeriesValueName=""Argument"" />
          </Bindings>
        </Item>
        <Item type=""GarteTo.Charts.Series"" id=""37"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points2"">
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""38"" />
          <View type=""GarteTo.Charts.Stacked100AreaSeriesView"" id=""39"" TopValue=""100"">
            <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""40"" Width=""1"" />
          </View>
          <Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""41"" Color=""196, 255, 160, 0"" />
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""42"" />
          <Values type=""GarteTo.Charts.SeriesValueCollection"" id=""43"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""44"" Width=""1"" />
          <Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""45"">
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""46"" PropertyName=""Y"" SeriesValueName=""Value"" />
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""47"" PropertyName=""X"" SeriesValueName=""Argument"" />
          </Bindings>
        </Item>
        <Item type=""GarteTo.Charts.Series"" id=""48"" Name=""Series3"" LegendExpression=""&quot;Series3&quot;"" AutoArgument=""false"" DataSource=""Points3"">
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""49"" />
          <View type=""GarteTo.Charts.Stacked100AreaSeriesView"" id=""50"" TopValue=""100"">
            <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""51"" Width=""1"" />
          </View>
          <Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""52"" Color=""196, 255, 255, 0"" />
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""53"" />
          <Values type=""GarteTo.Charts.SeriesValueCollection"" id=""54"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""55"" Width=""1"" />
          <Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""56"">
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""57"" PropertyName=""Y"" SeriesValueName=""Value"" />
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""58"" PropertyName=""X"" SeriesValueName=""Argument"" />
          </Bindings>
        </Item>
        <Item type=""GarteTo.Charts.Axis"" id=""59"" Direction=""Y"" MaxValue=""105%"" Name=""AxisY"" MinValue=""0%"">
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""60"">
            <Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""61"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" MaxLimit=""100%"" OddLabelsDistance=""0"" Step=""20"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""62"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""63"" FamilyName=""Microsoft Sans Serif"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""64"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""65"" Length=""25"" Origin=""0"" Distance=""0"" SubLength=""9.375"" Name=""Ticks1"" Step=""10"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""66"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""67"" Width=""1"" />
            </Item>
            <Item type=""GarteTo.Charts.GridLines"" id=""68"" Origin=""0"" Name=""GridLines2"" Step=""20"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""69"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""70"" Width=""1"" Color=""DarkGray"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""71"" Padding=""15.625"" Dock=""Inside"" Distance=""120.125"" Name=""ScaleTitle2"" Text=""Axis Y (%)"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""72"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""73"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""74"" />
              <Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""75"" Color=""Blue"" />
            </Item>
          </Elements>
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""76"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""77"" Width=""1"" />
          <Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""78"" />
        </Item>
        <Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""79"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0"">
          <Format type=""GarteTo.Framework.Text.TextFormat"" id=""80"" UseCultureSettings=""true"" UseGroupSeparator=""true"" />
          <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""81"" FamilyName=""Microsoft Sans Serif"" />
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""82"" />
        </Item>
        <Item type=""GarteTo.Charts.Title"" id=""83"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""875;68.25"" Size=""1750;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Stacked100 Area"">
          <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""84"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" />
          <TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""85"" Color=""Black"" />
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""86"" />
        </Item>
        <Item type=""GarteTo.Charts.Legend"" id=""87"" DockingStyle=""Outside"" Center=""138.625;260"" Size=""277.25;247"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near"">
          <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""88"" FamilyName=""Microsoft Sans Serif"" />
          <TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""89"" Color=""Black"" />
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""90"" />
        </Item>
      </Elements>
      <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""91"" />
    </Item>
  </Elements>
  <Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""92"" />
  <Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""93"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />
  <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""94"" />
  <Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""95"" />
</root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 416);
			this.chartViewer1.TabIndex = 4;
			// 
			// Stacked100Area
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Stacked100Area";
			this.Size = new System.Drawing.Size(560, 416);
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Hands designer requests straight to the hosted chart viewer.
		/// </summary>
		public override void RunDesigner() {
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Generates data for the series 1
		/// </summary>
		/// <returns>generated data</returns>
		private IEnumerable GetDataForSeries1() {
			ArrayList res = new ArrayList();
			// Each series has eight values, so every index from 0 to 7 has a value in all three
			// series.
			double[] data = new double[] {3,5,10,5.6,7.5,3.4,5,5.5};

			for (int i = 0; i < data.Length; i++) {
				// The array index becomes the X argument, so the three series line up point by
				// point.
				res.Add(new Point(i,data[i]));
			}

			return res;
		}

		/// <summary>
		/// Generates data for the series 2
		/// </summary>
		/// <returns>generated data</returns>
		private IEnumerable GetDataForSeries2() {
			ArrayList res = new ArrayList();
			double[] data = new double[] {6,4,3,6,7.5,9,7,4};

			for (int i = 0; i < data.Length; i++) {
				res.Add(new Point(i,data[i]));
			}

			return res;
		}
		
		/// <summary>
		/// Generates data for the series 3
		/// </summary>
		/// <returns>generated data</returns>
		private IEnumerable GetDataForSeries3() {
			ArrayList res = new ArrayList();
			double[] data = new double[] {2,0,3,2,4,6,8,8.5};

			for (int i = 0; i < data.Length; i++) {
				res.Add(new Point(i,data[i]));
			}

			return res;
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);
			// Заполняем данные
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(),"Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(),"Points2"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries3(),"Points3"));
			// Called once, after all three sources have been added.
			chartViewer1.Reload();
		}
	}
}
