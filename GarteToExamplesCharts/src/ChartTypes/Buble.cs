/*
 * Shows a bubble chart of two point series in a panel. InitializeComponent loads the whole chart
 * layout from an XML stream into the viewer, and that layout's series expect data sources named
 * Points1 and Points2. OnLoad builds those sources from fixed arrays, registers them under those
 * names and reloads the viewer. RunDesigner hands off to the viewer's own designer.
 */
namespace GarteTo.Examples.Charts.ChartTypes
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GarteTo.Charts;
	using GarteTo.Charts.Windows.Forms;
    using GarteTo.Instrumentation.Windows.Forms;

    /// <summary>
    /// Описание панели.
    /// </summary>
    public class Buble : BaseUserControl
    {
        /// <summary>
        /// Viewer docked to fill the panel; its axes, series, legend and title all come from the
        /// ChartStream XML.
        /// </summary>
        private ChartViewer chartViewer1;

        /// <summary>
        /// Необходимая переменная конструктора.
        /// </summary>
        private Container components;

        /// <summary>
        /// Конструктор панели.
        /// </summary>
        public Buble()
        {
            // Это вызов требуется для поддержки конструктора форм Windows.Forms
            InitializeComponent();
        }

        #region Освободить ресурсы

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are released only on explicit disposal, not when called with false.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Метод, необходимый для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Cha" +
				"rts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"" +
				"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;6" +
				"06.25\" Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1" +
				"\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><It" +
				"em type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"AxisX\"><Elements type=\"GarteTo." +
				"Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumen" +
				"tation.Model.Ticks\" id=\"7\" Length=\"21.875\" Dock=\"Outside\" Distance=\"0\" SubLength=\"12" +
				".5\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"2\" Step=\"1\"><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ScaleLabels\" id=\"10\" Origin=\"0\" Dock=\"Outside\" Distance=" +
				"\"52.375\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"1" +
				"\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"12\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sa" +
				"ns Serif\" Italic=\"Off\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" " +
				"id=\"14\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Dr" +
				"awing.SolidFill\" id=\"15\" Color=\"LavenderBlush\" /><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"17\" Style=\"Dot\" Width=\"1\" Color=\"LightSkyBlue\"" +
				" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"18\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"19\" Dock=\"Inside\" Dis" +
				"tance=\"-34.000000000000007\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextRotationMode=\"Scree" +
				"n\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"20" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Frame" +
				"work.Drawing.FontDescriptor\" id=\"21\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Itali" +
				"c=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"22\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"24\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxis" +
				"Arrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Direction=\"Y" +
				"\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.Ele" +
				"mentCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"28" +
				"\" MinLimit=\"0\" Length=\"21.875\" Dock=\"Outside\" Distance=\"-21.875\" SubLength=\"12.5\" O" +
				"rigin=\"0\" Name=\"Ticks1\" SubTicksPosition=\"Far\" Step=\"2\"><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"1\" /></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ScaleLabels\" id=\"31\" Origin=\"0\" Dock=\"Outside\" Distance=" +
				"\"-56.0625\" Position=\"Far\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\"" +
				" Step=\"1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"33\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Micro" +
				"soft Sans Serif\" Italic=\"Off\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.GridLi" +
				"nes\" id=\"35\" Origin=\"0\" Name=\"GridLines2\" Step=\"1\"><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"PerpetuumS" +
				"oft.Framework.Drawing.SimpleStroke\" id=\"37\" Style=\"Dash\" Width=\"1\" Color=\"LightSteelB" +
				"lue\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"38\" Dock" +
				"=\"Inside\" Distance=\"77.9375\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextRotationMode=\"Scre" +
				"en\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"3" +
				"9\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Fram" +
				"ework.Drawing.FontDescriptor\" id=\"40\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" Ital" +
				"ic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"41\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"42\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"43\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxis" +
				"Arrow\" id=\"44\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"45\" Name=\"Series" +
				"1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points1" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"46\" /><View type=\"GarteTo.Charts.PointSeriesView\" id=\"47\" MaxRadius=\"7%\" /><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"48\"><Item ty" +
				"pe=\"GarteTo.Charts.ValueLabels\" id=\"49\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabe" +
				"ls1\" Shift=\"0;31.25\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"5" +
				"0\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"51\" /><TextFill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"52\" Color=\"Black\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"54\" /><TextFormat type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"55\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"tr" +
				"ue\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"Per" +
				"petuumSoft.Charts.SeriesValueCollection\" id=\"56\" /><Bindings type=\"GarteTo.Charts" +
				".SeriesBindingCollection\" id=\"57\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"5" +
				"8\" PropertyName=\"Y * 20\" SeriesValueName=\"Radius\" /><Item type=\"GarteTo.Charts.Se" +
				"riesBinding\" id=\"59\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"PerpetuumSo" +
				"ft.Charts.SeriesBinding\" id=\"60\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindin" +
				"gs></Item><Item type=\"GarteTo.Charts.Series\" id=\"61\" Name=\"Series2\" LegendExpress" +
				"ion=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"62\" /><View type=" +
				"\"GarteTo.Charts.PointSeriesView\" id=\"63\" MaxRadius=\"5%\" /><Elements type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ElementCollection\" id=\"64\"><Item type=\"GarteTo.Chart" +
				"s.ValueLabels\" id=\"65\" Angle=\"0\" Distance=\"10\" Name=\"ValueLabels2\" Shift=\"0;62.5\"><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"66\" Underline=\"Off\" Size=\"12" +
				"\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo" +
				".Framework.Drawing.EmptyFill\" id=\"67\" /><TextFill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"68\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"69\" /><Stroke type=\"GarteTo.Framework.Drawi" +
				"ng.EmptyStroke\" id=\"70\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"71\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" For" +
				"matStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueColle" +
				"ction\" id=\"72\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"73\">" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"74\" PropertyName=\"Y * 20\" SeriesVal" +
				"ueName=\"Radius\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"75\" PropertyNam" +
				"e=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"76" +
				"\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ScaleLabels\" id=\"77\" Distance=\"0\" Name=\"ScaleLabels2\" OddL" +
				"abelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"78\" UseCu" +
				"ltureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dra" +
				"wing.FontDescriptor\" id=\"79\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item><Ite" +
				"m type=\"GarteTo.Charts.Title\" id=\"81\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outsi" +
				"de\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Titl" +
				"e1\" Text=\"Buble\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"82\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=" +
				"\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"83\" Color=\"Black" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"84\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"85\" DockingStyle=\"Outside" +
				"\" Center=\"142.375;235.5\" BadgeIndent=\"0\" Size=\"284.75;188\" DockingType=\"Left\" ItemMarg" +
				"ins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"86\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=" +
				"\"GarteTo.Framework.Drawing.SolidFill\" id=\"87\" Color=\"Black\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"88\" /></Item></Ele" +
				"ments><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"89\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"90\" /></Item></El" +
				"ements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"91" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"92\" EndColor=\"" +
				"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"93\" /><Styles type=\"GarteTo.Instrumenta" +
				"tion.Styles.StyleCollection\" id=\"94\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
			this.chartViewer1.TabIndex = 1;
			// 
			// Buble
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Buble";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

        #region Run Designer
		/// <summary>
		/// Запускает дизайнер
		/// </summary>
        public override void RunDesigner()
        {
			// The panel has no designer of its own, so the call goes straight to the viewer's.
			chartViewer1.RunDesigner();
        }
        #endregion

        #region GetDataForFirstSeries & GetDataForSecondSeries

        private IEnumerable GetDataForFirstSeries()
		{
			ArrayList dataSource = new ArrayList();
            double[] y = new double[]{ 3, 5, 10, 5.6, 7.5, 3.4};

            for(int i=0; i<y.Length; i++)
            {
                // Each point takes its index as X and the array value as Y; the chart XML binds X
                // to argument, Y to value and Y * 20 to radius, so 10 at index 2 gives a radius
                // input of 200.
                dataSource.Add(new Point(i, y[i]));
            }

			return dataSource;
		}

        private IEnumerable GetDataForSecondSeries()
        {
			ArrayList dataSource = new ArrayList();
            // Six values, like the first series, so both series share arguments 0 to 5.
            double[] y = new double[]{ 5, 8.5, 7, 3.6, 4.5, 3};

            for(int i=0; i<y.Length; i++)
            {
                dataSource.Add(new Point(i, y[i]));
            }

            return dataSource;
        }
		#endregion

		protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

			// The names must match the DataSource attributes of Series1 and Series2 in the chart
			// XML, or those series receive no data.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForFirstSeries(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSecondSeries(), "Points2"));
			// Reload runs after both sources are added so the series pick up the new data.
			chartViewer1.Reload();
        }
    }
}
