/*
 * Shows a two-series line chart whose layout, axes, legend and series come from the serialized
 * chart definition assigned to the viewer in InitializeComponent, while data is attached only at
 * load time. OnLoad builds two point lists from fixed arrays, registers them under the names the
 * series refer to, and then reloads the viewer. RunDesigner hands off to the viewer's own
 * designer, and Dispose releases the components container before the base control.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// This usercontrol demonstrates just a line chart. The data sources for
	/// this chart are lists of points built from fixed sample values.
	/// </summary>
	public class Line : BaseUserControl
	{
        GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.ComponentModel.Container components = null;

        public Line()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose call; when disposing is
			// false, only the base cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
				"<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" S" +
				"ize=\"2025;1212.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrum" +
				"entation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea" +
				"\" id=\"3\" Center=\"1012.5;606.25\" Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"2025;" +
				"1212.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"AxisX\"><Eleme" +
				"nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Ticks\" id=\"7\" Length=\"21.875\" Dock=\"Outside\" Distance" +
				"=\"0\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"2\" Step=\"1\"><Expression" +
				"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><Str" +
				"oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Origin=\"0\" Dock=\"Outsi" +
				"de\" Distance=\"49.375\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"" +
				"0\" Step=\"1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultur" +
				"eSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=" +
				"\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill t" +
				"ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"LavenderBlush\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" />" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Style=\"Dot\" Width=\"" +
				"1\" Color=\"LightSkyBlue\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidF" +
				"ill\" id=\"18\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"1" +
				"9\" Dock=\"Inside\" Distance=\"-34.000000000000007\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextR" +
				"otationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text." +
				"TextFormat\" id=\"20\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"P" +
				"erpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"21\" Size=\"12\" FamilyName=\"Microsoft " +
				"Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Fr" +
				"amework.Drawing.SimpleStroke\" id=\"24\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.Sha" +
				"rpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Direc" +
				"tion=\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=" +
				"\"28\" MinLimit=\"0\" Length=\"21.875\" Dock=\"Outside\" Distance=\"-21.875\" SubLength=\"12.5" +
				"\" Origin=\"0\" Name=\"Ticks1\" SubTicksPosition=\"Far\" Step=\"2\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Stroke type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"1\" /></Item><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ScaleLabels\" id=\"31\" UseRoundValues=\"true\" Origin=\"0\" " +
				"Dock=\"Outside\" Divisions=\"12\" Distance=\"-37.5\" Position=\"Far\" Name=\"ScaleLabels3\" Pa" +
				"dding=\"15.625\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFo" +
				"rmat\" id=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpet" +
				"uumSoft.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34" +
				"\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"35\" Origin=\"0\" Name=\"GridLin" +
				"es2\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"3" +
				"7\" Style=\"Dash\" Width=\"1\" Color=\"LightSteelBlue\" /></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ScaleTitle\" id=\"38\" Dock=\"Inside\" Distance=\"77.9375\" Name=\"ScaleTi" +
				"tle2\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perp" +
				"etuumSoft.Framework.Text.TextFormat\" id=\"39\" UseCultureSettings=\"true\" UseGroupSeparato" +
				"r=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"40\" Size=\"12" +
				"\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"41\" /></Item></Elements><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><Stroke" +
				" type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"3\" /><Arrow type=\"P" +
				"erpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"44\" /></Item><Item type=\"GarteTo.Char" +
				"ts.Series\" id=\"45\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=" +
				"\"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"46\" /><View type=\"GarteTo.Charts.LineSeriesView\" id" +
				"=\"47\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"48\"><Item type=\"GarteTo.Charts.ValueLabels" +
				"\" id=\"49\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Frame" +
				"work.Drawing.FontDescriptor\" id=\"50\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=" +
				"\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyF" +
				"ill\" id=\"51\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Color" +
				"=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"54\" />" +
				"<TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"55\" FormatMask=\"### ### #" +
				"#0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item" +
				"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"56\" Size=\"20;20\" Distance=\"0\" Name" +
				"=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"57\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"5" +
				"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1\" /><F" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" /></Item></Elements><Values" +
				" type=\"GarteTo.Charts.SeriesValueCollection\" id=\"61\" /><Bindings type=\"PerpetuumS" +
				"oft.Charts.SeriesBindingCollection\" id=\"62\"><Item type=\"GarteTo.Charts.SeriesBindi" +
				"ng\" id=\"63\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Chart" +
				"s.SeriesBinding\" id=\"64\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item" +
				"><Item type=\"GarteTo.Charts.Series\" id=\"65\" Name=\"Series2\" LegendExpression=\"&quo" +
				"t;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"66\" /><View type=\"PerpetuumS" +
				"oft.Charts.LineSeriesView\" id=\"67\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"68\"><Item type=\"Perp" +
				"etuumSoft.Charts.ValueLabels\" id=\"69\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels2\" Shif" +
				"t=\"0;93.75\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"70\" Underli" +
				"ne=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill typ" +
				"e=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"71\" /><TextFill type=\"GarteTo.Fr" +
				"amework.Drawing.SolidFill\" id=\"72\" Color=\"Black\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"73\" /><Stroke type=\"GarteTo.Fram" +
				"ework.Drawing.EmptyStroke\" id=\"74\" /><TextFormat type=\"GarteTo.Framework.Text.TextF" +
				"ormat\" id=\"75\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=" +
				"\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=" +
				"\"76\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"GarteTo.Framew" +
				"ork.Drawing.DiamondShape\" id=\"77\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"78\" /><Stroke type=\"GarteTo.Framework.Drawing." +
				"SimpleStroke\" id=\"79\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"80\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\"" +
				" id=\"81\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"82\"><Item" +
				" type=\"GarteTo.Charts.SeriesBinding\" id=\"83\" PropertyName=\"Y\" SeriesValueName=\"Va" +
				"lue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"84\" PropertyName=\"X\" SeriesV" +
				"alueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.S" +
				"caleLabels\" id=\"85\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"86\" UseCultureSettings=\"true\" UseGroupSe" +
				"parator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" Fam" +
				"ilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"88\" /></Item><Item type=\"GarteTo.Charts.Title\" id" +
				"=\"89\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.7" +
				"5\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Line\" Alignment=\"Center\"><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"90\" Underline=\"Off\" Size=" +
				"\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"91\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"92\" /></Item><Item type=\"GarteTo" +
				".Charts.Legend\" id=\"93\" DockingStyle=\"Outside\" Center=\"142.375;235.5\" BadgeIndent=\"0\" Si" +
				"ze=\"284.75;188\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignmen" +
				"t=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"94\" FamilyName" +
				"=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"95\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"96\" /></Item></Elements><Palette type=\"GarteTo.Charts.Palet" +
				"teContrast\" id=\"97\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"98\" /></Item></Elements><Parameters type=\"GarteTo.Instrumen" +
				"tation.Model.ParameterCollection\" id=\"99\" /><Fill type=\"GarteTo.Framework.Drawing." +
				"LinearGradientFill\" id=\"100\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"101\" /><S" +
				"tyles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"102\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			this.Controls.Add(this.chartViewer1);
			this.Name = "Line";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Overrides <see cref="BaseUserControl.RunDesigner"/> in order 
		/// to run the ChartViewer designer
		/// </summary>
		public override void RunDesigner()
		{
			// The designer edits this viewer's chart.
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds a list of points from fixed sample values to emulate an actual 
		/// data source
		/// </summary>
		private System.Collections.IEnumerable GetDataForFirstSeries()
		{
			ArrayList list = new ArrayList();
			double[] data = 
				new double[]{3.0,5.0,10.0,5.6,7.5,3.4};
			// Each array element becomes one point; for example, data[2] = 10.0 becomes the point
			// (2, 10.0).
			for (int i=0; i<data.Length; i++)
			{
				// X is the array index, so the six values sit at X = 0..5; ChartStream binds X to
				// Argument and Y to Value, with AutoArgument off.
				list.Add(new GarteTo.Examples.Charts.Point(i, data[i]));
			}
			return list;
		}

		/// <summary>
		/// Builds a list of points from fixed sample values to emulate an actual 
		/// data source
		/// </summary>
		private System.Collections.IEnumerable GetDataForSecondSeries()
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			double[] data = 
				new double[]{5.0,8.5,7.0,3.6,4.5,3.0};
			for (int i=0; i<data.Length; i++)
			{
				// This uses the same indexing as the first series, so both series share X = 0..5
				// and line up point by point; for example, index 3 gives (3, 3.6).
				list.Add(new GarteTo.Examples.Charts.Point(i, data[i]));
			}
			return list;
		}

		/// <summary>
		/// Overrides <see cref="System.Windows.Forms.UserControl.OnLoad"/> to assign 
		/// the corresponding datasources 
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// The base call raises the Load event before any data source is attached to the
			// viewer.
			base.OnLoad (e);
			// The names "Points1" and "Points2" must match the DataSource attributes of Series1
			// and Series2 in ChartStream, or that series gets no data.
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForFirstSeries(), "Points1"));
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSecondSeries(), "Points2"));
			// Reload runs once, after both sources are added, so both series draw from the new
			// data.
			chartViewer1.Reload();
		}
	}
}
