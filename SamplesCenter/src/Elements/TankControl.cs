/*
 * Builds a two-pane tank demo: the left pane pairs an indicator widget with a property grid, and
 * the right pane holds a sample widget whose slider drives its tank value. After the designer code
 * builds both widgets, the Load handler points the grid at the left widget's "Tank1" element, and
 * a filter hides some of its properties.
 */
#region

using System;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

#endregion

namespace SamplesCenter.Elements
{
    public class TankControl : UserControl
    {
        private GroupBox groupBox1;
        private SpecificPropertyGrid propertyGrid1;
        private Splitter splitter1;
        private IndicatorWidget indicatorWidget1;
        private Splitter splitter2;
        private GroupBox groupBox2;
        private IndicatorWidget indicatorWidget2;
        private System.ComponentModel.Container components = null;


        public TankControl()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget1 = new IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget2 = new IndicatorWidget();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
			this.groupBox1.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.propertyGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 716);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";

            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                                                          "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel" +
                                                          "\" Size=\"1009.375;2178.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpe" +
                                                          "tuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo" +
                                                          ".Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"250;900\" EndPoint=\"250;150\" Name=" +
                                                          "\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
                                                          "\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><El" +
                                                          "ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item ty" +
                                                          "pe=\"GarteTo.Instrumentation.Model.Tank\" id=\"7\" Distance=\"5.6843418860808015E-1" +
                                                          "4\" Name=\"Tank1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\"" +
                                                          " Width=\"1\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                                                          "Collection\" id=\"9\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
                                                          "tion.Model.ExpressionBindingCollection\" id=\"10\" /></Item></Elements><Expressions typ" +
                                                          "e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /></Item" +
                                                          "></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection" +
                                                          "\" id=\"12\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                                                          "ollection\" id=\"13\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollecti" +
                                                          "on\" id=\"14\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(323, 697);
            this.indicatorWidget1.TabIndex = 4;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(326, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 697);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(329, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 697);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            this.splitter2.Location = new System.Drawing.Point(544, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 716);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(547, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 716);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";

            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                                                          "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel" +
                                                          "\" Size=\"1059.375;2178.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpe" +
                                                          "tuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo" +
                                                          ".Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"200;1100\" EndPoint=\"200;100\" Name=" +
                                                          "\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
                                                          "\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><El" +
                                                          "ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item ty" +
                                                          "pe=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"75.625\" Name=\"Slider1\"><" +
                                                          "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item ty" +
                                                          "pe=\"GarteTo.Instrumentation.Model.Tank\" id=\"9\" Width=\"234.375\" Value=\"75.625\" L" +
                                                          "iquidColor=\"Teal\" Distance=\"1.1368683772161603E-13\" Depth=\"37.5\" Name=\"Tank1\" TankW" +
                                                          "idth=\"46.875\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Wi" +
                                                          "dth=\"1\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                                                          "llection\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
                                                          "\" id=\"12\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item><Item ty" +
                                                          "pe=\"GarteTo.Instrumentation.Model.Ticks\" id=\"13\" Length=\"62.5\" Distance=\"-31.2" +
                                                          "5\" SubLength=\"31.25\" Name=\"Ticks1\" SubTicksPosition=\"Center\" SubDivisions=\"5\"><Expres" +
                                                          "sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14" +
                                                          "\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"15\" Width=\"1\" /></" +
                                                          "Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
                                                          "ingCollection\" id=\"16\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
                                                          "tation.Model.ExpressionBindingCollection\" id=\"17\" /></Item></Elements><Expressions ty" +
                                                          "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item>" +
                                                          "</Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" i" +
                                                          "d=\"19\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
                                                          "ion\" id=\"20\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"" +
                                                          "21\" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 100;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(339, 697);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 75.625;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "TankControl";
            this.Size = new System.Drawing.Size(892, 716);
            this.Load += new System.EventHandler(this.TankControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void TankControl_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent has assigned InstrumentationStream, so GetByName can
            // look up "Tank1" in the loaded instrument.
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Tank1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // Include is false only for these six property names, so "Visible" is hidden while any
            // other, such as "Value", stays listed.
            e.Include = !(e.PropertyDescriptor.Name == "Name" || e.PropertyDescriptor.Name == "Visible" || e.PropertyDescriptor.Name == "Style"
                          || e.PropertyDescriptor.Name == "BreakEventsBubbling" || e.PropertyDescriptor.Name == "RecalculateAll"
                          || e.PropertyDescriptor.Name == "Active");
        }

    }
}
