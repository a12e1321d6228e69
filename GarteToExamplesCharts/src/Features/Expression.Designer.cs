namespace GarteTo.Examples.Charts.Features {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using GarteTo.Instrumentation;
    using GarteTo.Instrumentation.Model;
    using GarteTo.Instrumentation.Model.Drawing;
    using GarteTo.Framework;
    using GarteTo.Framework.Collections;
    using GarteTo.Framework.ComponentModel;
    using GarteTo.Framework.ComponentModel.Design;
    using GarteTo.Framework.Drawing;
    using GarteTo.Framework.Expressions;
    using GarteTo.Framework.Text;
    using GarteTo.Charts;
    using GarteTo.Charts.Drawing;
    using GarteTo.Charts.Express;
    using GarteTo.Charts.Windows.Forms;
    using System.Windows.Forms;
    
    public partial class Expression : BaseUserControl {
        
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        
        private System.Windows.Forms.GroupBox groupBox1;
        
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Button button1;
        
        private System.Windows.Forms.TextBox expressionTextBox;
        
        private System.ComponentModel.IContainer components;
        
        private GarteTo.Charts.SeriesBinding seriesBinding;
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.expressionTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // chartDataSource
            // 
            this.chartDataSource.DataSourceName = "ChartDataSource";
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.expressionTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Expresion";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(344, 22);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "...";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // expressionTextBox
            // 
            this.expressionTextBox.Location = new System.Drawing.Point(96, 24);
            this.expressionTextBox.Name = "expressionTextBox";
            this.expressionTextBox.ReadOnly = true;
            this.expressionTextBox.Size = new System.Drawing.Size(240, 20);
            this.expressionTextBox.TabIndex = 1;
            this.expressionTextBox.Text = "";
            // 
            // label1
            // 
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Expression:";
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
    "umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1112.5" +
    "\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model" +
    ".ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" " +
    "Center=\"925;556.25\" Margins=\"31.25; 31.25; 62.5; 156.25\" Dock=\"Client\" Size=\"18" +
    "50;1112.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model" +
    ".ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Name=\"" +
    "Axis1\" CrossValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
    "tCollection\" id=\"6\"><Item type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"" +
    "0\" Divisions=\"5\" Name=\"GridLines1\" Step=\"10\"><SubStroke type=\"GarteTo.Fra" +
    "mework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" Color=\"DarkGreen\" /><Expressions ty" +
    "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><Str" +
    "oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" Color=\"D" +
    "arkGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=" +
    "\"11\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle2\" Text=\"X" +
    "\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type" +
    "=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGr" +
    "oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
    "d=\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instru" +
    "mentation.Model.ExpressionBindingCollection\" id=\"14\" /><Colorizer type=\"PerpetuumS" +
    "oft.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"15\"><ColorSections type=\"P" +
    "erpetuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"16\"><Item ty" +
    "pe=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"17\" Portion=\"1\" " +
    "Color=\"0, 255, 64\" /></ColorSections></Colorizer></Item></Elements><Expressions type" +
    "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /><Strok" +
    "e type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"19\" Width=\"3\" Color=\"Lime" +
    "\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"20\" /></Item><Item t" +
    "ype=\"GarteTo.Charts.Axis\" id=\"21\" Direction=\"Y\" Name=\"Axis2\" CrossValue=\"0\"" +
    "><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"22\"><It" +
    "em type=\"GarteTo.Charts.GridLines\" id=\"23\" SubLinesCount=\"10\" Origin=\"0\" Divi" +
    "sions=\"5\" Name=\"GridLines2\"><SubStroke type=\"GarteTo.Framework.Drawing.Simpl" +
    "eStroke\" id=\"24\" Width=\"1\" Color=\"DarkGreen\" /><Expressions type=\"GarteTo.I" +
    "nstrumentation.Model.ExpressionBindingCollection\" id=\"25\" /><Stroke type=\"Perpetuu" +
    "mSoft.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" Color=\"DarkGreen\" /></Item>" +
    "<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"27\" Origin=\"0\" Dock" +
    "=\"Outside\" Divisions=\"5\" Distance=\"-57.625\" Name=\"ScaleLabels3\" OddLabelsDistance=" +
    "\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"28\" FormatMask=\"###" +
    " ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom" +
    "\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"29\" Underline=" +
    "\"Off\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"Off\" /><Expressions type" +
    "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /><Color" +
    "izer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"31\"" +
    " Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" i" +
    "d=\"32\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"34.1875\" Name=\"ScaleTitle1\" Text=" +
    "\"Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
    "=\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumSof" +
    "t.Framework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\" /><Exp" +
    "ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
    "\"35\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorize" +
    "r\" id=\"36\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSec" +
    "tionCollection\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.Colo" +
    "rSection\" id=\"38\" Portion=\"1\" Color=\"0, 255, 64\" /></ColorSections></Colorizer></It" +
    "em></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
    "ngCollection\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
    "id=\"40\" Width=\"3\" Color=\"Lime\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisA" +
    "rrow\" id=\"41\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"42\" Name=\"Seri" +
    "es1\" AutoArgument=\"false\" DataSource=\"Sequence\"><Expressions type=\"GarteTo.Ins" +
    "trumentation.Model.ExpressionBindingCollection\" id=\"43\" /><View type=\"GarteTo" +
    ".Charts.SplineSeriesView\" id=\"44\" /><Elements type=\"GarteTo.Instrumentation.Mo" +
    "del.ElementCollection\" id=\"45\" /><Values type=\"GarteTo.Charts.SeriesValueColle" +
    "ction\" id=\"46\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"47" +
    "\" Width=\"3\" Color=\"Red\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollect" +
    "ion\" id=\"48\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"49\" PropertyName=" +
    "\"sin(X)\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id" +
    "=\"50\" PropertyName=\"X\" SeriesValueName=\"Argument\" /><Item type=\"GarteTo.Chart" +
    "s.SeriesBinding\" id=\"51\" PropertyName=\"cos(X)\" SeriesValueName=\"Value\" /><Item type=" +
    "\"GarteTo.Charts.SeriesBinding\" id=\"52\" PropertyName=\"tan(X) + 2\" SeriesValueNa" +
    "me=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"53\" PropertyName=\"" +
    "sin(X)\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=" +
    "\"54\" PropertyName=\"sin(X)\" SeriesValueName=\"Value\" /></Bindings><Palette type=\"Perp" +
    "etuumSoft.Charts.PaletteRed\" id=\"55\" /></Item><Item type=\"GarteTo.Charts.Title" +
    "\" id=\"56\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"925;37\" Size=\"1850;74\" Doc" +
    "kingType=\"Top\" Name=\"Title1\" Text=\"sin(X)\"><Font type=\"GarteTo.Framework.Dr" +
    "awing.FontDescriptor\" id=\"57\" Size=\"14\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif" +
    "\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"58\" Color=\"Lime\"" +
    " /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
    "n\" id=\"59\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
    "l.ExpressionBindingCollection\" id=\"60\" /></Item></Elements><Parameters type=\"Perpetu" +
    "umSoft.Instrumentation.Model.ParameterCollection\" id=\"61\" /><Fill type=\"PerpetuumSof" +
    "t.Framework.Drawing.SolidFill\" id=\"62\" Color=\"Black\" /><Expressions type=\"PerpetuumS" +
    "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"63\" /><Styles type=\"Perpe" +
    "tuumSoft.Instrumentation.Styles.StyleCollection\" id=\"64\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                        this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 56);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 384);
            this.chartViewer1.TabIndex = 1;
            // 
            // Expression
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Expression";
            this.Size = new System.Drawing.Size(592, 440);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
