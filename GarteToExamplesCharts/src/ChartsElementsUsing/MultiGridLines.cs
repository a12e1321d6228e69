/*
 * A user control that shows a spline chart whose layout, axes, titles and several grid line sets
 * all come from the XML assigned to ChartStream in InitializeComponent. On load it builds points
 * from a fixed array, adds them to the viewer as a named data source, and reloads the chart so the
 * series picks them up.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
public class MultiGridLines : GarteTo.Examples.Charts.BaseUserControl
{
	/// <summary>
	/// Created in InitializeComponent and docked to fill the control, so it resizes with it.
	/// </summary>
	private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components;

	
	public MultiGridLines()
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if ( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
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
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1212.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Margins=""31.25; 31.25; 31.25; 62.5"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" IsDiscrete=""true"" MaxValue=""100%"" Name=""AxisX1"" MinValue=""0"" CrossValue=""0""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Length=""37.5"" Origin=""0"" Dock=""Center"" Distance=""-18.75"" SubLength=""18.75"" Name=""Ticks2"" SubTicksPosition=""Center"" SubDivisions=""2"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""10"" Dock=""Outside"" Distance=""18.75"" MinLimit=""1"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""11"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""12"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""14"" MinLimit=""0"" Origin=""0"" Name=""GridLines1"" Step=""1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""15"" Color=""64, 0, 128, 0"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""17"" Color=""64, 255, 0, 0"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""18"" Padding=""15.625"" Dock=""Inside"" Distance=""-59.375"" Name=""ScaleTitle1"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""19"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""20"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""22"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""24"" Width=""1"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""25"" Direction=""Y"" Name=""AxisY1"" CrossValue=""0""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""26""><Item type=""GarteTo.Charts.GridLines"" id=""27"" MinLimit=""0"" Origin=""0"" Name=""GridLines2"" MaxLimit=""100%"" Step=""2""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""28"" Color=""64, 0, 128, 128"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""29"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""30"" Color=""64, 255, 255, 0"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""31"" Origin=""0"" Name=""GridLines3"" MaxLimit=""0"" Step=""1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""32"" Color=""64, 64, 128, 0"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""33"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""64, 255, 128, 128"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""35"" Divisions=""5"" Name=""GridLines5"" MaxLimit=""10%""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""37"" Width=""1"" Color=""Blue"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""38"" MinLimit=""90%"" Divisions=""5"" Name=""GridLines4""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""39"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""40"" Width=""1"" Color=""Red"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""41"" Length=""25"" Origin=""0"" Dock=""Outside"" Distance=""-25"" SubLength=""9.375"" Name=""Ticks1"" SubTicksPosition=""Far"" SubDivisions=""2"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""43"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""44"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-56.0625"" Position=""Far"" Name=""ScaleLabels3"" OddLabelsDistance=""0"" Step=""2""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""45"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""46"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""47"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""48"" Padding=""15.625"" Dock=""Inside"" Distance=""81.0625"" Name=""ScaleTitle2"" Text=""Axis Y"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""49"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""50"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""52"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""53"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""54"" Width=""1"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""55"" /></Item><Item type=""GarteTo.Charts.Series"" id=""56"" Name=""Series1"" LegendExpression=""&quot;Series&quot;"" AutoArgument=""false"" DataSource=""Points1"" ArgumentAxis=""5"" ValueAxis=""25""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" /><View type=""GarteTo.Charts.SplineSeriesView"" id=""58"" DefaultLineWidth=""8""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""59"" Width=""10"" /></View><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""60"" /><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""61"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""62""><Item type=""GarteTo.Charts.SeriesBinding"" id=""63"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""64"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Title"" id=""65"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;68.25"" Size=""2025;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Multi GridLines ""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""66"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""67"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""68"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""69"" DockingStyle=""Outside"" Center=""127.6875;191"" Size=""255.375;109"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""70"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""71"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""72"" /></Item></Elements><Palette type=""GarteTo.Charts.PaletteRainbow"" id=""73"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""74"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""75"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""76"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""77"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""78"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiGridLines
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiGridLines";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

	}
	#endregion

	public override void RunDesigner()
	{
		// Hands the call to the viewer's own designer.
		chartViewer1.RunDesigner();
	}
	
	/// <summary>
	/// Builds one point per array entry, in array order, and returns them as a plain enumerable for
	/// the chart data source.
	/// </summary>
	private IEnumerable GetDataForSeries1()
	{
		ArrayList list = new ArrayList();
		double[] arr = new double[] { 8, 11, 11, 7, 3, 2, 1.5, 0, -3, -7, -6, -1, 0, 3};
		for(int i = 0; i < arr.Length; i++)
		{
			// X is the index 0..13; Y is the value as given, fractions such as 1.5 included.
			list.Add(new Point(i, arr[i]));
		}
		return list;
	}

	protected override void OnLoad(EventArgs e)
	{
		base.OnLoad(e);
		// The name "Points1" must match the DataSource attribute of Series1 in ChartStream, or the
		// series finds no data.
		chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
		// Reload is needed after adding the source so the chart rebinds and draws the points.
		chartViewer1.Reload();
	}

}
}
