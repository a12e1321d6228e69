/*
 * Shows two point series in a user control: InitializeComponent builds a docked ChartViewer from a
 * serialized chart layout, and OnLoad supplies the data. Each series in that layout names its data
 * source, so OnLoad registers the two generated lists under those names and then reloads the
 * viewer.
 */
using System;
using System.Collections;
using System.ComponentModel;

using GarteTo.Charts;

using GarteTo.Examples.Charts.Common;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for Points.
	/// </summary>
	public class Points : BaseUserControl
	{
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components;

		public Points()
		{
			InitializeComponent();
		}
		

		protected override void Dispose( bool disposing )
		{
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
        
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5" +
				"\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" C" +
				"enter=\"1012.5;606.25\" Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"2025;1212.5" +
				"\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCo" +
				"llection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"AxisX\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"21.875\" Dock=\"Outsid" +
				"e\" Distance=\"0\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"2\" Step=" +
				"\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStr" +
				"oke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleLabels\" id=\"10\" Origin=\"0\" Dock=\"Outside\" Distance=\"49.375\" Name=\"ScaleL" +
				"abels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1\"><Format type=" +
				"\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\"" +
				" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></I" +
				"tem><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLine" +
				"s1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Col" +
				"or=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawi" +
				"ng.SimpleStroke\" id=\"17\" Style=\"Dot\" Width=\"1\" Color=\"LightSkyBlue\" /><Alternati" +
				"veFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" /></Item><Item " +
				"type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"19\" Dock=\"Inside\" Distan" +
				"ce=\"-34.000000000000007\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextRotationMode=\"Scre" +
				"en\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" " +
				"id=\"20\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"21\" Size=\"12\" FamilyName=\"Microsoft San" +
				"s Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"22\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type" +
				"=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"3\" /><Arrow type=\"" +
				"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.Axis\" id=\"26\" Direction=\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\"><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Ticks\" id=\"28\" MinLimit=\"0\" Length=\"21.875\" Dock=" +
				"\"Outside\" Distance=\"-21.875\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks1\" SubTicksP" +
				"osition=\"Far\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"29\" /><Stroke type=\"GarteTo.Framework.Drawin" +
				"g.SimpleStroke\" id=\"30\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ScaleLabels\" id=\"31\" Origin=\"0\" Dock=\"Outside\" Distance=\"-52.9375\" Positio" +
				"n=\"Far\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"1\"><Fo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"" +
				"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /><" +
				"/Item><Item type=\"GarteTo.Charts.GridLines\" id=\"35\" Origin=\"0\" Name=\"GridLine" +
				"s2\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"indingCollection\" id=\"36\" /><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"37\" Style=\"Dash\" Width=\"1\" Color=\"LightSteelBlue\" /></Item><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"38\" Dock=\"Inside\" Distance=\"" +
				"77.9375\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDista" +
				"nce=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"39\" UseCultur" +
				"eSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"40\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Itali" +
				"c=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"41\" /></Item></Elements><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"42\" /><Stroke type=\"Perpetuum" +
				"Soft.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"3\" /><Arrow type=\"GarteTo" +
				".Charts.SharpAngleAxisArrow\" id=\"44\" /></Item><Item type=\"GarteTo.Charts.Serie" +
				"s\" id=\"45\" Name=\"Series1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"" +
				"false\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"46\" /><View type=\"GarteTo.Charts.Point" +
				"SeriesView\" id=\"47\" MaxRadius=\"6%\" /><Elements type=\"GarteTo.Instrumentation" +
				".Model.ElementCollection\" id=\"48\"><Item type=\"GarteTo.Charts.ValueLabels\" i" +
				"d=\"49\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Fram" +
				"ework.Drawing.FontDescriptor\" id=\"50\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawi" +
				"ng.EmptyFill\" id=\"51\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"52\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"53\" /><Stroke type=\"GarteTo.Framework.Drawin" +
				"g.EmptyStroke\" id=\"54\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\"" +
				" id=\"55\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"" +
				"true\" FormatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\"" +
				" id=\"56\" Size=\"62.5;62.5\" Distance=\"0\" Name=\"ValueMarkers1\"><Shape type=\"Perpetu" +
				"umSoft.Framework.Drawing.DiamondShape\" id=\"57\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1\" /><Fill type=\"PerpetuumSof" +
				"t.Framework.Drawing.SolidFill\" id=\"60\" Color=\"Red\" /></Item></Elements><Values typ" +
				"e=\"GarteTo.Charts.SeriesValueCollection\" id=\"61\" /><Bindings type=\"PerpetuumS" +
				"oft.Charts.SeriesBindingCollection\" id=\"62\"><Item type=\"GarteTo.Charts.Serie" +
				"sBinding\" id=\"63\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"PerpetuumS" +
				"oft.Charts.SeriesBinding\" id=\"64\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></B" +
				"indings></Item><Item type=\"GarteTo.Charts.Series\" id=\"65\" Name=\"Series2\" Lege" +
				"ndExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"66\" /><View type=\"GarteTo.Charts.PointSeriesView\" id=\"67\" MaxRadius=\"5%\" /><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"68\"><Item" +
				" type=\"GarteTo.Charts.ValueLabels\" id=\"69\" Angle=\"0\" Distance=\"10\" Name=\"Val" +
				"ueLabels2\" Shift=\"0;93.75\"><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
				"riptor\" id=\"70\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans" +
				" Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=" +
				"\"71\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"72\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"73\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" i" +
				"d=\"74\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"75\" Format" +
				"Mask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle" +
				"=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"76\" Size=\"78." +
				"125;78.125\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"GarteTo.Framewor" +
				"k.Drawing.StarShape\" id=\"77\" Points=\"5\" StartAngle=\"0\" KeepRoundForm=\"false\" Inter" +
				"nalRadius=\"0.37999999523162842\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"78\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"79\" Width=\"1\" /><Fill type=\"GarteTo.Framework.D" +
				"rawing.SolidFill\" id=\"80\" Color=\"0, 192, 0\" /></Item></Elements><Values type=\"Perp" +
				"etuumSoft.Charts.SeriesValueCollection\" id=\"81\" /><Bindings type=\"GarteTo.Ch" +
				"arts.SeriesBindingCollection\" id=\"82\"><Item type=\"GarteTo.Charts.SeriesBindi" +
				"ng\" id=\"83\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.C" +
				"harts.SeriesBinding\" id=\"84\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindi" +
				"ngs></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"85\" Dis" +
				"tance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.F" +
				"ramework.Text.TextFormat\" id=\"86\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"87\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"88\" /></Item><Item type=\"GarteTo.Charts.Title" +
				"\" id=\"89\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"101" +
				"2.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Points\" Alignme" +
				"nt=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"90\" Und" +
				"erline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill ty" +
				"pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"91\" Color=\"Black\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"92\" /><" +
				"/Item><Item type=\"GarteTo.Charts.Legend\" id=\"93\" DockingStyle=\"Outside\" Cente" +
				"r=\"142.375;235.5\" BadgeIndent=\"0\" Size=\"284.75;188\" DockingType=\"Left\" ItemMargins" +
				"=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"94\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type" +
				"=\"GarteTo.Framework.Drawing.SolidFill\" id=\"95\" Color=\"Black\" /><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"96\" /></It" +
				"em></Elements><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"97\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"98" +
				"\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Paramete" +
				"rCollection\" id=\"99\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFi" +
				"ll\" id=\"100\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"101\" /><Style" +
				"s type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"102\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 1;
			// 
			// Points
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Points";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
        #endregion

        public override void RunDesigner()
        {
            // Passes the base class's designer request to the chart viewer that this control
            // hosts.
            chartViewer1.RunDesigner();                        
        }


        /// <summary>
        /// Initialization of data for the first series
        /// </summary>
        private IEnumerable GetDataForFirstSeries()
        {
            ArrayList list = new ArrayList();
            // Each index s is paired with val[s], giving Point(0, 3) through Point(5, 3.4).
            double[] val = { 3, 5, 10, 5.6, 7.5, 3.4 };

            for (int s = 0; s < val.Length; s++)
                list.Add(new Point(s, val[s]));

            return list;
        }

        /// <summary>
        /// Initialization of data for the second series
        /// </summary>
        private IEnumerable GetDataForSecondSeries()
        {
            ArrayList list = new ArrayList();
            double[] val = { 5, 8.5, 7, 3.6, 4.5, 3 };

            for (int s = 0; s < val.Length; s++)
                list.Add(new Point(s, val[s]));

            return list;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The names Points1 and Points2 match the DataSource attributes of the two series in
            // ChartStream.
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForFirstSeries(), "Points1"));
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSecondSeries(), "Points2"));
            // Called after both sources are added, so the reload sees both data sets.
            chartViewer1.Reload();
        }
	}
}
