/*
 * Shows a spline chart whose two series, axes, legend and title come from the XML in ChartStream.
 * On load it supplies six points to each series through data sources named Points1 and Points2,
 * which the definition binds to Series1 and Series2, then reloads the viewer.
 */
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for Spline.
	/// </summary>
	public class Spline : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Spline()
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
<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2025;1212.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1012.5;606.25"" Dock=""Client"" Size=""2025;1212.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Charts.GridLines"" id=""7"" UseDescreteValues=""true"" Origin=""0"" Name=""GridLines1"" Step=""1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""8"" Color=""Linen"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""9"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""10"" /><AlternativeFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""11"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""12"" Length=""28.125"" Origin=""0"" Dock=""Outside"" Distance=""0"" SubLength=""9.375"" Name=""Ticks2"" SubDivisions=""5"" Step=""1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""14"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""15"" Origin=""0"" Dock=""Outside"" Distance=""53.125"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""1""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""16"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""17"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""18"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""19"" Padding=""15.625"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle2"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""20"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""21"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""23"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""24"" Width=""3"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""25"" /></Item><Item type=""GarteTo.Charts.Series"" id=""26"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /><View type=""GarteTo.Charts.SplineSeriesView"" id=""28"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""29""><Item type=""GarteTo.Charts.ValueMarkers"" id=""30"" Size=""20;20"" Distance=""0"" Name=""ValueMarkers1""><Shape type=""GarteTo.Framework.Drawing.DiamondShape"" id=""31"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""32"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""33"" Width=""1"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""SpringGreen"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""35"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""36"" Style=""DashDotDot"" Width=""10"" Color=""Red"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""37""><Item type=""GarteTo.Charts.SeriesBinding"" id=""38"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""39"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Series"" id=""40"" Name=""Series2"" LegendExpression=""&quot;Series2&quot;"" AutoArgument=""false"" DataSource=""Points2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41"" /><View type=""GarteTo.Charts.SplineSeriesView"" id=""42"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""43""><Item type=""GarteTo.Charts.ValueMarkers"" id=""44"" Size=""20;20"" Distance=""0"" Name=""ValueMarkers2""><Shape type=""GarteTo.Framework.Drawing.DiamondShape"" id=""45"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""47"" Width=""1"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""48"" Color=""Red"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""49"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""50"" Width=""10"" Color=""MediumBlue"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""51""><Item type=""GarteTo.Charts.SeriesBinding"" id=""52"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""53"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item><Item type=""GarteTo.Charts.Axis"" id=""54"" Direction=""Y"" MaxValue=""120%"" Name=""AxisY"" MinValue=""0%"" AxisIdent=""1%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""55""><Item type=""GarteTo.Charts.GridLines"" id=""56"" MinLimit=""0"" Origin=""0"" Divisions=""6"" Name=""GridLines2"" MaxLimit=""100%"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""58"" Style=""Dot"" Width=""1"" Color=""Silver"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""59"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Position=""Far"" Name=""ScaleLabels3"" OddLabelsDistance=""0"" Step=""2""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""60"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""61"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""62"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""63"" Length=""28.125"" Origin=""0"" Distance=""0"" SubLength=""9.375"" Name=""Ticks1"" SubDivisions=""5"" Step=""2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""64"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""65"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""66"" Padding=""15.625"" Dock=""Inside"" Distance=""81.0625"" Name=""ScaleTitle1"" Text=""Axis Y"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""67"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""68"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""69"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""70"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""71"" Width=""3"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""72"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""73"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""74"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""75"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""76"" /></Item><Item type=""GarteTo.Charts.Title"" id=""77"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1012.5;68.25"" Size=""2025;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Spline""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""78"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""79"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""80"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""81"" DockingStyle=""Outside"" Center=""138.625;225.5"" Size=""277.25;178"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""82"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""83"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""84"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""85"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""86"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""87"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""88"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""89"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 1;
			// 
			// Spline
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Spline";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Uses the index as argument, so X runs 0 to 5 for the six values.
		/// </summary>
		System.Collections.IEnumerable GetData1()
		{
			System.Collections.ArrayList res = new System.Collections.ArrayList();

			double[] dataValues = { 3, 5, 10, 5.6, 7.5, 3.4 };

			for (int i = 0; i < dataValues.Length; i++)
			{
				res.Add(new Point(i, dataValues[i]));
			}

			return res;
		}

		System.Collections.IEnumerable GetData2()
		{
			System.Collections.ArrayList res = new System.Collections.ArrayList();

			double[] dataValues = { 6, 8, 7, 5.6, 4, 5 };

			for (int i = 0; i < dataValues.Length; i++)
			{
				res.Add(new Point(i, dataValues[i]));
			}

			return res;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);

			// The names must equal each series' DataSource attribute in the definition.
			chartViewer1.DataSources.Add(new ChartDataSource(GetData1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetData2(), "Points2"));
			chartViewer1.Reload();
		}
	}
}
