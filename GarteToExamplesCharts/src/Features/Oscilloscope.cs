/*
 * Draws a scrolling two-trace chart. The constructor narrows the X axis, prefills two point lists
 * with maxPointsCount samples each, and registers them as Data1 and Data2; the chart definition in
 * ChartStream binds those names to Series1 and Series2. After load, a 50 ms timer appends one
 * sample per list from F1 and F2, trims the oldest and reloads the viewer. The counter field is
 * shared by the prefill and the timer, so ticking resumes where the prefill stopped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.Features
{
    /// <summary>
    /// Sample that keeps a sliding window of the last maxPointsCount points for each of two
    /// waveforms, adding one point per timer tick.
    /// </summary>
    public class Oscilloscope : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Window length: caps each list in AddPoint and becomes the X axis maximum.
        /// </summary>
        private int maxPointsCount = 200;
        /// <summary>
        /// Ticks per waveform cycle. The counter wraps at this value and both F1 and F2 divide by
        /// it, so changing it stretches both waves.
        /// </summary>
        private int period = 400;
        /// <summary>
        /// Both functions map into 0..max, which matches the 0..100 Y axis declared in ChartStream.
        /// </summary>
        private double max = 100d;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        /// <summary>
        /// Настоящие параметры для построения графиков
        /// </summary>
        private ArrayList realList1 = new ArrayList();
        /// <summary>
        /// Holds the F2 trace. Both lists get one point per call, so their lengths stay equal.
        /// </summary>
        private ArrayList realList2 = new ArrayList();

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sample index shared by LoadStartPoints and timer1_Tick. Each tick leaves it one past the
        /// value it used, and the next tick wraps it modulo period.
        /// </summary>
        private int counter;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// SetAxisXDiapason replaces the X range stored in ChartStream (0..1000) with
        /// 0..maxPointsCount, so a full window spans the axis.
        /// </summary>
        public Oscilloscope()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            // Must follow InitializeComponent, which creates chartViewer1 and loads ChartStream;
            // the null checks inside only skip the range change.
            SetAxisXDiapason();
            LoadStartPoints();
            // Runs after the prefill, so the lists already hold maxPointsCount points when they
            // are registered.
            AddDataSources();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // This also disposes timer1, which was created with this container.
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
            this.components = new System.ComponentModel.Container();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
                ".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1475;1287.5\" GridStep=\"5" +
                "0\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
                "ction\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"737.5;643." +
                "75\" Margins=\"31.25; 31.25; 31.25; 46.875\" Dock=\"Client\" Size=\"1475;1287.5\" Name=\"ChartA" +
                "rea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4" +
                "\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" MaxValue=\"100\" Name=\"Axis" +
                "Y\" MinValue=\"0\" CrossValue=\"50%\"><Elements type=\"GarteTo.Instrumentation.Model" +
                ".ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLa" +
                "bels\" id=\"7\" Origin=\"0\" Dock=\"Outside\" Distance=\"-49.8125\" Name=\"ScaleLabels2\" MaxLimi" +
                "t=\"40%\" Padding=\"6.25\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"10\"><Forma" +
                "t type=\"GarteTo.Framework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseG" +
                "roupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
                "=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBindingCollection\" id=\"10\" /><Colorizer type=\"GarteTo.Instru" +
                "mentation.Model.Drawing.SingleColorColorizer\" id=\"11\" Color=\"Green\" /></Item><Item type=" +
                "\"GarteTo.Charts.GridLines\" id=\"12\" Origin=\"0\" Name=\"GridLines1\" Step=\"10\"><Expres" +
                "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /" +
                "><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"14\" Style=\"Dot\" Width=" +
                "\"1\" Color=\"DarkGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLa" +
                "bels\" id=\"15\" Origin=\"0\" Dock=\"Inside\" Distance=\"62.3125\" MinLimit=\"60%\" Name=\"ScaleLabe" +
                "ls3\" Padding=\"6.25\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"10\"><Format " +
                "type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGro" +
                "upSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"1" +
                "7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"18\" /><Colorizer type=\"GarteTo.Instrumen" +
                "tation.Model.Drawing.SingleColorColorizer\" id=\"19\" Color=\"Green\" /></Item><Item type=\"P" +
                "erpetuumSoft.Instrumentation.Model.Ticks\" id=\"20\" Length=\"31.25\" Dock=\"Center\" Distance=" +
                "\"-15.625\" SubLength=\"15.625\" Name=\"Ticks1\" SubTicksPosition=\"Center\" SubDivisions=\"5\" St" +
                "ep=\"10\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                "ion\" id=\"21\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"22\" Width" +
                "=\"1\" Color=\"DarkRed\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Dr" +
                "awing.SimpleStroke\" id=\"24\" Width=\"1\" Color=\"DarkRed\" /><Arrow type=\"GarteTo.Char" +
                "ts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26" +
                "\" MaxValue=\"1000\" Name=\"AxisX\" StartFromZero=\"false\" MinValue=\"0\" CrossValue=\"50%\"><Ele" +
                "ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\"><Item type" +
                "=\"GarteTo.Charts.GridLines\" id=\"28\" Origin=\"0\" Name=\"GridLines2\"><Expressions ty" +
                "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><Stroke" +
                " type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" Style=\"Dot\" Width=\"1\" Colo" +
                "r=\"DarkGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=" +
                "\"31\" UseRoundValues=\"true\" Origin=\"0\" Dock=\"Outside\" Distance=\"33.75\" MinLimit=\"0\" Name" +
                "=\"ScaleLabels1\" Padding=\"6.25\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format" +
                " type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGr" +
                "oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"3" +
                "3\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"34\" /><Colorizer type=\"GarteTo.Instrument" +
                "ation.Model.Drawing.SingleColorColorizer\" id=\"35\" Color=\"Green\" /></Item></Elements><Ex" +
                "pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"36" +
                "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" Color=" +
                "\"DarkRed\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"38\" Name=\"Series1\" Data" +
                "Source=\"Data1\" ScaleType=\"Numerical\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
                "del.ExpressionBindingCollection\" id=\"39\" /><View type=\"GarteTo.Charts.SplineSerie" +
                "sView\" id=\"40\" DefaultColor=\"Black\" DefaultLineWidth=\"9\" /><Elements type=\"GarteTo" +
                ".Instrumentation.Model.ElementCollection\" id=\"41\" /><Values type=\"GarteTo.Charts." +
                "SeriesValueCollection\" id=\"42\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleS" +
                "troke\" id=\"43\" Width=\"4\" Color=\"Yellow\" /><Bindings type=\"GarteTo.Charts.SeriesBi" +
                "ndingCollection\" id=\"44\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"45\" Propert" +
                "yName=\"Point\" SeriesValueName=\"Value\" /></Bindings></Item><Item type=\"GarteTo.Char" +
                "ts.Title\" id=\"46\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"737.5;33.5\" Size=\"1475;6" +
                "7\" DockingType=\"Top\" Name=\"Title1\" Text=\"Chart Title\" Alignment=\"Center\"><Font type=\"Pe" +
                "rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"47\" Underline=\"Off\" Size=\"12\" Bold=" +
                "\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><TextFill type=\"GarteTo.Fra" +
                "mework.Drawing.SolidFill\" id=\"48\" Color=\"Black\" /><Expressions type=\"GarteTo.Instru" +
                "mentation.Model.ExpressionBindingCollection\" id=\"49\" /></Item><Item type=\"GarteTo" +
                ".Charts.Series\" id=\"50\" Name=\"Series2\" DataSource=\"Data2\" ScaleType=\"Numerical\"><Express" +
                "ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><" +
                "View type=\"GarteTo.Charts.SplineSeriesView\" id=\"52\" DefaultColor=\"Black\" DefaultLi" +
                "neWidth=\"9\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
                "=\"53\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"54\" /><Stroke typ" +
                "e=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"55\" Width=\"4\" Color=\"Cyan\" /><Bindi" +
                "ngs type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"56\"><Item type=\"PerpetuumSof" +
                "t.Charts.SeriesBinding\" id=\"57\" PropertyName=\"Point\" SeriesValueName=\"Value\" /></Binding" +
                "s></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"58\" /></Item></Elements><Parameters type=\"GarteTo.Instrumenta" +
                "tion.Model.ParameterCollection\" id=\"59\" /><Fill type=\"GarteTo.Framework.Drawing.So" +
                "lidFill\" id=\"60\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"61\" /><Styles type=\"GarteTo.Instrumentation.Sty" +
                "les.StyleCollection\" id=\"62\" /></root>";
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(472, 440);
            this.chartViewer1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Oscilloscope
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "Oscilloscope";
            this.Size = new System.Drawing.Size(472, 440);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Записывает в настоящие данные
        /// </summary>
        private void LoadStartPoints()
        {
            // After this loop counter equals maxPointsCount (200), so the first tick continues the
            // waveform from 200 without repeating the start.
            counter = 0;
            while (counter < maxPointsCount)
            {
                // While maxPointsCount (200) is below period (400) the modulo changes nothing, but
                // it keeps the argument in range if the window is made longer.
                int correctCounter = counter % period;
                AddPoint(realList1, F1(correctCounter));
                AddPoint(realList2, F2(correctCounter));
                counter++;
            }
        }

        /// <summary>
        /// Добавляет источники данных
        /// </summary>
        private void AddDataSources()
        {
            this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(realList1, "Data1"));
            this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(realList2, "Data2"));
        }

        /// <summary>
        /// Устанавливает на оси X диапазон значений
        /// </summary>
        private void SetAxisXDiapason()
        {
            Chart chart = this.chartViewer1.Chart;
            if (chart != null)
            {
                // Finds the axis by the Name given in ChartStream. If that name is missing or is
                // not an Axis, the range stays 0..1000.
                Axis axis = chart.GetByName("AxisX") as Axis;
                if (axis != null)
                {
                    axis.MaxValue = maxPointsCount;
                    axis.MinValue = 0;
                }
            }
        }

        /// <summary>
        /// Добавляет и удаляет, если их слишком много
        /// </summary>
        /// <param name="list">Настоящие данные</param>
        /// <param name="value">Новая точка для отображения</param>
        private void AddPoint(ArrayList list, double value)
        {
            // Keeps each list at no more than maxPointsCount entries by dropping the oldest point
            // once the limit is passed.
            list.Add(new OscilloscopePoint(value));
            if (list.Count > maxPointsCount)
            {
                list.RemoveAt(0);
            }
        }

        /// <summary>
        /// Вернет значение фунции с заданным период и с общим коэфициентом трансформации значений
        /// </summary>
        /// <param name="counter">Некторый коэфицент</param>
        private double F1(int counter)
        {
            // The envelope |50·sin(πc/400)| modulates a fast sine, and the result is offset by 50,
            // so values stay within 0..100, the Y axis range. With c = 0 or c = 200, the result is
            // 50.
            double envelope = Math.Abs(max / 2 * Math.Sin(counter * Math.PI / period));
            // Example with c = 100: the envelope is 50·sin(π/4) ≈ 35.36 and the fast sine is
            // sin(7.5π) = -1, so the result is about 14.64.
            return envelope * Math.Sin(counter * 30 * Math.PI / period) + max / 2;
        }

        /// <summary>
        /// Вернет значение фунции с заданным период и с общим коэфициентом трансформации значений
        /// </summary>
        /// <param name="counter">Некторый коэфицент</param>
        private double F2(int counter)
        {
            // Cosine with a period of 80 ticks, scaled and offset into 0..100. With c = 0 the
            // value is 100, and with c = 40 it is 0.
            return max * Math.Cos(counter * 10 * Math.PI / period) / 2 + max / 2;
        }

        #region Compute, Notification, Connection Events
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Wrapping at period keeps the argument in 0..399, so both waves repeat every 400
            // ticks and the counter never grows without bound.
            counter = counter % period;
            // Both traces use the same wrapped counter, so they stay in step.
            AddPoint(realList1, F1(counter));
            AddPoint(realList2, F2(counter));
            // Redraws once, after both series have received their new point.
            chartViewer1.Reload();
            // The increment comes after use, so a counter of 400 is wrapped back to 0 at the start
            // of the next tick.
            counter++;
        }
        #endregion

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Ticks start only here, so no points are added before the control has loaded.
            timer1.Enabled = true;
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Stops generating points while the control is hidden and resumes when it is shown
            // again.
            timer1.Enabled = this.Visible;
        }
    }
}
