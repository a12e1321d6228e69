/*
 * Shows a chart in a user control: the axes, title, legend and four series come from the
 * serialized chart XML, and the points are supplied at load time. OnLoad builds three point lists
 * and registers each under the data-source name that the XML series use. It then reloads the
 * viewer. The pyramid and spline series both use "Points", and the other two lists are the same
 * values shifted upward.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class MultiSeries1 : BaseUserControl
	{
		
		private Container components;
		private ChartViewer chartViewer1;
		public MultiSeries1()
		{
			InitializeComponent();		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.chartViewer1 = new ChartViewer();
			this.SuspendLayout();

			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perp" +
			"etuumSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5" +
			"\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model." +
			"ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center" +
			"=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=" +
			"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpetuu" +
			"mSoft.Charts.Axis\" id=\"5\" Direction=\"Y\" MaxValue=\"115%\" Name=\"AxisY\" MinValue=\"0%\">" +
			"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item " +
			"type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"25\" Dock=\"Outside\" Di" +
			"stance=\"-25\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" Step=\"2\"><Expres" +
			"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><" +
			"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><It" +
			"em type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Origin=\"0\" Dock=\"Outs" +
			"ide\" Distance=\"-56.0625\" Position=\"Far\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabel" +
			"sDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11" +
			"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Fram" +
			"ework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions" +
			" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Ite" +
			"m><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLines2\" St" +
			"ep=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"PapayaW" +
			"hip\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
			"on\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Styl" +
			"e=\"Dot\" Width=\"1\" Color=\"Indigo\" /><AlternativeFill type=\"GarteTo.Framework.Dr" +
			"awing.SolidFill\" id=\"18\" Color=\"SeaShell\" /></Item><Item type=\"GarteTo.Instrumen" +
			"tation.Model.ScaleTitle\" id=\"19\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name" +
			"=\"ScaleTitle1\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format t" +
			"ype=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureSettings=\"true\" UseGro" +
			"upSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"21" +
			"\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Ins" +
			"trumentation.Model.ExpressionBindingCollection\" id=\"22\" /><Colorizer type=\"PerpetuumSo" +
			"ft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"23\" Color=\"Blue\" /></Item></" +
			"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
			"ion\" id=\"24\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"25\" Widt" +
			"h=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"26\" /></Item><Item t" +
			"ype=\"GarteTo.Charts.Axis\" id=\"27\" Name=\"AxisX\"><Elements type=\"GarteTo.Ins" +
			"trumentation.Model.ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation" +
			".Model.Ticks\" id=\"29\" MinLimit=\"0\" Length=\"25\" Dock=\"Outside\" Distance=\"0\" SubLength=\"9" +
			".375\" Name=\"Ticks2\" MaxLimit=\"99%\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"Perpe" +
			"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /><Stroke type=\"Per" +
			"petuumSoft.Framework.Drawing.SimpleStroke\" id=\"31\" Width=\"1\" /></Item><Item type=\"Perpe" +
			"tuumSoft.Instrumentation.Model.ScaleLabels\" id=\"32\" Origin=\"0\" Dock=\"Outside\" Distance=\"5" +
			"2.5\" MinLimit=\"0\" Name=\"ScaleLabels1\" MaxLimit=\"99%\" TextRotationMode=\"Screen\" OddLab" +
			"elsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"33" +
			"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framew" +
			"ork.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\" /><Expressions ty" +
			"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item><I" +
			"tem type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"36\" Padding=\"15.625\" Dock" +
			"=\"Inside\" Distance=\"-43.125\" Name=\"ScaleTitle2\" Text=\"Axis X\" TextAlignment=\"Far\" Text" +
			"RotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text." +
			"TextFormat\" id=\"37\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"" +
			"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microsoft Sans Seri" +
			"f\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
			"gCollection\" id=\"39\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.Sin" +
			"gleColorColorizer\" id=\"40\" Color=\"Blue\" /></Item></Elements><Expressions type=\"Perpetuum" +
			"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"Perpetuu" +
			"mSoft.Framework.Drawing.SimpleStroke\" id=\"42\" Width=\"3\" /><Arrow type=\"GarteTo.Ch" +
			"arts.SharpAngleAxisArrow\" id=\"43\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"" +
			"44\" Name=\"Series1\" LegendExpression=\"&quot;Pyramide&quot;\" AutoArgument=\"false\" DataSour" +
			"ce=\"Points\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
			"ection\" id=\"45\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"46\" ViewType=\"Py" +
			"ramide\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"47\" Width=\"1\" /" +
			"><Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"48\" Angle=\"-90\"><Col" +
			"ors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=\"49\"><Item type=\"P" +
			"erpetuumSoft.Framework.Drawing.GradientColor\" id=\"50\" Portion=\"0\" Color=\"Green\" /><Item " +
			"type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"51\" Portion=\"0.5\" Color=\"Yell" +
			"ow\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"52\" Portion=\"1\" Co" +
			"lor=\"Red\" /></Colors></Fill></View><Fill type=\"GarteTo.Framework.Drawing.MultiGrad" +
			"ientFill\" id=\"53\" Angle=\"-90\"><Colors type=\"GarteTo.Framework.Drawing.GradientCo" +
			"lorCollection\" id=\"54\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"55" +
			"\" Portion=\"0\" Color=\"Green\" /><Item type=\"GarteTo.Framework.Drawing.GradientColo" +
			"r\" id=\"56\" Portion=\"0.5\" Color=\"Yellow\" /><Item type=\"GarteTo.Framework.Drawing" +
			".GradientColor\" id=\"57\" Portion=\"1\" Color=\"Red\" /></Colors></Fill><Elements type=\"Per" +
			"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"58\"><Item type=\"GarteTo.C" +
			"harts.ValueMarkers\" id=\"59\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers1\"><Shape typ" +
			"e=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"60\" /><Expressions type=\"Perpetuu" +
			"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /><Stroke type=\"Perpet" +
			"uumSoft.Framework.Drawing.SimpleStroke\" id=\"62\" Width=\"1\" /><Fill type=\"GarteTo.F" +
			"ramework.Drawing.SolidFill\" id=\"63\" /></Item></Elements><Values type=\"GarteTo.Char" +
			"ts.SeriesValueCollection\" id=\"64\" /><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
			"eStroke\" id=\"65\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollecti" +
			"on\" id=\"66\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"67\" PropertyName=\"Y\" S" +
			"eriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"68\" Propert" +
			"yName=\"X\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.P" +
			"aletteRed\" id=\"69\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"70\" Padding=\"62" +
			".5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5" +
			"\" DockingType=\"Top\" Name=\"Title1\" Text=\"MultiSeries\" Alignment=\"Center\"><Font type=\"Pe" +
			"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"71\" Underline=\"Off\" Size=\"15.75\" Bold" +
			"=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawin" +
			"g.SolidFill\" id=\"72\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
			"del.ExpressionBindingCollection\" id=\"73\" /></Item><Item type=\"GarteTo.Charts.Serie" +
			"s\" id=\"74\" Name=\"Series2\" LegendExpression=\"&quot;Spline&quot;\" AutoArgument=\"false\" Dat" +
			"aSource=\"Points\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
			"gCollection\" id=\"75\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"76\" Defau" +
			"ltColor=\"Black\" /><Fill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"77\"" +
			" Angle=\"-90\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection\" id=" +
			"\"78\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"79\" Portion=\"0\" Col" +
			"or=\"Green\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"80\" Portion=" +
			"\"0.5\" Color=\"Yellow\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"81" +
			"\" Portion=\"1\" Color=\"Red\" /></Colors></Fill><Elements type=\"GarteTo.Instrumentatio" +
			"n.Model.ElementCollection\" id=\"82\"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"83" +
			"\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"GarteTo.Framework." +
			"Drawing.DiamondShape\" id=\"84\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
			"xpressionBindingCollection\" id=\"85\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
			"leStroke\" id=\"86\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" i" +
			"d=\"87\" Color=\"Blue\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueC" +
			"ollection\" id=\"88\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"89\"" +
			" Width=\"6\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"90\"><Item" +
			" type=\"GarteTo.Charts.SeriesBinding\" id=\"91\" PropertyName=\"Y\" SeriesValueName=\"Va" +
			"lue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"92\" PropertyName=\"X\" SeriesVa" +
			"lueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"93\" " +
			"/></Item><Item type=\"GarteTo.Charts.Series\" id=\"94\" Name=\"Series3\" LegendExpressio" +
			"n=\"&quot;Line&quot;\" AutoArgument=\"false\" DataSource=\"Points3\"><Expressions type=\"Perpetu" +
			"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"95\" /><View type=\"Perpetuu" +
			"mSoft.Charts.LineSeriesView\" id=\"96\" DefaultColor=\"Black\" /><Fill type=\"GarteTo.Fr" +
			"amework.Drawing.MultiGradientFill\" id=\"97\" Angle=\"-90\"><Colors type=\"GarteTo.Frame" +
			"work.Drawing.GradientColorCollection\" id=\"98\"><Item type=\"GarteTo.Framework.Drawin" +
			"g.GradientColor\" id=\"99\" Portion=\"0\" Color=\"Green\" /><Item type=\"GarteTo.Framewor" +
			"k.Drawing.GradientColor\" id=\"100\" Portion=\"0.5\" Color=\"Yellow\" /><Item type=\"PerpetuumS" +
			"oft.Framework.Drawing.GradientColor\" id=\"101\" Portion=\"1\" Color=\"Red\" /></Colors></Fill>" +
			"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"102\"><Item typ" +
			"e=\"GarteTo.Charts.ValueMarkers\" id=\"103\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMar" +
			"kers3\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"104\" /><Expression" +
			"s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"105\" /><Stro" +
			"ke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"106\" Width=\"1\" /><Fill type=" +
			"\"GarteTo.Framework.Drawing.SolidFill\" id=\"107\" Color=\"Lime\" /></Item></Elements><V" +
			"alues type=\"GarteTo.Charts.SeriesValueCollection\" id=\"108\" /><Stroke type=\"Perpetu" +
			"umSoft.Framework.Drawing.SimpleStroke\" id=\"109\" Width=\"6\" Color=\"SeaGreen\" /><Bindings ty" +
			"pe=\"GarteTo.Charts.SeriesBindingCollection\" id=\"110\"><Item type=\"GarteTo.Cha" +
			"rts.SeriesBinding\" id=\"111\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"Perpe" +
			"tuumSoft.Charts.SeriesBinding\" id=\"112\" PropertyName=\"X\" SeriesValueName=\"Argument\" /><" +
			"/Bindings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"113\" /></Item><Item type=" +
			"\"GarteTo.Charts.Series\" id=\"114\" Name=\"Series4\" LegendExpression=\"&quot;StepLine&qu" +
			"ot;\" AutoArgument=\"false\" DataSource=\"Points4\"><Expressions type=\"GarteTo.Instru" +
			"mentation.Model.ExpressionBindingCollection\" id=\"115\" /><View type=\"GarteTo.Charts" +
			".StepLineSeriesView\" id=\"116\" DefaultColor=\"Black\" /><Fill type=\"GarteTo.Framewor" +
			"k.Drawing.MultiGradientFill\" id=\"117\" Angle=\"-90\"><Colors type=\"GarteTo.Framework." +
			"Drawing.GradientColorCollection\" id=\"118\"><Item type=\"GarteTo.Framework.Drawing.Gr" +
			"adientColor\" id=\"119\" Portion=\"0\" Color=\"Green\" /><Item type=\"GarteTo.Framework.D" +
			"rawing.GradientColor\" id=\"120\" Portion=\"0.5\" Color=\"Yellow\" /><Item type=\"GarteTo" +
			".Framework.Drawing.GradientColor\" id=\"121\" Portion=\"1\" Color=\"Red\" /></Colors></Fill><Ele" +
			"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"122\"><Item type=\"" +
			"GarteTo.Charts.ValueMarkers\" id=\"123\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarker" +
			"s4\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"124\" /><Expressions t" +
			"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"125\" /><Stroke" +
			" type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"126\" Width=\"1\" /><Fill type=\"P" +
			"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"127\" Color=\"Red\" /></Item></Elements><Valu" +
			"es type=\"GarteTo.Charts.SeriesValueCollection\" id=\"128\" /><Stroke type=\"PerpetuumS" +
			"oft.Framework.Drawing.SimpleStroke\" id=\"129\" Width=\"9\" Color=\"DarkSlateGray\" /><Bindings" +
			" type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"130\"><Item type=\"GarteTo." +
			"Charts.SeriesBinding\" id=\"131\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"P" +
			"erpetuumSoft.Charts.SeriesBinding\" id=\"132\" PropertyName=\"X\" SeriesValueName=\"Argument\"" +
			" /></Bindings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"133\" /></Item><Item type" +
			"=\"GarteTo.Charts.Legend\" id=\"134\" DockingStyle=\"Outside\" Center=\"161.125;309.5\" Ba" +
			"dgeIndent=\"0\" Size=\"322.25;336\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"L" +
			"egend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
			"\"135\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawin" +
			"g.SolidFill\" id=\"136\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
			"del.ExpressionBindingCollection\" id=\"137\" /></Item></Elements><Expressions type=\"Perpetu" +
			"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"138\" /></Item></Elements><P" +
			"arameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"139\" /><Fill" +
			" type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"140\" EndColor=\"LightCyan\" " +
			"StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
			"ssionBindingCollection\" id=\"141\" /><Styles type=\"GarteTo.Instrumentation.Styles.St" +
			"yleCollection\" id=\"142\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 1;

			// 
			// MultiSeries1
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiSeries1";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#region RunDesigner
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
		#endregion

		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();	
			double[] values = 
				{8, 6, 11, 7, 10, 5, 6, 3, 11, 5};

			for(int i = 0; i < values.Length; i++)
				points.Add(new Point(i, values[i]));
				
			
			return points;
		}

		private IEnumerable GetDataForSeries3()
		{			
			// Series1 shifted up by 4, so the first point (0, 8) becomes (0, 12).
			return GetModifiedData(GetDataForSeries1(), 4);
		}

		private IEnumerable GetDataForSeries4()
		{			
			// Built on Series3's output, so each value ends up 8 above Series1: (0, 8) becomes (0,
			// 16).
			return GetModifiedData(GetDataForSeries3(), 4);
		}

		/// <summary>
		/// Keeps X and adds step to Y for each point, collecting the results into a new list.
		/// </summary>
		private System.Collections.IEnumerable GetModifiedData(IEnumerable enumerable, double step)
		{
			ArrayList points = new ArrayList();	
			foreach(Point p in enumerable)
				points.Add(new Point(p.X, p.Y + step));
			
			return points;
		}


		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries3(), "Points3"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries4(), "Points4"));
			// Called after all three Add calls, so the reload sees every data source named in the
			// chart XML.
			chartViewer1.Reload();
		}
	}
}
