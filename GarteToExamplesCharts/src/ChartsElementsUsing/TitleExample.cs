/*
 * Shows how a chart title's docking, alignment and text angle can be changed at run time. The
 * chart's layout, including the element named Title1, comes from the serialized ChartStream.
 * OnLoad supplies the series points under the name Points1, reloads the viewer, then fills the two
 * combo boxes. Selecting in those boxes, like changing the angle spinner, calls a handler that
 * looks up the title through GetTitle and writes one property. The handlers share no state beyond
 * the chart viewer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Design;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Examples.Charts;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    /// <summary>
    /// Summary description for TitleExample.
    /// </summary>
    public class TitleExample : BaseUserControl
    {
        /// <summary>
        /// Holds the chart built from ChartStream; GetTitle and every handler reach the title
        /// through its Chart property.
        /// </summary>
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label dockLabel;
        private System.Windows.Forms.ComboBox dockComboBox;
        private System.Windows.Forms.Label textAngleLabel;
        private System.Windows.Forms.ComboBox alignmentComboBox;
        private System.Windows.Forms.Label alignmentLabel;
        private System.Windows.Forms.NumericUpDown angleNumericUpDown;
        private System.ComponentModel.Container components = null;

        public TitleExample()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// This method is required for Designer support. Do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.alignmentComboBox = new System.Windows.Forms.ComboBox();
            this.alignmentLabel = new System.Windows.Forms.Label();
            this.textAngleLabel = new System.Windows.Forms.Label();
            this.dockComboBox = new System.Windows.Forms.ComboBox();
            this.dockLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.C" +
				"harts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1100\" GridStep=\"50\" " +
				"Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollectio" +
				"n\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;550" +
				"\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1100\" Name=\"Chart" +
				"Area1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id" +
				"=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"AxisY\"><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Length=\"28.125\" Smoo" +
				"th=\"false\" Origin=\"0\" Dock=\"Outside\" Distance=\"-28.125\" SubLength=\"12.5\" Recal" +
				"culateAll=\"true\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9" +
				"\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\"" +
				" id=\"10\" Origin=\"0\" Dock=\"Outside\" Distance=\"-43.5625\" Name=\"ScaleLabels3\" Text" +
				"RotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSepara" +
				"tor=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\"" +
				" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.GridLines\" id=\"14\" Origin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill type=" +
				"\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"15\" EndColor=\"Gainsboro" +
				"\" StartColor=\"LemonChiffon\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill type=\"GarteTo" +
				".Framework.Drawing.LinearGradientFill\" id=\"17\" EndColor=\"LemonChiffon\" StartColo" +
				"r=\"Gainsboro\" /></Item><Item type=\"GarteTo.Instrumentation.Model.CustomLabe" +
				"ls\" id=\"18\" Padding=\"21.875\" TextAngle=\"-90\" Dock=\"Inside\" Distance=\"49.875\" Na" +
				"me=\"CustomLabels2\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistan" +
				"ce=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultur" +
				"eSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"20\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyN" +
				"ame=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"21\" /><Labels type=\"Perpetuum" +
				"Soft.Instrumentation.Model.TextItemCollection\" id=\"22\"><Item type=\"GarteTo" +
				".Instrumentation.Model.TextItem\" id=\"23\" Text=\"Axis Y\" Value=\"100%\" /></Labels><" +
				"Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorize" +
				"r\" id=\"24\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" /><Arrow type=\"PerpetuumS" +
				"oft.Charts.SharpAngleAxisArrow\" id=\"27\" /></Item><Item type=\"GarteTo.Charts" +
				".Axis\" id=\"28\" Name=\"AxisX\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrume" +
				"ntation.Model.ElementCollection\" id=\"29\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Ticks\" id=\"30\" Length=\"28.125\" Smooth=\"false\" Dock=\"Inside\" Distance=\"-2" +
				"8.125\" SubLength=\"12.5\" RecalculateAll=\"true\" Name=\"Ticks1\" SubTicksPosition=\"Fa" +
				"r\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"31\" /><Stroke type=\"GarteTo.Framework." +
				"Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /></Item><Item type=\"GarteTo.Instru" +
				"mentation.Model.ScaleLabels\" id=\"33\" Origin=\"0\" Dock=\"Outside\" Distance=\"25\" Name" +
				"=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format" +
				" type=\"GarteTo.Framework.Text.TextFormat\" id=\"34\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
				"riptor\" id=\"35\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /></Item><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.CustomLabels\" id=\"37\" Dock=\"Inside\" Dista" +
				"nce=\"-56.125\" Name=\"CustomLabels1\" TextAlignment=\"Far\" TextRotationMode=\"Screen" +
				"\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
				"=\"38\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"39\" Underline=\"Off\" Size=\"11.25\" Bold" +
				"=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"40\" /><Labels type" +
				"=\"GarteTo.Instrumentation.Model.TextItemCollection\" id=\"41\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.TextItem\" id=\"42\" Text=\"Axis X\" Value=\"100%\" /" +
				"></Labels><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleCol" +
				"orColorizer\" id=\"43\" Color=\"Blue\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"45\" Width=\"1\" /><Arrow type=\"P" +
				"erpetuumSoft.Charts.SharpAngleAxisArrow\" id=\"46\" /></Item><Item type=\"PerpetuumSof" +
				"t.Charts.Series\" id=\"47\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" Auto" +
				"Argument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"28\" ScaleType=\"Numerical\" Val" +
				"ueAxis=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"48\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"4" +
				"9\" DefaultLineWidth=\"6\" /><Elements type=\"GarteTo.Instrumentation.Model.Ele" +
				"mentCollection\" id=\"50\" /><Values type=\"GarteTo.Charts.SeriesValueCollectio" +
				"n\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"52\" " +
				"Width=\"6\" Color=\"Chocolate\" /><Bindings type=\"GarteTo.Charts.SeriesBindingC" +
				"ollection\" id=\"53\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"54\" Proper" +
				"tyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBindin" +
				"g\" id=\"55\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item " +
				"type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"56\" Distance=\"0\" Name=" +
				"\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"57\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"58\" FamilyName=\"Microsoft " +
				"Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"59\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"60\" D" +
				"ockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;52.625\" Margins=\"15.625; 15.625" +
				"; 15.625; 15.625\" Size=\"2025;105.25\" DockingType=\"Top\" Name=\"Title1\" Text=\"Title" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"61\" Underline=" +
				"\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><Fill type=\"Per" +
				"petuumSoft.Framework.Drawing.LinearGradientFill\" id=\"62\" EndColor=\"LightYellow\" A" +
				"ngle=\"45\" StartColor=\"255, 192, 192\" /><TextFill type=\"GarteTo.Framework.Dr" +
				"awing.SolidFill\" id=\"63\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"64\" /><Stroke type=\"GarteTo" +
				".Framework.Drawing.SimpleStroke\" id=\"65\" Width=\"1\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Charts.Legend\" id=\"66\" DockingStyle=\"Outside\" Center=\"127.6875;159.75\" Size=" +
				"\"255.375;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alig" +
				"nment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"67\" " +
				"FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawin" +
				"g.SolidFill\" id=\"68\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"69\" /></Item></Elements><Palette type=" +
				"\"GarteTo.Charts.PaletteRainbow\" id=\"70\" /><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"71\" /></Item></Elements><P" +
				"arameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"72\" /" +
				"><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"73\" EndColor=" +
				"\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"74\" /><Styles type=\"GarteTo." +
				"Instrumentation.Styles.StyleCollection\" id=\"75\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 36);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 380);
            this.chartViewer1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.angleNumericUpDown);
            this.panel1.Controls.Add(this.alignmentComboBox);
            this.panel1.Controls.Add(this.alignmentLabel);
            this.panel1.Controls.Add(this.textAngleLabel);
            this.panel1.Controls.Add(this.dockComboBox);
            this.panel1.Controls.Add(this.dockLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 36);
            this.panel1.TabIndex = 2;
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Increment = new System.Decimal(new int[] {
                                                                                 10,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.angleNumericUpDown.Location = new System.Drawing.Point(464, 8);
            this.angleNumericUpDown.Maximum = new System.Decimal(new int[] {
                                                                               360,
                                                                               0,
                                                                               0,
                                                                               0});
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.angleNumericUpDown.TabIndex = 10;
            this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
            // 
            // alignmentComboBox
            // 
            this.alignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alignmentComboBox.Location = new System.Drawing.Point(248, 7);
            this.alignmentComboBox.Name = "alignmentComboBox";
            this.alignmentComboBox.Size = new System.Drawing.Size(121, 21);
            this.alignmentComboBox.TabIndex = 9;
            this.alignmentComboBox.SelectedIndexChanged += new System.EventHandler(this.alignmentComboBox_SelectedIndexChanged);
            // 
            // alignmentLabel
            // 
            this.alignmentLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.alignmentLabel.Location = new System.Drawing.Point(192, 7);
            this.alignmentLabel.Name = "alignmentLabel";
            this.alignmentLabel.Size = new System.Drawing.Size(52, 23);
            this.alignmentLabel.TabIndex = 8;
            this.alignmentLabel.Text = "Alignment:";
            // 
            // textAngleLabel
            // 
            this.textAngleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.textAngleLabel.Location = new System.Drawing.Point(392, 8);
            this.textAngleLabel.Name = "textAngleLabel";
            this.textAngleLabel.Size = new System.Drawing.Size(60, 23);
            this.textAngleLabel.TabIndex = 7;
            this.textAngleLabel.Text = "Text Angle:";
            // 
            // dockComboBox
            // 
            this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dockComboBox.Location = new System.Drawing.Point(52, 8);
            this.dockComboBox.Name = "dockComboBox";
            this.dockComboBox.Size = new System.Drawing.Size(121, 21);
            this.dockComboBox.TabIndex = 6;
            this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            // 
            // dockLabel
            // 
            this.dockLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.dockLabel.Location = new System.Drawing.Point(8, 8);
            this.dockLabel.Name = "dockLabel";
            this.dockLabel.Size = new System.Drawing.Size(36, 23);
            this.dockLabel.TabIndex = 5;
            this.dockLabel.Text = "Dock:";
            // 
            // TitleExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.Name = "TitleExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Forwards to the viewer's own designer so the host can open it for this example's chart.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        private IEnumerable GetDataForSeries1()
        {
            ArrayList list = new ArrayList();
            // Each value becomes a point whose argument is its index times five, so the index 2
            // value 8 gives Point(10, 8) and the arguments run from 0 to 35.
            double[] values = new double[]{3, -5, 8, 10, 7, 3, 6, 7};

            for (int i = 0; i < values.Length; i++)
                list.Add(new GarteTo.Examples.Charts.Point(i * 5, values[i]));

            return list;
        }

        /// <summary>
        /// Finds the element named Title1 in ChartStream; returns null when there is no chart or
        /// that element is not a Title, and the handlers then do nothing.
        /// </summary>
        private Title GetTitle()
        {
            Title title = null;
            Chart chart = chartViewer1.Chart;
            if (chart != null)
                title = chart.GetByName("Title1") as Title ;
            return title;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

            // Points1 must match the series DataSource in ChartStream, and Reload lets the series
            // pick up points added after the stream loaded.
            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
            chartViewer1.Reload();

            FillDockComboBox();
            FillAlignmentComboBox();
        }

        private void FillDockComboBox()
        {
            dockComboBox.Items.AddRange(new object[]
                {DockingType.None, DockingType.Left, DockingType.Right, DockingType.Top});
            // Selecting index 0 fires dockComboBox_SelectedIndexChanged, so on load the Top
            // docking from the stream becomes None.
            dockComboBox.SelectedIndex = 0;
        }

        private void FillAlignmentComboBox()
        {
            foreach (object alignment in Enum.GetValues(typeof(StringAlignment)))
                alignmentComboBox.Items.Add(alignment);
            // Fires the handler, so the title is set to Center on load.
            alignmentComboBox.SelectedItem = StringAlignment.Center;
        }

        /// <summary>
        /// The cast works because FillDockComboBox adds only DockingType values to the list.
        /// </summary>
        private void dockComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Title title = GetTitle() ;
            if (title != null)
                title.DockingType = (DockingType)dockComboBox.SelectedItem;
        }

        private void alignmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
                title.Alignment = (StringAlignment)alignmentComboBox.SelectedItem;
        }

        /// <summary>
        /// The spinner allows 0 to 360 in steps of 10. Its start value of 0 matches the stream's
        /// TextAngle and is never set in InitializeComponent, so this handler does not run on load.
        /// The decimal is converted to double for TextAngle.
        /// </summary>
        private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
                title.TextAngle = (double)angleNumericUpDown.Value;
        }
    }
}
