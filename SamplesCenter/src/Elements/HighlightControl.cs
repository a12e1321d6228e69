/*
 * A user control that edits one highlight element of a gauge. A property grid on the left shows
 * the properties of the element named "Highlight1", taken from the first instrument widget. Beside
 * it, a second widget shows a fuller sample gauge that runs from 0 to 100 and is driven through
 * "Slider1". The filter handler hides six properties from the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace SamplesCenter.Elements
{
	public class HighlightControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

		private System.ComponentModel.Container components;

		public HighlightControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				if(components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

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
			this.groupBox1.Size = new System.Drawing.Size(444, 620);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""696.875;1878.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Highlight"" id=""3"" Center=""500;450"" Radius=""360.55512754639892"" Angle=""180"" Name=""Highlight1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" Color=""Snow"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""6"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""7"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""8"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(223, 601);
			this.indicatorWidget1.TabIndex = 0;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(226, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 601);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(229, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 601);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(444, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 620);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(447, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(269, 620);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""821.875;1878.125"" GridStep=""50"" Name=""Instrument"" ShowGrid=""false""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""409.375;396.875"" Radius=""378.125"" Name=""Joint1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Value=""10.006120210383553"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.Gear"" id=""9"" Center=""409.375;396.875"" Count=""16"" Radius=""369.5442336421022"" Angle=""330.02"" Name=""Gear1""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""10"" EndColor=""SkyBlue"" Delta=""0.8"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""11""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""12"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""13"" Expression=""a()"" PropertyName=""Angle"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""14"" Center=""409.375;396.875"" Radius=""316.46721515148306"" Name=""Circle1""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""15"" EndColor=""PaleTurquoise"" Delta=""0.6"" StartColor=""DarkSlateGray"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""17"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.CircularNotches"" id=""18"" LightColor=""ControlLightLight"" Center=""409.375;396.875"" DarkColor=""ControlDark"" Count=""10"" Radius=""271.89162187015052"" Length=""30"" Angle=""330.02"" Name=""CircularNotches1"" Style=""Default""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""19""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""20"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""21"" Expression=""a()"" PropertyName=""Angle"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Highlight"" id=""22"" Center=""409.375;396.875"" K=""0.2"" Radius=""303.14078242572123"" SweepAngle=""90"" Name=""Highlight1""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""23"" StartColor=""Transparent"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""24""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""25"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Highlight"" id=""26"" Center=""409.375;396.875"" K=""0.2"" Radius=""300.16254859014055"" Angle=""178.27"" SweepAngle=""90"" Name=""Highlight2""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""27"" StartColor=""Transparent"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""29"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""30"" Center=""409.375;396.875"" Radius=""240.68509059864607"" Name=""Circle2""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""31"" EndColor=""PaleTurquoise"" Delta=""0.6"" StartColor=""DarkSlateGray"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""32""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""33"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Needle"" id=""34"" StartPoint=""362.49270515511949;423.92247779512337"" StartWidth=""31.25"" EndPoint=""274.79141456769872;474.51937621094311"" EndWidth=""0"" Name=""Needle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""35"" Color=""Red"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""37"" Expression=""r(17.32px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""38"" Expression=""r(49.72px)"" PropertyName=""EndPoint"" /></Expressions><NeedlePoints type=""GarteTo.Instrumentation.Model.NeedlePointCollection"" id=""39"" /></Item><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""40"" Center=""409.375;396.875"" Radius=""65.759385276569787"" Name=""Circle3""><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""41"" EndColor=""PaleTurquoise"" Delta=""0.6"" StartColor=""DarkSlateGray"" Angle=""225"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""43"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.RangedLevel"" id=""44"" MinLimit=""60%"" EndColor=""Red"" AlignmentMode=""Near"" Distance=""150.73771242968684"" Name=""RangedLevel1"" StartColor=""Red""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""45"" /><Colors type=""GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection"" id=""46"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""47"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""48"" TextAngle=""90"" Distance=""200"" Name=""ScaleLabels1"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""49"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""50"" Underline=""Off"" Size=""8.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""Off"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""52"" Length=""18.75"" Style=""Default"" Distance=""156.25"" SubLength=""9.375"" Name=""Ticks1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""53"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""54"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""55"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""56"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""57"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""58""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""59"" Name=""Default""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""60"" Width=""1"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""61"" FamilyName=""Microsoft Sans Serif"" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(263, 601);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 10.006120210383553;
			// 
			// HighlightControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "HighlightControl";
			this.Size = new System.Drawing.Size(716, 620);
			this.Load += new System.EventHandler(this.HighlightControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void HighlightControl_Load(object sender, System.EventArgs e)
		{
			// This runs after InitializeComponent has loaded the first widget's instrument XML,
			// whose only element is "Highlight1".
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Highlight1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property is listed only when its name matches none of these six names, so "Radius"
			// is shown and "Visible" is hidden.
			e.Include = e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";

		}
	}
}
