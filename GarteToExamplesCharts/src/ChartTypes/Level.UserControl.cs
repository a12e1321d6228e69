/*
 * Shows a level chart of two series in a viewer docked to fill the control. InitializeComponent
 * loads the chart layout, with its axes, title, legend and series views, from an XML string.
 * OnLoad then builds two point lists, registers them as named data sources and reloads the viewer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Level : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Level()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Component Designer generated code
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof";
			this.chartViewer1.ChartStream += "t.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"50\"";
			this.chartViewer1.ChartStream += " Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"";
			this.chartViewer1.ChartStream += " id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;606.25\" Dock=\"Client";
			this.chartViewer1.ChartStream += "\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen";
			this.chartViewer1.ChartStream += "tCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" LegendExpression=\"&quot;S";
			this.chartViewer1.ChartStream += "eries1&quot;\" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Mo";
			this.chartViewer1.ChartStream += "del.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.LevelSeriesView\" id=\"7\" Smooth=\"true";
			this.chartViewer1.ChartStream += "\" AreaWidth=\"0.6\"><AciveLayer type=\"GarteTo.Charts.LevelSeriesView+LevelProperties\" id=\"8\" StartColor";
			this.chartViewer1.ChartStream += "=\"PaleTurquoise\" EndCap=\"Flat\" Divisions=\"50\" Effect3D=\"Raised\" StartCap=\"Flat\" EndColor=\"PaleTurquoise\"";
			this.chartViewer1.ChartStream += "><DivisionsStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"6\" Color=\"Teal\" /><Colors";
			this.chartViewer1.ChartStream += " type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"10\" /></AciveLayer><InaciveLayer";
			this.chartViewer1.ChartStream += " type=\"GarteTo.Charts.LevelSeriesView+LevelProperties\" id=\"11\" StartColor=\"Teal\" EndCap=\"Flat\" Divisions=\"50\"";
			this.chartViewer1.ChartStream += " Effect3D=\"Lowered\" StartCap=\"Flat\" EndColor=\"Teal\"><DivisionsStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"";
			this.chartViewer1.ChartStream += " id=\"12\" Width=\"6\" Color=\"DarkSlateGray\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\"";
			this.chartViewer1.ChartStream += " id=\"13\" /></InaciveLayer></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"14\">";
			this.chartViewer1.ChartStream += "<Item type=\"GarteTo.Charts.ValueLabels\" id=\"15\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"";
			this.chartViewer1.ChartStream += " id=\"16\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"17\" />";
			this.chartViewer1.ChartStream += "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"19\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"20\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\"";
			this.chartViewer1.ChartStream += " id=\"21\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>";
			this.chartViewer1.ChartStream += "</Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"22\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"23\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"24\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\"";
			this.chartViewer1.ChartStream += " id=\"25\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"26\"";
			this.chartViewer1.ChartStream += " Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"27\" /><View type=\"GarteTo.Charts.LevelSeriesView\" id=\"28\" Smooth=\"true\" AreaWidth=\"0.6\"><AciveLayer type=\"GarteTo.Charts.LevelSeriesView+LevelProperties\"";
			this.chartViewer1.ChartStream += " id=\"29\" StartColor=\"Yellow\" EndCap=\"Flat\" Divisions=\"50\" Effect3D=\"Raised\" StartCap=\"Flat\" EndColor=\"Yellow\"><DivisionsStroke";
			this.chartViewer1.ChartStream += " type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"6\" Color=\"Olive\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\"";
			this.chartViewer1.ChartStream += " id=\"31\" /></AciveLayer><InaciveLayer type=\"GarteTo.Charts.LevelSeriesView+LevelProperties\" id=\"32\" StartColor=\"DarkKhaki\"";
			this.chartViewer1.ChartStream += " EndCap=\"Flat\" Divisions=\"50\" Effect3D=\"Lowered\" StartCap=\"Flat\" EndColor=\"DarkKhaki\"><DivisionsStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"";
			this.chartViewer1.ChartStream += " id=\"33\" Width=\"6\" Color=\"Olive\" /><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\"";
			this.chartViewer1.ChartStream += " id=\"34\" /></InaciveLayer></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"35\"><Item type=\"GarteTo.Charts.ValueLabels\"";
			this.chartViewer1.ChartStream += " id=\"36\" Distance=\"10\" Name=\"ValueLabels2\" Shift=\"18.75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"37\" Underline=\"Off\"";
			this.chartViewer1.ChartStream += " Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"38\" />";
			this.chartViewer1.ChartStream += "<TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"41\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\"";
			this.chartViewer1.ChartStream += " id=\"42\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item>";
			this.chartViewer1.ChartStream += "</Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"43\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"44\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"45\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\"";
			this.chartViewer1.ChartStream += " id=\"46\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"47\" IsDiscrete=\"true\"";
			this.chartViewer1.ChartStream += " Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"48\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\"";
			this.chartViewer1.ChartStream += " id=\"49\" MinLimit=\"0\" Length=\"22.5\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"2\" Step=\"2\">";
			this.chartViewer1.ChartStream += "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"";
			this.chartViewer1.ChartStream += " id=\"51\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"52\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\"";
			this.chartViewer1.ChartStream += " TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"53\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" />";
			this.chartViewer1.ChartStream += "<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"55\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"56\" Dock=\"Inside\" Distance=\"-30.500000000000004\" Name=\"ScaleTitle1\" Text=\"Axis X";
			this.chartViewer1.ChartStream += "\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"57\" UseCultureSettings=\"true\"";
			this.chartViewer1.ChartStream += " UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"58\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\"";
			this.chartViewer1.ChartStream += " Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\" /></Item></Elements><Expressions";
			this.chartViewer1.ChartStream += " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"";
			this.chartViewer1.ChartStream += " id=\"61\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"62\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"63\" Margins=\"78.125; 0; 0; 0\"";
			this.chartViewer1.ChartStream += " Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"64\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\"";
			this.chartViewer1.ChartStream += " id=\"65\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\"";
			this.chartViewer1.ChartStream += " id=\"66\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=\"Microsoft Sans Serif\" />";
			this.chartViewer1.ChartStream += "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"68\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\"";
			this.chartViewer1.ChartStream += " id=\"69\" Length=\"22.5\" Distance=\"0\" SubLength=\"11.25\" Origin=\"0\" Name=\"Ticks1\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"70\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"71\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\"";
			this.chartViewer1.ChartStream += " id=\"72\" Dock=\"Inside\" Distance=\"73.25\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">";
			this.chartViewer1.ChartStream += "<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"73\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"";
			this.chartViewer1.ChartStream += " id=\"74\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"75\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"76\" />";
			this.chartViewer1.ChartStream += "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"77\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"78\" />";
			this.chartViewer1.ChartStream += "</Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"79\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\"";
			this.chartViewer1.ChartStream += " id=\"80\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Serif\" />";
			this.chartViewer1.ChartStream += "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"82\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"83\"";
			this.chartViewer1.ChartStream += " Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Level\"";
			this.chartViewer1.ChartStream += " Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"84\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\"";
			this.chartViewer1.ChartStream += " Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"85\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"86\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"87\" DockingStyle=\"Outside\" Center=\"142.375;403\" BadgeIndent=\"0\" Size=\"284.75;523\" DockingType=\"Left\"";
			this.chartViewer1.ChartStream += " ItemMargins=\"93.75; 93.75; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"88\"";
			this.chartViewer1.ChartStream += " FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"89\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"90\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"91\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"92\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"93\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\"";
			this.chartViewer1.ChartStream += " id=\"94\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"";
			this.chartViewer1.ChartStream += " id=\"95\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"96\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// Level
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Level";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Pairs each loop index 0 to 5 with its value, so the third point is (2, 10); these six
		/// points back the source named Points1.
		/// </summary>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList arr = new ArrayList();

			double[] values = new double[] { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i = 0; i < values.Length; i++)
			{
				arr.Add(new Point(i, values[i]));
			}

			return arr;
		}

		private IEnumerable GetDataForSeries2()
		{
			ArrayList arr = new ArrayList();

			double[] values = new double[] { 6, 4, 3, 6, 7.5, 9 };
			for (int i = 0; i < values.Length; i++)
			{
				arr.Add(new Point(i, values[i]));
			}

			return arr;
		}

		/// <summary>
		/// The names Points1 and Points2 match the DataSource attributes of the two series in the
		/// chart XML, and Reload follows both additions.
		/// </summary>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			// bind data to the series
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			// reload chart
			chartViewer1.Reload();
		}
	}
}
