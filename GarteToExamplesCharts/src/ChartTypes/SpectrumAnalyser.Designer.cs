using System;
using System.Collections;
using System.Collections.Generic;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class SpectrumAnalyser : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public SpectrumAnalyser()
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
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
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
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1212.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Series"" id=""5"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><View type=""GarteTo.Charts.LevelSeriesView"" id=""7"" Smooth=""true"" AreaWidth=""0.3""><AciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""8"" StartColor=""Lime"" EndCap=""Flat"" Divisions=""50"" Effect3D=""Raised"" StartCap=""Flat"" EndColor=""Red""><DivisionsStroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""6"" Color=""Teal"" /><Colors type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""11"" Portion=""0.5"" Color=""Yellow"" /><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""12"" Portion=""0.7"" Color=""Red"" /></Colors></AciveLayer><InaciveLayer type=""GarteTo.Charts.LevelSeriesView+LevelProperties"" id=""13"" StartColor=""DarkGreen"" EndCap=""Flat"" Divisions=""50"" Effect3D=""Lowered"" StartCap=""Flat"" EndColor=""Maroon""><DivisionsStroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""14"" Width=""6"" Color=""DarkSlateGray"" /><Colors type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""15""><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""16"" Portion=""0.5"" Color=""DarkGoldenrod"" /><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""17"" Portion=""0.7"" Color=""Maroon"" /></Colors></InaciveLayer></View><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""18""><Item type=""GarteTo.Charts.ValueLabels"" id=""19"" Distance=""10"" Name=""ValueLabels1"" Shift=""-18.75;0""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""20"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""21"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""22"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""24"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""26"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""27""><Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""29"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Axis"" id=""30"" IsDiscrete=""true"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""31""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""32"" MinLimit=""0"" Length=""22.5"" Dock=""Outside"" Distance=""0"" SubLength=""11.25"" Origin=""0"" Name=""Ticks2"" SubDivisions=""2"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""33"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""34"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""35"" Dock=""Outside"" Distance=""22.5"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""36"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""37"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""38"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""39"" Dock=""Inside"" Distance=""-30.500000000000004"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""40"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""41"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""43"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""44"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""45"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""46"" Margins=""78.125; 0; 0; 0"" Direction=""Y"" MaxValue=""110%"" Name=""AxisY""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""47""><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""48"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabels3"" Padding=""15.625"" OddLabelsDistance=""0"" Step=""2""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""49"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""50"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""52"" Length=""22.5"" Distance=""0"" SubLength=""11.25"" Origin=""0"" Name=""Ticks1"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""53"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""54"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""55"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitle2"" Text=""Axis Y"" TextAlignment=""Near"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""56"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""57"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""58"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""59"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""60"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""61"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""62"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""63"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""64"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""65"" /></Item><Item type=""GarteTo.Charts.Title"" id=""66"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;70.75"" Size=""2025;141.5"" DockingType=""Top"" Name=""Title1"" Text=""Level"" Alignment=""Center""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""67"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""68"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""69"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""70"" DockingStyle=""Outside"" Center=""142.375;282.25"" BadgeIndent=""0"" Size=""284.75;281.5"" DockingType=""Left"" ItemMargins=""93.75; 93.75; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""71"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""72"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""73"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteRainbow"" id=""74"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""75"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""76"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""77"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""78"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""79"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// SpectrumAnalyser
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "SpectrumAnalyser";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}


		#region sample data
		// initialize series by sample data
		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i = 0; i < values.Length; i++)
				list.Add(new GarteTo.Examples.Charts.ChartTypes.Point(i, values[i]));

			return list;
		}

		// initialize series by sample data
		private IEnumerable GetDataForSeries2()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[] { 6, 4, 3, 6, 7.5, 9 };
			for (int i = 0; i < values.Length; i++)
				list.Add(new GarteTo.Examples.Charts.ChartTypes.Point(i, values[i]));

			return list;
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// add two data sources
			this.chartViewer1.DataSources.Add(
				new ChartDataSource(GetDataForSeries1(), "Points1"));
			this.chartViewer1.DataSources.Add(
				new ChartDataSource(GetDataForSeries2(), "Points2"));

			// pass bindings and data to the chart
			this.chartViewer1.Reload();
		}
	}
}
