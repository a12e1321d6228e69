/*
 * Shows an area chart of nine fixed points. The viewer's layout comes from an XML chart
 * description set when the control is constructed. On load, the points are added as the "Points"
 * data source and the chart is reloaded.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary for Area
	/// </summary>
	public class Area : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Area()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose();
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
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1212.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Direction=""Y"" MaxValue=""115%"" Name=""AxisY"" MinValue=""0%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Charts.GridLines"" id=""7"" Origin=""0"" Name=""GridLines2"" Step=""1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""8"" Color=""AliceBlue"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""9"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""10"" Style=""Dot"" Width=""1"" Color=""Indigo"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""11"" Color=""WhiteSmoke"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""12"" Length=""25"" Dock=""Outside"" Distance=""-25"" SubLength=""12.5"" Origin=""0"" Name=""Ticks1"" SubTicksPosition=""Far"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""14"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Padding=""15.625"" Dock=""Inside"" Distance=""81.0625"" Name=""ScaleTitle1"" Text=""Axis Y"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""16"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""17"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""18"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""19"" Color=""Blue"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""20"" Origin=""0"" Dock=""Outside"" Distance=""-49.8125"" Name=""ScaleLabels2"" Padding=""6.25"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""1""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""21"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""22"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""24"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""25"" Width=""3"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""26"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""27"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""28""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""29"" Length=""25"" Dock=""Outside"" Distance=""0"" SubLength=""12.5"" Origin=""0"" Name=""Ticks2"" SubDivisions=""1"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""30"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""31"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""32"" Origin=""0"" Dock=""Outside"" Distance=""55.5"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""1""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""33"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""34"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""36"" Padding=""15.625"" Dock=""Inside"" Distance=""-43.125"" Name=""ScaleTitle2"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""37"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""38"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""39"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""40"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""42"" Width=""3"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""43"" /></Item><Item type=""GarteTo.Charts.Series"" id=""44"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" DisplayingInLegendType=""Values"" AutoArgument=""false"" DataSource=""Points""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""45"" /><View type=""GarteTo.Charts.AreaSeriesView"" id=""46""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""47"" Width=""1"" /></View><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""48"" EndColor=""DarkGreen"" Angle=""90"" StartColor=""DarkRed"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""49""><Item type=""GarteTo.Charts.ValueMarkers"" id=""50"" Size=""20;20"" Distance=""0"" Name=""ValueMarkers1""><Shape type=""GarteTo.Framework.Drawing.DiamondShape"" id=""51"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""52"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""53"" Width=""1"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""54"" /></Item><Item type=""GarteTo.Charts.ValueLabels"" id=""55"" Angle=""0"" Distance=""38.125"" Name=""ValueLabels1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""56"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""57"" Color=""Tomato"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""58"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""59"" /><LineStroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""60"" Width=""1"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""61"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""62"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""63"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""64"" Width=""1"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""65""><Item type=""GarteTo.Charts.SeriesBinding"" id=""66"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""67"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings><Palette type=""GarteTo.Charts.PaletteRed"" id=""68"" /></Item><Item type=""GarteTo.Charts.Title"" id=""69"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;70.75"" Size=""2025;141.5"" DockingType=""Top"" Name=""Title1"" Text=""Area"" Alignment=""Center""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""70"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""71"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""72"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""73"" DockingStyle=""Outside"" Center=""142.375;198.5"" BadgeIndent=""0"" Size=""284.75;114"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""74"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""75"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""76"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""77"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""78"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""79"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""80"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""81"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "<REGISTRATION_KEY>";
			this.chartViewer1.TabIndex = 1;
			// 
			// Area
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Area";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Makes one point per value, with the value's index as X; for example, the third value,
		/// 10, becomes the point at X 2.
		/// </summary>
		private IEnumerable GetData()
		{
			ArrayList array = new ArrayList();
			double[] values = new double[] { 3, 5, 10, 5.6, 7.5, 3.4, 5, 6.5, 7.5 };
			for ( int i = 0; i < values.Length; i++ )
			{
				array.Add( new Point( i, values[i] ) );
			}
			return array;
		}

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			// The name must match the series DataSource in the chart XML, whose bindings map each
			// point's X to the argument and Y to the value.
			chartViewer1.DataSources.Add( new ChartDataSource( GetData(), "Points" ) );
			chartViewer1.Reload();
		}
	}
}
