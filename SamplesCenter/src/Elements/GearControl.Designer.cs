namespace SamplesCenter.Elements
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    /// <summary>
    /// Represents the widget of the gear element of instrumentation.
    /// </summary>
    public class GearControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        private System.ComponentModel.Container components = null;

        public GearControl()
        {
            // This call is required by the Windows.Forms Designer.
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.propertyGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 560);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.I" +
                "nstrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"67" +
                "1.875;1690.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo.Inst" +
                "rumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumenta" +
                "tion.Model.Gear\" id=\"3\" Center=\"350;450\" Count=\"12\" Radius=\"300\" Depth=\"21.875\" " +
                "Name=\"Gear1\" DimensionsRatio=\"2\"><Fill type=\"GarteTo.Framework.Drawing.Spher" +
                "icalFill\" id=\"4\" EndColor=\"LightBlue\" Delta=\"0.4\" StartColor=\"Navy\" Angle=\"225\" /><" +
                "Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"5\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mode" +
                "l.ParameterCollection\" id=\"6\" /><Expressions type=\"GarteTo.Instrumentation.M" +
                "odel.ExpressionBindingCollection\" id=\"7\" /><Styles type=\"GarteTo.Instrumenta" +
                "tion.Styles.StyleCollection\" id=\"8\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = ((double)(0));
            this.indicatorWidget1.Minimum = ((double)(0));
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(215, 541);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(218, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 541);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(221, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 541);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(436, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 560);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(439, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(269, 560);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = ((double)(1));
            this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""821.875;1690.625"" GridStep=""50"" Name=""Instrument"" ShowGrid=""false""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""409.375;396.875"" Radius=""378.125"" Name=""Joint1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.Gear"" id=""9"" Center=""409.375;396.875"" Count=""16"" Radius=""369.5442336421022"" Angle=""300"" Name=""Gear1""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""10"" EndColor=""LightSlateGray"" Delta=""0.8"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""11""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""12"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""13"" Expression=""a()"" PropertyName=""Angle"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""14"" Center=""409.375;396.875"" Radius=""316.46721515148306"" Name=""Circle1""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""15"" EndColor=""Gainsboro"" Delta=""0.6"" StartColor=""DimGray"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""17"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.CircularNotches"" id=""18"" LightColor=""ControlLightLight"" Center=""409.375;396.875"" DarkColor=""ControlDark"" Count=""10"" Radius=""271.89162187015052"" Length=""30"" Angle=""300"" Name=""CircularNotches1"" Style=""Default""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""19""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""20"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""21"" Expression=""a()"" PropertyName=""Angle"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""22"" Center=""409.375;396.875"" Radius=""240.68509059864607"" Name=""Circle2""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""23"" EndColor=""Gainsboro"" Delta=""0.6"" StartColor=""DimGray"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""24""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""25"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""26"" StartPoint=""382.3125;443.74862497983275"" StartWidth=""31.25"" EndPoint=""331.6875;531.43369711300716"" EndWidth=""0"" Name=""Needle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""27"" Color=""Red"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""29"" Expression=""r(17.32px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""30"" Expression=""r(49.72px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints type=""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""31"" /></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""32"" Center=""409.375;396.875"" Radius=""65.759385276569787"" Name=""Circle3""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""33"" EndColor=""Gainsboro"" Delta=""0.6"" StartColor=""DimGray"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""35"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.RangedLevel"" id=""36"" MinLimit=""60%"" EndColor=""Red"" AlignmentMode=""Near"" Distance=""150.73771242968684"" Name=""RangedLevel1"" StartColor=""Red""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""37"" /><Colors type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""38"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""39"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""40"" TextAngle=""90"" Distance=""200"" Name=""ScaleLabels1"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""41"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""42"" Underline=""Off"" Size=""8.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""43"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""44"" Length=""18.75"" Style=""Default"" Distance=""156.25"" SubLength=""9.375"" Name=""Ticks1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""45"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""47"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""48"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""49"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""50""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""51"" Name=""Default""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""52"" Width=""1"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""53"" FamilyName=""Microsoft Sans Serif"" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = ((double)(100));
            this.indicatorWidget2.Minimum = ((double)(0));
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(263, 541);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            // 
            // GearControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "GearControl";
            this.Size = new System.Drawing.Size(708, 560);
            this.Load += new System.EventHandler(this.GearControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void GearControl_Load(object sender, System.EventArgs e)
        {
            this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Gear1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            e.Include = 
                e.PropertyDescriptor.Name != "Name" &&
                e.PropertyDescriptor.Name != "Visible" &&
                e.PropertyDescriptor.Name != "Style" &&
                e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                e.PropertyDescriptor.Name != "RecalculateAll" &&
                e.PropertyDescriptor.Name != "Active";            
        }
    }
}
