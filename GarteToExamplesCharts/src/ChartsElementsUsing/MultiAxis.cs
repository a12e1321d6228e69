/*
 * Shows a chart with two spline series over one X axis and two Y scales, Celsius and Fahrenheit,
 * all defined by the serialized chart markup assigned to ChartStream in InitializeComponent. On
 * load, two point lists are registered under the names the series reference, Points1 and Points2,
 * and the viewer is reloaded to draw them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using GarteTo.Framework.Drawing.Design;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// The complex axis system demonstration control.
	/// </summary>
	public class MultiAxis : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MultiAxis()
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
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2" +
                "\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.C" +
                "harts.ChartArea\" id=\"3\" Center=\"1012.5;606.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=" +
                "\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumenta" +
                "tion.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name" +
                "=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points1" +
                "\" ArgumentAxis=\"6\" ValueAxis=\"7\"><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"8\" /><View type=\"GarteTo.Charts.SplineSeriesVie" +
                "w\" id=\"9\" DefaultLineWidth=\"5\" /><Elements type=\"GarteTo.Instrumentation.Model.Ele" +
                "mentCollection\" id=\"10\"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"11\" Size=\"20;20\" D" +
                "istance=\"0\" Name=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondSh" +
                "ape\" id=\"12\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"13\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"14\" Wi" +
                "dth=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" /></Item></Elements>" +
                "<Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"16\" /><Bindings type=\"Pe" +
                "rpetuumSoft.Charts.SeriesBindingCollection\" id=\"17\"><Item type=\"GarteTo.Charts.Ser" +
                "iesBinding\" id=\"18\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.C" +
                "harts.SeriesBinding\" id=\"19\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></It" +
                "em><Item type=\"GarteTo.Charts.Series\" id=\"20\" Name=\"Series2\" LegendExpression=\"&q" +
                "uot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\" ArgumentAxis=\"6\" ValueAxis=" +
                "\"7\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"21\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"22\" DefaultLineWidth=\"6\" /" +
                "><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type" +
                "=\"GarteTo.Charts.ValueMarkers\" id=\"24\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarke" +
                "rs2\"><Shape type=\"GarteTo.Framework.Drawing.CrossShape\" id=\"25\" /><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /><Stroke type=\"Pe" +
                "rpetuumSoft.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" /><Fill type=\"GarteTo.Fra" +
                "mework.Drawing.SolidFill\" id=\"28\" /></Item></Elements><Values type=\"GarteTo.Charts.Se" +
                "riesValueCollection\" id=\"29\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\"" +
                " id=\"30\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"31\" PropertyName=\"Y\" SeriesV" +
                "alueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"32\" PropertyName=\"X" +
                "\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id" +
                "=\"6\" IsDiscrete=\"true\" Name=\"AxisX1\"><Elements type=\"GarteTo.Instrumentation.Model" +
                ".ElementCollection\" id=\"33\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" " +
                "id=\"34\" Padding=\"15.625\" Dock=\"Outside\" Distance=\"15.625\" Name=\"ScaleLabels1\" TextR" +
                "otationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
                "Format\" id=\"35\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
                "umSoft.Framework.Drawing.FontDescriptor\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" /><Exp" +
                "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" " +
                "/></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"38\" Dock=\"Inside" +
                "\" Distance=\"-31.500000000000004\" Name=\"ScaleTitle3\" Text=\"Axis X\" TextAlignment=\"Far\" T" +
                "extRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text" +
                ".TextFormat\" id=\"39\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Pe" +
                "rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"40\" Size=\"12\" FamilyName=\"Microsoft Sa" +
                "ns Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "indingCollection\" id=\"41\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing" +
                ".SingleColorColorizer\" id=\"42\" Color=\"Blue\" /></Item><Item type=\"GarteTo.Instrument" +
                "ation.Model.Ticks\" id=\"43\" Length=\"18.75\" Origin=\"0\" Distance=\"0\" SubLength=\"9.375\" Nam" +
                "e=\"Ticks3\" SubDivisions=\"5\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.Drawing.S" +
                "impleStroke\" id=\"45\" Width=\"1\" /></Item></Elements><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"46\" /><Stroke type=\"GarteTo.Framew" +
                "ork.Drawing.SimpleStroke\" id=\"47\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngle" +
                "AxisArrow\" id=\"48\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"7\" Direction=\"Y\" Ma" +
                "xValue=\"40\" Name=\"AxisY1\" MinValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Mode" +
                "l.ElementCollection\" id=\"49\"><Item type=\"GarteTo.Charts.GridLines\" id=\"50\" Origin=\"0" +
                "\" Name=\"GridLines1\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
                "ke\" id=\"52\" Style=\"Dot\" Width=\"1\" Color=\"DarkOliveGreen\" /></Item><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Ticks\" id=\"53\" Length=\"25\" Dock=\"Outside\" Distance=\"-25\" SubLen" +
                "gth=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" /><Stroke " +
                "type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"55\" Width=\"1\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"56\" Padding=\"15.625\" Origin=\"0\" D" +
                "ock=\"Outside\" Distance=\"-68.5625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance" +
                "=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"57\" UseCultureSe" +
                "ttings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
                "escriptor\" id=\"58\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"59\" /></Item><Item type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ScaleTitle\" id=\"60\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"-12" +
                "8.00000000000003\" Name=\"ScaleTitle1\" Text=\"Celsius degrees\" TextAlignment=\"Far\" OddLabel" +
                "sDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"61\" UseCultureSe" +
                "ttings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
                "escriptor\" id=\"62\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /><Co" +
                "lorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"64\" Co" +
                "lor=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
                "essionBindingCollection\" id=\"65\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
                "roke\" id=\"66\" Width=\"3\" Color=\"Green\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxis" +
                "Arrow\" id=\"67\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"68\" Padding=\"62.5; 0; " +
                "0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;68.25\" Size=\"2025;136.5\" Dock" +
                "ingType=\"Top\" Name=\"Title1\" Text=\"Multi Axis \"><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"69\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" It" +
                "alic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"70\" Color=\"Bla" +
                "ck\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
                "=\"71\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"72\" Direction=\"Y\" MaxValue=\"104" +
                "\" Name=\"AxisY2\" MinValue=\"32\" CrossValue=\"100%\"><Elements type=\"GarteTo.Instrumenta" +
                "tion.Model.ElementCollection\" id=\"73\"><Item type=\"GarteTo.Instrumentation.Model.Ticks" +
                "\" id=\"74\" Length=\"25\" Origin=\"5\" Dock=\"Inside\" Distance=\"0\" SubLength=\"9.375\" Name=\"Tic" +
                "ks2\" SubDivisions=\"5\" Step=\"10\"><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBindingCollection\" id=\"75\" /></Item><Item type=\"GarteTo.Instrumentation.Mode" +
                "l.ScaleLabels\" id=\"76\" Origin=\"5\" Dock=\"Inside\" Distance=\"52.9375\" Position=\"Near\" Name=" +
                "\"ScaleLabels2\" OddLabelsDistance=\"0\" Step=\"10\"><Format type=\"GarteTo.Framework.Text." +
                "TextFormat\" id=\"77\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Per" +
                "petuumSoft.Framework.Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft Sans Serif\" /" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"79" +
                "\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"80\" Origin=\"0\" Name=\"GridLines2" +
                "\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
                "on\" id=\"81\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"82\" Style=\"D" +
                "ot\" Width=\"1\" Color=\"Maroon\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Scal" +
                "eTitle\" id=\"83\" TextAngle=\"90\" Dock=\"Inside\" Distance=\"105.87500000000001\" Name=\"ScaleTit" +
                "le2\" Text=\"Fahrenheit degrees\" TextAlignment=\"Far\" OddLabelsDistance=\"0\"><Format type=" +
                "\"GarteTo.Framework.Text.TextFormat\" id=\"84\" UseCultureSettings=\"true\" UseGroupSepara" +
                "tor=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"85\" FamilyNam" +
                "e=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
                "onBindingCollection\" id=\"86\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawin" +
                "g.SingleColorColorizer\" id=\"87\" Color=\"Blue\" /></Item></Elements><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"88\" /><Stroke type=\"Perpet" +
                "uumSoft.Framework.Drawing.SimpleStroke\" id=\"89\" Width=\"3\" Color=\"Red\" /><Arrow type=\"Perpe" +
                "tuumSoft.Charts.SharpAngleAxisArrow\" id=\"90\" /></Item><Item type=\"GarteTo.Charts.Legen" +
                "d\" id=\"91\" DockingStyle=\"Outside\" Center=\"138.625;225.5\" Size=\"277.25;178\" DockingType=\"L" +
                "eft\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"PerpetuumSof" +
                "t.Framework.Drawing.FontDescriptor\" id=\"92\" FamilyName=\"Microsoft Sans Serif\" /><TextFil" +
                "l type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"93\" Color=\"Black\" /><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"94\" /></Item></Ele" +
                "ments><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"95\" /><Expressions type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"96\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"97\" /><Fill ty" +
                "pe=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"98\" EndColor=\"LightCyan\" Start" +
                "Color=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "ndingCollection\" id=\"99\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollecti" +
                "on\" id=\"100\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 416);
            this.chartViewer1.TabIndex = 3;
            // 
            // MultiAxis
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "MultiAxis";
            this.Size = new System.Drawing.Size(648, 416);
            this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region GetDataForSeries1 GetDataForSeries2
		IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			// Each value is paired with its index as the argument, giving arguments 0 to 7; all
			// values lie inside the 0 to 40 range of AxisY1, which both series use.
			double[] ys = new double[] { 35, 20, 12, 08, 14, 25, 31, 36 };

			for (int i = 0; i < ys.Length; i++)
			{
				points.Add(new Point(i, ys[i]));
			}

			return points;
		}

		IEnumerable GetDataForSeries2()
		{
			ArrayList points = new ArrayList();
			double[] ys = new double[] { 11, 17, 23, 28, 30, 32, 29, 33 };

			for (int i = 0; i < ys.Length; i++)
			{
				points.Add(new Point(i, ys[i]));
			}

			return points;
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// These names must match the DataSource attributes in ChartStream. Reload comes after
			// both additions, so the chart is rebuilt with the data present.
			chartViewer1.DataSources.Add( new ChartDataSource(GetDataForSeries1(), "Points1") );
			chartViewer1.DataSources.Add( new ChartDataSource(GetDataForSeries2(), "Points2") );
			chartViewer1.Reload();
		}
	}
}
