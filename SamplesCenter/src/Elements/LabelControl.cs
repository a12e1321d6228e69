/*
 * A user control with two resizable panes. The left "Element properties" group shows an indicator
 * widget next to a property grid. The right "Sample" group shows a second widget. Both widgets
 * build their content from the XML instrument strings assigned in InitializeComponent. On Load,
 * the grid is given the left widget's element named Label1, so edits in the grid apply to that
 * element. The grid's FilterProperty handler hides a fixed set of properties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	public class LabelControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Its FilterProperty event is wired in InitializeComponent to the handler at the end of
		/// the class, which decides which properties appear.
		/// </summary>
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		/// <summary>
		/// Docked Right between the Fill widget and the Right-docked grid, so dragging it resizes
		/// the grid against the widget.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		/// <summary>
		/// With no Dock set it keeps the Splitter default of Left, so it sits on the right edge of
		/// groupBox1 at x=364.
		/// </summary>
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LabelControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.groupBox1.Size = new System.Drawing.Size(364, 432);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""584.375;1290.625"" GridStep=""50"" Name=""Instrument"" ShowGrid=""false""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Label"" id=""3"" Size=""350.3088621036066;356.41598845913438"" Center=""300;300"" Angle=""25"" Text=""This is the text!"" Name=""Label1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""4"" Size=""15"" FamilyName=""Arial"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""5"" Color=""Blue"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""7"" Width=""1"" Color=""Lime"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""8"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""9"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""10"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(187, 413);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(190, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 413);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(193, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(168, 413);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(364, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 432);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(367, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(241, 432);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" SnapToGrid=""false"" MeasureUnit=""Pixel"" Size=""734.375;1290.625"" GridStep=""50"" Name=""Instrument"" ShowGrid=""false""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Frame"" id=""3"" InnerColor=""Transparent"" Center=""278.125;600"" BevelStyle=""FrameRaised"" Size=""187.5;1081.25"" Name=""Frame1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""4"" /><Fill type=""GarteTo.Framework.Drawing.MultiGradientFill"" id=""5"" Angle=""90""><Colors type=""GarteTo.Framework.Drawing.GradientColorCollection"" id=""6""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""7"" Portion=""0"" Color=""255, 192, 128"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""8"" Portion=""0.5"" Color=""255, 255, 192"" /><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""9"" Portion=""1"" Color=""255, 128, 0"" /></Colors></Fill><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""10"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.Guide"" id=""11"" StartPoint=""225;1103.125"" EndPoint=""225;100"" Name=""Guide1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""13"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""14""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""15"" Active=""false"" Length=""25"" Smooth=""false"" Distance=""-12.499999999999972"" SubLength=""12.5"" Name=""Ticks1"" SubDivisions=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""16"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""18"" Active=""false"" Length=""25"" Smooth=""false"" Distance=""93.750000000000028"" SubLength=""12.5"" Name=""Ticks2"" SubTicksPosition=""Far"" SubDivisions=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""19"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""20"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""21"" Active=""false"" Smooth=""false"" Distance=""53.125000000000114"" Name=""ScaleLabels1"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""22"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""23"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""24"" /></Item><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""25"" Step=""1"" Value=""46"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""26""><Item type=""GarteTo.Instrumentation.Model.Line"" id=""27"" StartPoint=""192.24999999999992;641.6875"" EndPoint=""364.24999999999989;641.6875"" Name=""Line1"" Smooth=""false""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""29"" Expression=""r(-10.48px)"" PropertyName=""StartPoint"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""30"" Expression=""r(44.56px)"" PropertyName=""EndPoint"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""31"" Width=""7"" Color=""128, 255, 0, 0"" /></Item><Item type=""GarteTo.Instrumentation.Model.Rectangle"" id=""32"" Visible=""false"" Center=""490.62499999999989;637.93749999999989"" Size=""209.375;93.75"" Name=""Rectangle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""33"" Color=""LemonChiffon"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""34""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""35"" Expression=""Label1.Size"" PropertyName=""Size"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""36"" Expression=""r(85px)+[0, (30px) * Value / 100 - 15px]"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""37"" Expression=""hot"" PropertyName=""Visible"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Label"" id=""38"" Size=""209.375;93.75"" Visible=""false"" Center=""490.62499999999989;637.93749999999989"" Text=""46"" Name=""Label1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" Size=""12"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""40"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""42"" Expression=""r(85px)+[0, (30px) * Value / 100 - 15px]"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""43"" Expression=""format(Value, &quot;0&quot;)"" PropertyName=""Text"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""44"" Expression=""hot"" PropertyName=""Visible"" /></Expressions><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""45"" Width=""1"" Color=""Gray"" /></Item><Item type=""GarteTo.Instrumentation.Model.Label"" id=""46"" Size=""450;121.875"" Active=""false"" Center=""281.25;1207.8125"" Text=""Medium"" Name=""Label2""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""47"" Underline=""Off"" Size=""26.25"" Bold=""Off"" FamilyName=""Arial Narrow"" Italic=""Off"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""48"" Color=""192, 167, 52, 34"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""49""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""50"" Expression=""switch (Value &lt; 33, &quot;Low&quot;, Value &lt; 66, &quot;Medium&quot;, &quot;High&quot;)"" PropertyName=""Text"" /></Expressions></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""52"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""53"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""54"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""55"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""56"" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(235, 413);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// LabelControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "LabelControl";
			this.Size = new System.Drawing.Size(608, 432);
			this.Load += new System.EventHandler(this.LabelControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void LabelControl_Load(object sender, System.EventArgs e)
		{
			// Runs after InitializeComponent has loaded the instrument stream, so Label1 exists.
			// The lookup covers only indicatorWidget1, not the sample widget, which has its own
			// Label1.
			propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Label1");
		}

		#region SpecificPropertyGrid

		#region Sort filter

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Every property is shown except these exact, case-sensitive names. Add a name here to
			// hide it from the grid.
			e.Include = 
				(e.PropertyDescriptor.Name!="Name")  &&						// the Name property
				(e.PropertyDescriptor.Name!="Visible") &&					// the Visible property
				(e.PropertyDescriptor.Name!="Style") && 					// the Style object
				(e.PropertyDescriptor.Name!="BreakEventsBubbling") && 		// property of container
				(e.PropertyDescriptor.Name!="RecalculateAll") && 			// property of container
				(e.PropertyDescriptor.Name!="Active"); 						// property of container
		}

		#endregion SpecificPropertyGrid
		#endregion

	}
}
