/*
 * Shows a bar chart whose layout, two sets of value labels and data-source name come from a
 * serialized chart definition, while its data is built in code. On load, a list of points is
 * registered under "Points1", the name the definition's series reads from, and the viewer is
 * reloaded to draw it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    public class MultiValueLabels : BaseUserControl
    {
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public MultiValueLabels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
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
                ".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"5" +
                "0\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
                "ction\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;606." +
                "25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartAr" +
                "ea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
                "4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"Axis" +
                "Y\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
                "lementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ti" +
                "cks\" id=\"7\" Length=\"28.125\" Origin=\"0\" Dock=\"Outside\" Distance=\"-28.125\" SubLength=" +
                "\"12.5\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"2\" Step=\"1\"><Expression" +
                "s type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><St" +
                "roke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /></Item><Item" +
                " type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Padding=\"15.625\" Origin=" +
                "\"0\" Dock=\"Outside\" Distance=\"-59.1875\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=" +
                "\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings" +
                "=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
                "iptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"PerpetuumS" +
                "oft.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLines1\" Step=\"2\"><Fill type=\"PerpetuumSo" +
                "ft.Framework.Drawing.SolidFill\" id=\"15\" Color=\"MistyRose\" /><Expressions type=\"Perp" +
                "etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill" +
                " type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Snow\" /></Item><Item typ" +
                "e=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Insid" +
                "e\" Distance=\"81.0625\" Name=\"ScaleTitle3\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLab" +
                "elsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultu" +
                "reSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
                "g.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /><Colorize" +
                "r type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"22\" Color=" +
                "\"255, 128, 64\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.S" +
                "impleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\"" +
                " id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" IsDiscrete=\"true\" Name=" +
                "\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\">" +
                "<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"28\" Length=\"28.125\" Origin=\"0" +
                "\" Dock=\"Outside\" Distance=\"0\" SubLength=\"12.5\" UseDescreteValues=\"true\" Name=\"Ticks1\" S" +
                "ubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"29\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
                "roke\" id=\"30\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLa" +
                "bels\" id=\"31\" Dock=\"Outside\" Distance=\"28.125\" Name=\"ScaleLabels1\" TextRotationMode=\"Scr" +
                "een\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32" +
                "\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewo" +
                "rk.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item><Ite" +
                "m type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"35\" Padding=\"15.625\" Dock=\"In" +
                "side\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotati" +
                "onMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
                "at\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSo" +
                "ft.Framework.Drawing.FontDescriptor\" id=\"37\" FamilyName=\"Microsoft Sans Serif\" Italic=\"O" +
                "n\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"38\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColo" +
                "rizer\" id=\"39\" Color=\"255, 128, 64\" /></Item></Elements><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"PerpetuumSo" +
                "ft.Framework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Chart" +
                "s.SharpAngleAxisArrow\" id=\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43\"" +
                " Name=\"Series1\" LegendExpression=\"Value\" DisplayingInLegendType=\"Values\" AutoArgument=" +
                "\"false\" DataSource=\"Points1\" ArgumentAxis=\"26\" ValueAxis=\"5\"><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><View type=\"Perpe" +
                "tuumSoft.Charts.BarSeriesView\" id=\"45\" /><Elements type=\"GarteTo.Instrumentation.M" +
                "odel.ElementCollection\" id=\"46\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"47\" For" +
                "mula=\"'Value = ' &amp; Value\" Margins=\"6.25; 6.25; 6.25; 6.25\" Distance=\"31.25\" P" +
                "osition=\"Center\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDe" +
                "scriptor\" id=\"48\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\"" +
                " Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"49\" Color=\"Kh" +
                "aki\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"50\" Color=\"Black" +
                "\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
                "d=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"52\" /><TextForm" +
                "at type=\"GarteTo.Framework.Text.TextFormat\" id=\"53\" FormatMask=\"### ### ##0.00\" Use" +
                "CultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=" +
                "\"GarteTo.Charts.ValueLabels\" id=\"54\" Formula=\"'Argument = ' &amp; Argument" +
                "\" Margins=\"6.25; 6.25; 6.25; 6.25\" Distance=\"46.875\" Name=\"ValueLabels2\"><Font type=\"Per" +
                "petuumSoft.Framework.Drawing.FontDescriptor\" id=\"55\" Underline=\"Off\" Size=\"9\" Bold=\"Off" +
                "\" FamilyName=\"Arial\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFil" +
                "l\" id=\"56\" Color=\"Lime\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
                "=\"57\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"58\" /><LineStroke type=\"GarteTo.Framework.Drawing.SimpleS" +
                "troke\" id=\"59\" Width=\"1\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" i" +
                "d=\"60\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"61\" FormatMask=" +
                "\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom" +
                "\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"62" +
                "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"63\" Width=\"1\" /><Bin" +
                "dings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"64\"><Item type=\"PerpetuumS" +
                "oft.Charts.SeriesBinding\" id=\"65\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=" +
                "\"GarteTo.Charts.SeriesBinding\" id=\"66\" PropertyName=\"X\" SeriesValueName=\"Argument" +
                "\" /></Bindings></Item><Item type=\"GarteTo.Charts.Title\" id=\"67\" Padding=\"62.5; 0;" +
                " 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;68.25\" Size=\"2025;136.5\" Do" +
                "ckingType=\"Top\" Name=\"Title1\" Text=\"Multi Value Labels\"><Font type=\"GarteTo.Frame" +
                "work.Drawing.FontDescriptor\" id=\"68\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName" +
                "=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"6" +
                "9\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                "ingCollection\" id=\"70\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"71\" Dockin" +
                "gStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins=\"10; 1" +
                "0; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing." +
                "FontDescriptor\" id=\"72\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"PerpetuumSof" +
                "t.Framework.Drawing.SolidFill\" id=\"73\" Color=\"Black\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /></Item><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ScaleTitle\" id=\"75\" Distance=\"0\" Name=\"ScaleTitle2\" OddLabel" +
                "sDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"76\" UseCultureS" +
                "ettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
                "ntDescriptor\" id=\"77\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"78\" /></Item></Elements><Palette t" +
                "ype=\"GarteTo.Charts.PaletteRainbow\" id=\"79\" /><Expressions type=\"GarteTo.Ins" +
                "trumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item></Elements><Parameters t" +
                "ype=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"81\" /><Fill type=\"Perp" +
                "etuumSoft.Framework.Drawing.LinearGradientFill\" id=\"82\" EndColor=\"LightCyan\" StartColor=" +
                "\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"83\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\"" +
                " id=\"84\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 416);
            this.chartViewer1.TabIndex = 3;
            // 
            // MultiValueLabels
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "MultiValueLabels";
            this.Size = new System.Drawing.Size(648, 416);
            this.ResumeLayout(false);

        }
        #endregion

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// Pairs each value with its index as the argument, which gives the points (0,3), (1,10),
        /// (2,7) and (3,6).
        /// </summary>
        private IEnumerable GetDataForSeries1()
        {
            ArrayList arrayList = new ArrayList();
            double[] valuesY = new double[] { 3, 10, 7, 6 };
            for (int i = 0; i < valuesY.Length; ++i)
            {
                arrayList.Add(new Point(i, valuesY[i]));
            }
            return arrayList;
        }

        /// <summary>
        /// Returns null if the viewer has no chart, or if no element named ValueLabels1 exists or
        /// that element is not a ValueLabels.
        /// </summary>
        private ValueLabels GetLabels()
        {
            ValueLabels valueLabels = null;
            Chart chart = this.chartViewer1.Chart;
            if (chart != null)
            {
                valueLabels = chart.GetByName("ValueLabels1") as ValueLabels;
            }
            return valueLabels;
        }

        protected override void OnLoad(EventArgs e)
        {
            // After the base load, the source is added and the viewer reloaded, and "Points1" must
            // match the data source that Series1 names in the chart definition.
            base.OnLoad(e);
            // добавляем источники данных
            chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(
                GetDataForSeries1(), "Points1"));

            // перезагружаем
            this.chartViewer1.Reload();
        }

    }
}
