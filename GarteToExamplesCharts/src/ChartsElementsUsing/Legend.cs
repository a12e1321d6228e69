/*
 * A demo user control that hosts a chart viewer and lets the user change the chart's legend at run
 * time from controls in the top panel. On load, both combo boxes are filled and given defaults.
 * After that, each selection, check or number change looks up an element by name in the viewer's
 * chart ("Legend1", or "Series1" and "Series2") and sets one property on it. Nothing happens when
 * the chart or the named element is absent.
 */
namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using GarteTo.Charts;
    using GarteTo.Instrumentation.Model;

    public class Legend : BaseUserControl
    {
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private System.Windows.Forms.ComboBox dockingTypeComboBox;
        private System.Windows.Forms.ComboBox dockingStyleComboBox;
        private System.Windows.Forms.Label dockingTypeLabel;
        private System.Windows.Forms.Label dockingStyleLabel;
        private System.Windows.Forms.CheckBox showValuesCheckBox;
		private System.Windows.Forms.Label columnsCountLabels;
        private System.Windows.Forms.NumericUpDown columnsCountNumericUpDown;
        private System.ComponentModel.Container components = null;

        public Legend()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            // Only managed components are released when disposing is true; the base class always
            // gets the call.
            if( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
			this.topPanel = new System.Windows.Forms.Panel();
			this.showValuesCheckBox = new System.Windows.Forms.CheckBox();
			this.dockingStyleLabel = new System.Windows.Forms.Label();
			this.dockingTypeLabel = new System.Windows.Forms.Label();
			this.dockingStyleComboBox = new System.Windows.Forms.ComboBox();
			this.dockingTypeComboBox = new System.Windows.Forms.ComboBox();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.columnsCountLabels = new System.Windows.Forms.Label();
			this.columnsCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.columnsCountNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.columnsCountNumericUpDown);
			this.topPanel.Controls.Add(this.columnsCountLabels);
			this.topPanel.Controls.Add(this.showValuesCheckBox);
			this.topPanel.Controls.Add(this.dockingStyleLabel);
			this.topPanel.Controls.Add(this.dockingTypeLabel);
			this.topPanel.Controls.Add(this.dockingStyleComboBox);
			this.topPanel.Controls.Add(this.dockingTypeComboBox);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(512, 56);
			this.topPanel.TabIndex = 0;
			// 
			// showValuesCheckBox
			// 
			this.showValuesCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.showValuesCheckBox.Location = new System.Drawing.Point(208, 24);
			this.showValuesCheckBox.Name = "showValuesCheckBox";
			this.showValuesCheckBox.Size = new System.Drawing.Size(88, 24);
			this.showValuesCheckBox.TabIndex = 4;
			this.showValuesCheckBox.Text = "Show values";
			this.showValuesCheckBox.CheckedChanged += new System.EventHandler(this.showValuesCheckBox_CheckedChanged);
			// 
			// dockingStyleLabel
			// 
			this.dockingStyleLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dockingStyleLabel.Location = new System.Drawing.Point(120, 8);
			this.dockingStyleLabel.Name = "dockingStyleLabel";
			this.dockingStyleLabel.Size = new System.Drawing.Size(80, 16);
			this.dockingStyleLabel.TabIndex = 3;
			this.dockingStyleLabel.Text = "Docking Style";
			// 
			// dockingTypeLabel
			// 
			this.dockingTypeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dockingTypeLabel.Location = new System.Drawing.Point(16, 8);
			this.dockingTypeLabel.Name = "dockingTypeLabel";
			this.dockingTypeLabel.Size = new System.Drawing.Size(80, 16);
			this.dockingTypeLabel.TabIndex = 2;
			this.dockingTypeLabel.Text = "Docking Type";
			// 
			// dockingStyleComboBox
			// 
			this.dockingStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dockingStyleComboBox.Location = new System.Drawing.Point(112, 24);
			this.dockingStyleComboBox.Name = "dockingStyleComboBox";
			this.dockingStyleComboBox.Size = new System.Drawing.Size(88, 21);
			this.dockingStyleComboBox.TabIndex = 1;
			this.dockingStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingStyleComboBox_SelectedIndexChanged);
			// 
			// dockingTypeComboBox
			// 
			this.dockingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dockingTypeComboBox.Location = new System.Drawing.Point(8, 24);
			this.dockingTypeComboBox.Name = "dockingTypeComboBox";
			this.dockingTypeComboBox.Size = new System.Drawing.Size(96, 21);
			this.dockingTypeComboBox.TabIndex = 0;
			this.dockingTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingTypeComboBox_SelectedIndexChanged);
			// 
			// leftPanel
			// 
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.leftPanel.Location = new System.Drawing.Point(464, 56);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(48, 424);
			this.leftPanel.TabIndex = 1;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 440);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(464, 40);
			this.bottomPanel.TabIndex = 2;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS"
				+ "oft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1450;1112.5\" " +
				"GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
				"ementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cente" +
				"r=\"725;556.25\" Dock=\"Client\" Size=\"1450;1112.5\" Name=\"ChartArea1\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perp" +
				"etuumSoft.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ScaleLabels\" id=\"7\" Dock=\"Outside\" Distance=\"27.5\" Name=\"" +
				"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perpe" +
				"tuumSoft.Framework.Text.TextFormat\" id=\"8\" UseCultureSettings=\"true\" UseGroupSepa" +
				"rator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"9" +
				"\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"10\" /></Item><Item type=\"GarteTo." +
				"Charts.GridLines\" id=\"11\" UseDescreteValues=\"true\" Name=\"GridLines1\"><Fill type=\"" +
				"GarteTo.Framework.Drawing.SolidFill\" id=\"12\" Color=\"MistyRose\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" />" +
				"<AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"14\" Color=\"W" +
				"hiteSmoke\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"15\" /><Stroke type=\"GarteTo.Framework.Dra" +
				"wing.SimpleStroke\" id=\"16\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts.Axis" +
				"\" id=\"17\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"18\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"GarteTo.Framewor" +
				"k.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts." +
				"Series\" id=\"21\" Name=\"Series1\" DisplayingInLegendType=\"Values\" DataSource=\"\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
				"2\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"23\"><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"6\" /></View><Elements type=\"" +
				"GarteTo.Instrumentation.Model.ElementCollection\" id=\"25\" /><Values type=\"Perp" +
				"etuumSoft.Charts.SeriesValueCollection\" id=\"26\"><Item type=\"GarteTo.Charts.Se" +
				"riesValue\" id=\"27\" Value=\"4\"><Argument type=\"System.String\" id=\"28\" value=\"A\" /><" +
				"/Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"29\" Value=\"7\"><Argument ty" +
				"pe=\"System.String\" id=\"30\" value=\"B\" /></Item><Item type=\"GarteTo.Charts.Seri" +
				"esValue\" id=\"31\" Value=\"3\"><Argument type=\"System.String\" id=\"32\" value=\"C\" /></Ite" +
				"m><Item type=\"GarteTo.Charts.SeriesValue\" id=\"33\" Value=\"5\"><Argument type=\"Sy" +
				"stem.String\" id=\"34\" value=\"D\" /></Item></Values><Bindings type=\"GarteTo.Charts" +
				".SeriesBindingCollection\" id=\"35\" /><Palette type=\"GarteTo.Charts.PaletteContra" +
				"st\" id=\"36\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"37\" Name=\"Series2" +
				"\" DisplayingInLegendType=\"Values\" DataSource=\"\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"38\" /><View type=\"GarteTo.Ch" +
				"arts.BarSeriesView\" id=\"39\" ViewType=\"Pyramide\"><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"40\" Width=\"6\" /></View><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"41\" /><Values type=\"GarteTo.Charts.S" +
				"eriesValueCollection\" id=\"42\"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"43\" V" +
				"alue=\"6\"><Argument type=\"System.String\" id=\"28\" value=\"A\" /></Item><Item type=\"Perp" +
				"etuumSoft.Charts.SeriesValue\" id=\"44\" Value=\"3\"><Argument type=\"System.String\" id=\"" +
				"30\" value=\"B\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"45\" Value=" +
				"\"8\"><Argument type=\"System.String\" id=\"32\" value=\"C\" /></Item><Item type=\"PerpetuumSo" +
				"ft.Charts.SeriesValue\" id=\"46\" Value=\"6\"><Argument type=\"System.String\" id=\"34\" valu" +
				"e=\"D\" /></Item></Values><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" " +
				"id=\"47\" /><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"48\" /></Item><Item type=" +
				"\"GarteTo.Charts.Legend\" id=\"49\" DockingStyle=\"Outside\" Center=\"82.3125;556.2" +
				"5\" BadgeIndent=\"0\" Size=\"164.625;608\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 1" +
				"0\" Name=\"Legend1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"50" +
				"\" Underline=\"Off\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"51\" Color=\"PaleGoldenrod\" /><TextF" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Color=\"Navy\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /" +
				"></Item></Elements><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"54\" /><" +
				"Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"55\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"57\" Width=\"1\" /></Item></Elements" +
				"><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"58\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"59\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"60\" />" +
				"</root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 56);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(464, 384);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 3;
			// 
			// columnsCountLabels
			// 
			this.columnsCountLabels.Location = new System.Drawing.Point(304, 24);
			this.columnsCountLabels.Name = "columnsCountLabels";
			this.columnsCountLabels.Size = new System.Drawing.Size(80, 16);
			this.columnsCountLabels.TabIndex = 5;
			this.columnsCountLabels.Text = "ColumnsCount";
			// 
			// columnsCountNumericUpDown
			// 
			this.columnsCountNumericUpDown.Location = new System.Drawing.Point(392, 24);
			this.columnsCountNumericUpDown.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.columnsCountNumericUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.columnsCountNumericUpDown.Name = "columnsCountNumericUpDown";
			this.columnsCountNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.columnsCountNumericUpDown.TabIndex = 6;
			this.columnsCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.columnsCountNumericUpDown.ValueChanged += new System.EventHandler(this.columnsCountNumericUpDown_ValueChanged);
			// 
			// Legend
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.leftPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "Legend";
			this.Size = new System.Drawing.Size(512, 480);
			this.topPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.columnsCountNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}

        /// <summary>
        /// Opens the designer of the hosted chart viewer rather than one for this control.
        /// </summary>
        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Filling each box sets SelectedIndex to 0, which already raises its handler, so the
            // legend briefly takes the first item before the explicit defaults below replace it.
            FillDockingTypeComboBox();
            FillDockingStyleComboBox();
            // The check box starts unchecked, so this assignment raises CheckedChanged and sets
            // both series to Values.
            showValuesCheckBox.Checked = true;
            // Assigning SelectedItem raises SelectedIndexChanged, which applies Top and replaces
            // the Left docking stored in the chart stream.
            dockingTypeComboBox.SelectedItem = DockingType.Top;
            dockingStyleComboBox.SelectedItem = DockingStyle.Outside;
        }

        #region ***private methods***

        private void FillDockingTypeComboBox()
        {
            // Only these four docking types are offered, whereas the style box takes every enum
            // value.
            dockingTypeComboBox.Items.AddRange( new object[]{ DockingType.Center, 
                                                                  DockingType.Left, 
                                                                  DockingType.Right, 
                                                                  DockingType.Top});
            dockingTypeComboBox.SelectedIndex = 0;                   
        }

        private void FillDockingStyleComboBox()
        {
            // Enum.GetValues yields every defined DockingStyle value, added in ascending numeric
            // order.
            foreach(object value in Enum.GetValues( typeof (DockingStyle)))
            {
                dockingStyleComboBox.Items.Add(value);
            }
            dockingStyleComboBox.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Returns null when the viewer has no chart or when "Legend1" is missing or is not a
        /// Legend; every caller checks for null.
        /// </summary>
        private GarteTo.Charts.Legend GetLegend()
        {
            GarteTo.Charts.Legend legend = null;

            GarteTo.Charts.Chart chart = chartViewer1.Chart;           
            if (chart != null)
            {
                legend = chart.GetByName("Legend1") as GarteTo.Charts.Legend;
            }
            return legend;
        }

        #endregion

        #region ***event handlers***

        private void dockingTypeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            // SelectedItem is null while nothing is selected, and casting null to the enum would
            // throw.
            if (legend != null && dockingTypeComboBox.SelectedItem != null)
            {
                legend.DockingType = (DockingType)dockingTypeComboBox.SelectedItem;
            }
        }

        private void dockingStyleComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if (legend != null && dockingStyleComboBox.SelectedItem != null)
            {
                legend.DockingStyle = (DockingStyle)dockingStyleComboBox.SelectedItem;
            }         
        }

        private void showValuesCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checked maps to Values and unchecked to Title; both series receive the same setting.
            GarteTo.Charts.DisplayingInLegendType value = showValuesCheckBox.Checked ? 
                DisplayingInLegendType.Values : DisplayingInLegendType.Title;

            GarteTo.Charts.Chart chart = this.chartViewer1.Chart;
            if (chart != null)
            {
                // Each series is looked up and checked on its own, so a missing one does not stop
                // the other from updating.
                Series series1 = chart.GetByName("Series1") as Series;
                if (series1 != null)
                {
                    series1.DisplayingInLegendType = value;
                }

                Series series2 = chart.GetByName("Series2") as Series;
                if (series2 != null)
                {
                    series2.DisplayingInLegendType = value;
                }

            }
        }

        private void columnsCountNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if (legend != null)
            {
                // Minimum 1 and Maximum 10 keep the value in that range, so the decimal-to-int
                // cast cannot overflow; for example, 3 sets three legend columns.
                legend.ColumnsCount = (int)columnsCountNumericUpDown.Value;
            }
        }

        #endregion

    }
}
