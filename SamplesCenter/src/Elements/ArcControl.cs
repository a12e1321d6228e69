/*
 * Shows an arc element from one gauge widget beside a property grid for editing it, with a second,
 * finished gauge as a sample. InitializeComponent builds both IndicatorWidgets from XML instrument
 * descriptions and lays them out in two docked group boxes split by splitter2. On Load, the grid
 * is pointed at the arc named "Arc1" in the first widget's instrument. The grid's FilterProperty
 * handler then hides a fixed set of properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
    /// <summary>
    /// Summary description for ArcControl.
    /// </summary>
    public class ArcControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Edits the element that ArcControl_Load selects from indicatorWidget1, and its
        /// FilterProperty event decides which of that element's properties it lists.
        /// </summary>
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The sample gauge, whose Value of about 39.018 (range 0 to 100) drives Slider1. Arc2's
        /// sweep expression gives 122.34 * 39.018 / 100 ≈ 47.73 degrees, which matches the stored
        /// SweepAngle.
        /// </summary>
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ArcControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose; the base call always
            // runs.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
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
            this.groupBox1.Size = new System.Drawing.Size(424, 440);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
                "ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Si" +
                "ze=\"721.875;1315.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.In" +
                "strumentation.Model.Arc\" id=\"3\" Size=\"600;700\" Center=\"400;450\" StartAngle=\"45\" " +
                "SweepAngle=\"145\" Name=\"Arc1\"><Expressions type=\"GarteTo.Instrumentation.Mode" +
                "l.ExpressionBindingCollection\" id=\"4\" /><Stroke type=\"GarteTo.Framework.Dra" +
                "wing.SimpleStroke\" id=\"5\" Width=\"1\" Color=\"SteelBlue\" /></Item></Elements><Parame" +
                "ters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"6\" /><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7" +
                "\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"8\" /></ro" +
                "ot>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(231, 421);
            this.indicatorWidget1.StringRegKey = "{B4AACZAADHAAC7AADAAAC9AADDAADIAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(234, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 421);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(237, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(184, 421);
            this.propertyGrid1.TabIndex = 0;
            this.propertyGrid1.Text = "specificPropertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(424, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 440);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(427, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(237, 440);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1;
            this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""721.875;1315.625"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""360.9375;657.8125"" Radius=""304.93749999999943"" TotalAngle=""122.34"" Dock=""Center"" Name=""Joint1"" StartAngle=""208.69""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Value=""39.018114188354019"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.Arc"" id=""9"" Size=""578.62499999999886;578.62499999999886"" Center=""360.9375;657.8125"" StartAngle=""208.69"" SweepAngle=""122.34"" Name=""Arc1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""11"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""12"" Expression=""Joint1.StartAngle"" PropertyName=""StartAngle"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""13"" Expression=""Joint1.TotalAngle"" PropertyName=""SweepAngle"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""14"" Expression=""[2 * Joint1.Radius - 10px, 2 * Joint1.Radius - 10px]"" PropertyName=""Size"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""15"" Width=""10"" Color=""Yellow"" /></Item><Item type=""GarteTo.Instrumentation.Model.Arc"" id=""16"" Size=""578.62499999999886;578.62499999999886"" Center=""360.9375;657.8125"" StartAngle=""208.69"" SweepAngle=""47.73"" Name=""Arc2""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""17""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""18"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""19"" Expression=""Joint1.StartAngle"" PropertyName=""StartAngle"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""20"" Expression=""if(Value != 0, Joint1.TotalAngle * Value / 100, 0.01)"" PropertyName=""SweepAngle"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""21"" Expression=""[2 * Joint1.Radius - 10px, 2 * Joint1.Radius - 10px]"" PropertyName=""Size"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""22"" Width=""10"" Color=""Red"" /></Item><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""23"" StartPoint=""318.70220125894809;482.90199875292251"" EndPoint=""287.161425887895;352.28109646698374"" EndWidth=""0"" Name=""Needle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""24"" Color=""Blue"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""26"" Expression=""r(Joint1.Radius - 40px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""27"" Expression=""r(Joint1.Radius + 3px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints type=""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""28"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""29"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""30"" Dock=""Outside"" Distance=""304.93749999999943"" Name=""Ticks1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""31"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""32"" TextAngle=""90"" Dock=""Outside"" Distance=""337.93749999999966"" Name=""ScaleLabels1"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""33"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""34"" Size=""8"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SectionsColorizer"" id=""37""><ColorSections type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""38""><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""39"" Portion=""0.33894230769230771"" Color=""0, 64, 128"" /><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""40"" Portion=""0.74519230769230771"" Color=""Maroon"" /><Item type=""GarteTo.Instrumentation.Model.Drawing.ColorSection"" id=""41"" Portion=""1"" Color=""Red"" /></ColorSections></Colorizer></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""43"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""44"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""45"" /></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 100;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(231, 421);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.StringRegKey = "{B4AACZAADHAAC7AADAAAC9AADDAADIAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 39.01811418835402;
            // 
            // ArcControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ArcControl";
            this.Size = new System.Drawing.Size(664, 440);
            this.Load += new System.EventHandler(this.ArcControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void ArcControl_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent has built the instrument. "Arc1" must match
            // the arc's Name in indicatorWidget1's InstrumentationStream, or the grid will not
            // show that arc.
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Arc1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Every property whose name is not listed here stays visible and editable in the grid,
			// so adding a name hides it.
			e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" && e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" && e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active" ;
		}
	}
}
