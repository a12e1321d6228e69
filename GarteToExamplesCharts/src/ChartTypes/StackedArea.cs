/*
 * Shows a stacked area chart in a user control with three series. The chart's layout, axes and
 * series come from an XML chart definition assigned to the viewer in InitializeComponent. Each
 * series reads its points from a named data source. On load, the control builds three point lists,
 * registers them under those names, and reloads the viewer so the chart draws with the data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using GarteTo.Reporting.Data;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for StackedArea.
	/// </summary>
	public class StackedArea : BaseUserControl
	{
		/// <summary>
		/// Its chart definition binds each point's X to the series argument and its Y to the value.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public StackedArea()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer.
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
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
                ".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1750;1212.5\" GridSte" +
                "p=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
                "ollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"875;6" +
                "06.25\" Dock=\"Client\" Size=\"1750;1212.5\" Name=\"ChartArea1\"><Elements type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Ch" +
                "arts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Inst" +
                "rumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.Ticks\" id=\"7\" Length=\"25\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength" +
                "=\"9.375\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"1\" Step=\"1\"><Expressio" +
                "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><" +
                "Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Dock=\"Outside" +
                "\" Distance=\"25\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0" +
                "\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings" +
                "=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Font" +
                "Descriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=" +
                "\"GarteTo.Charts.GridLines\" id=\"14\" UseDescreteValues=\"true\" Name=\"GridLines1\">" +
                "<Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"LightGoldenro" +
                "dYellow\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                "Collection\" id=\"16\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidF" +
                "ill\" id=\"17\" Color=\"Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle" +
                "\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" " +
                "Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><F" +
                "ormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSettings=\"tr" +
                "ue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
                "iptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"P" +
                "erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /><Colorizer" +
                " type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"22\" Col" +
                "or=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Drawin" +
                "g.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxis" +
                "Arrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"26\" Name=\"Serie" +
                "s1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points1\">" +
                "<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"27\" /><View type=\"GarteTo.Charts.StackedAreaSeriesView\" id=\"28\" /><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"29\" /><Values type" +
                "=\"GarteTo.Charts.SeriesValueCollection\" id=\"30\" /><Stroke type=\"GarteTo.F" +
                "ramework.Drawing.SimpleStroke\" id=\"31\" Width=\"1\" /><Bindings type=\"GarteTo.Char" +
                "ts.SeriesBindingCollection\" id=\"32\"><Item type=\"GarteTo.Charts.SeriesBinding\" i" +
                "d=\"33\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.S" +
                "eriesBinding\" id=\"34\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item" +
                "><Item type=\"GarteTo.Charts.Series\" id=\"35\" Name=\"Series2\" LegendExpression=\"" +
                "&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /><View type=\"Pe" +
                "rpetuumSoft.Charts.StackedAreaSeriesView\" id=\"37\" /><Elements type=\"GarteTo.In" +
                "strumentation.Model.ElementCollection\" id=\"38\" /><Values type=\"GarteTo.Charts." +
                "SeriesValueCollection\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
                "Stroke\" id=\"40\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollec" +
                "tion\" id=\"41\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"42\" PropertyName=" +
                "\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"43\"" +
                " PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Perpetu" +
                "umSoft.Charts.Series\" id=\"44\" Name=\"Series3\" LegendExpression=\"&quot;Series2&quot;\" Au" +
                "toArgument=\"false\" DataSource=\"Points3\"><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"45\" /><View type=\"GarteTo.Charts.S" +
                "tackedAreaSeriesView\" id=\"46\" /><Elements type=\"GarteTo.Instrumentation.Model.E" +
                "lementCollection\" id=\"47\" /><Values type=\"GarteTo.Charts.SeriesValueCollection" +
                "\" id=\"48\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"49\" Width" +
                "=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"50\"><Item ty" +
                "pe=\"GarteTo.Charts.SeriesBinding\" id=\"51\" PropertyName=\"Y\" SeriesValueName=\"Va" +
                "lue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"52\" PropertyName=\"X\" Serie" +
                "sValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"53" +
                "\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ElementCollection\" id=\"54\"><Item type=\"GarteTo.Inst" +
                "rumentation.Model.Ticks\" id=\"55\" Length=\"25\" Origin=\"0\" Dock=\"Outside\" Distance=\"-25" +
                "\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"" +
                "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"56\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"57\" Width=\"" +
                "1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"58\" Paddi" +
                "ng=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-56.0625\" Name=\"ScaleLabels3\" MaxLi" +
                "mit=\"95%\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text" +
                ".TextFormat\" id=\"59\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type" +
                "=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"60\" FamilyName=\"Microsoft San" +
                "s Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                "llection\" id=\"61\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"62\" Origin" +
                "=\"0\" Name=\"GridLines2\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"63\" /><Stroke type=\"GarteTo.Framework.Drawi" +
                "ng.SimpleStroke\" id=\"64\" Width=\"1\" Color=\"DarkGray\" /></Item><Item type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.ScaleTitle\" id=\"65\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name" +
                "=\"ScaleTitle2\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framew" +
                "ork.Text.TextFormat\" id=\"66\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Fo" +
                "nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" FamilyName=\"Microso" +
                "ft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
                "ExpressionBindingCollection\" id=\"68\" /><Colorizer type=\"GarteTo.Instrumentatio" +
                "n.Model.Drawing.SingleColorColorizer\" id=\"69\" Color=\"Blue\" /></Item></Elements><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"70" +
                "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"71\" Width=\"1\" /><" +
                "Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"72\" /></Item><Item type=\"Per" +
                "petuumSoft.Instrumentation.Model.ScaleLabels\" id=\"73\" Distance=\"0\" Name=\"ScaleLabels2" +
                "\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"74" +
                "\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Frame" +
                "work.Drawing.FontDescriptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"76\" /></It" +
                "em><Item type=\"GarteTo.Charts.Title\" id=\"77\" Padding=\"62.5; 0; 0; 0\" DockingStyl" +
                "e=\"Outside\" TextAngle=\"0\" Center=\"875;68.25\" Size=\"1750;136.5\" DockingType=\"Top\" Na" +
                "me=\"Title1\" Text=\"Stacked Area\"><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
                "riptor\" id=\"78\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=" +
                "\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Bl" +
                "ack\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"80\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"81\" DockingStyle=\"" +
                "Outside\" Center=\"138.625;260\" Size=\"277.25;247\" DockingType=\"Left\" ItemMargins=\"10; " +
                "10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Draw" +
                "ing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Perp" +
                "etuumSoft.Framework.Drawing.SolidFill\" id=\"83\" Color=\"Black\" /><Expressions type=\"Per" +
                "petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Eleme" +
                "nts><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"85\" /><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"86\" /></Item></E" +
                "lements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=" +
                "\"87\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"88\" EndCol" +
                "or=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"89\" /><Styles type=\"GarteTo.Inst" +
                "rumentation.Styles.StyleCollection\" id=\"90\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(560, 416);
            this.chartViewer1.TabIndex = 4;
            // 
            // StackedArea
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "StackedArea";
            this.Size = new System.Drawing.Size(560, 416);
            this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
            chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList pointList= new ArrayList();
			// Each value becomes a point's Y, and its array index becomes its X. For example,
			// index 2 gives the point (2, 10).
			double[] ordinateDataSet= new double[] {3, 5, 10, 5.6, 7.5, 3.4, 5, 5.5};
			for (int dataIndex= 0; dataIndex < ordinateDataSet.Length; ++dataIndex)
			{
				pointList.Add(new Point(dataIndex, ordinateDataSet[dataIndex]));
			}
			return pointList;
		}

		private IEnumerable GetDataForSeries2()
		{
			ArrayList pointList= new ArrayList();
			double[] ordinateDataSet= new double[] {6, 4, 3, 6, 7.5, 9, 7, 4};
			for (int dataIndex= 0; dataIndex < ordinateDataSet.Length; ++dataIndex)
			{
				pointList.Add(new Point(dataIndex, ordinateDataSet[dataIndex]));
			}
			return pointList;
		}

		private IEnumerable GetDataForSeries3()
		{
			ArrayList pointList= new ArrayList();
			double[] ordinateDataSet= new double[] {2, 0, 3, 2, 4, 6, 8, 8.5};
			for (int dataIndex= 0; dataIndex < ordinateDataSet.Length; ++dataIndex)
			{
				pointList.Add(new Point(dataIndex, ordinateDataSet[dataIndex]));
			}
			return pointList;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// These names must match the series' DataSource names, Points1 to Points3. Reload runs
			// after all three are added so the series pick up the new data.
			chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries2(), "Points2"));
			chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries3(), "Points3"));
			chartViewer1.Reload();
		}
	}
}
