/*
 * Puts a pie element next to a property grid that edits it, with a second instrument as a worked
 * sample. On load, the left instrument's pie is looked up by name and given to the grid. The
 * sample binds its pie's sweep to the slider value, so 38 of 0–100 gives 136.8 degrees.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Framework.Drawing;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	public class PieControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PieControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
	
		/// <summary>
		/// Releases the designer container only on an explicit dispose, but always passes the call
		/// on to the base control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.groupBox1.Size = new System.Drawing.Size(536, 660);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""984.375;2003.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Pie"" id=""3"" Size=""600;800"" Center=""500;550"" StartAngle=""45"" SweepAngle=""145"" Name=""Pie1""><Fill type=""GarteTo.Framework.Drawing.ConicalFill"" id=""4"" Angle=""0"" TotalAngle=""360"" CenterColor=""White""><Colors type=""GarteTo.Framework.Drawing.GradientColorCollection"" id=""5""><Item type=""GarteTo.Framework.Drawing.GradientColor"" id=""6"" Portion=""0"" Color=""Blue"" /></Colors></Fill><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""7"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""8"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""9"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""10"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(315, 641);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(318, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 641);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(321, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 641);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(536, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 660);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(539, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(317, 660);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""971.875;2003.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Joint"" id=""3"" Center=""485.9375;1001.5625"" Margins=""109.375; 109.375; 109.375; 109.375"" Radius=""376.5625"" TotalAngle=""360"" Dock=""Center"" Name=""Joint1"" StartAngle=""90""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Instrumentation.Model.Scale"" id=""5"" Name=""Scale1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Slider"" id=""7"" Step=""1"" Value=""38"" Name=""Slider1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""8""><Item type=""GarteTo.Instrumentation.Model.Circle"" id=""9"" Center=""485.9375;1001.5625"" Radius=""376.5625"" Style=""Inactive"" Name=""Circle1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""11"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""12"" Expression=""Joint1.Radius"" PropertyName=""Radius"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Pie"" id=""13"" Size=""753.125;753.125"" Center=""485.9375;1001.5625"" StartAngle=""90"" Style=""Active"" SweepAngle=""136.8"" Name=""Pie1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""15"" Expression=""Center"" PropertyName=""Center"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""16"" Expression=""Value &gt; 0"" PropertyName=""Visible"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""17"" Expression=""Scale1.ValueToPercent(Value)*360"" PropertyName=""SweepAngle"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""18"" Expression=""[Joint1.Radius * 2, Joint1.Radius * 2]"" PropertyName=""Size"" /></Expressions></Item><Item type=""GarteTo.Instrumentation.Model.Label"" id=""19"" Size=""300;150"" Center=""485.9375;1001.5625"" Text="" 38%"" Name=""Label1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""20"" Size=""16"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""21"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22""><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""23"" Expression=""&quot; &quot; &amp; Value &amp; &quot;%&quot;"" PropertyName=""Text"" /><Item type=""GarteTo.Instrumentation.Model.ExpressionBinding"" id=""24"" Expression=""Center"" PropertyName=""Center"" /></Expressions></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""25"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""26"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""28"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""29"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""30""><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""31"" Name=""Default""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""32"" Width=""1"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" FamilyName=""Microsoft Sans Serif"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""34"" Name=""Inactive""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""35"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""36"" Delta=""0.6"" StartColor=""DarkGray"" Angle=""225"" /></Item><Item type=""GarteTo.Instrumentation.Styles.Style"" id=""37"" Name=""Active""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""38"" FamilyName=""Microsoft Sans Serif"" /><Fill type=""GarteTo.Framework.Drawing.SphericalFill"" id=""39"" EndColor=""Red"" Delta=""0.6"" StartColor=""DarkRed"" Angle=""225"" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(311, 641);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 38;
			// 
			// PieControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "PieControl";
			this.Size = new System.Drawing.Size(856, 660);
			this.Load += new System.EventHandler(this.PieControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void PieControl_Load(object sender, System.EventArgs e)
		{
			// The "Pie1" here must match the pie's Name in indicatorWidget1's instrumentation
			// stream.
			propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Pie1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
			// Hides these six properties from the grid and shows every other one.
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
