/*
 * A chart demo control lets the user move and flip the axes of a chart whose layout is embedded as
 * XML. On load it adds a sine-wave data source and reloads the viewer. Then the track bar and
 * checkbox handlers edit the axes, which they look up by name on every event; an event does
 * nothing when no chart or matching axis is found.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class AxisExample : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private System.Windows.Forms.Panel leftPanel;
		private System.Windows.Forms.Panel bottomPanel;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Panel topLeftPanel;
		private System.Windows.Forms.Panel leftBottomPanel;
		/// <summary>
		/// Both track bars run from 0 to 100, and each value is applied as an axis cross value in
		/// percent.
		/// </summary>
		private System.Windows.Forms.TrackBar trackBarX;
		private System.Windows.Forms.TrackBar trackBarY;
		private System.Windows.Forms.CheckBox invertXCheckBox;
		private System.Windows.Forms.CheckBox invertYCheckBox;
		private System.Windows.Forms.CheckBox reverseAxisCheckBox;
		private System.ComponentModel.Container components = null;

		public AxisExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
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
			this.topPanel = new System.Windows.Forms.Panel();
			this.trackBarX = new System.Windows.Forms.TrackBar();
			this.topLeftPanel = new System.Windows.Forms.Panel();
			this.reverseAxisCheckBox = new System.Windows.Forms.CheckBox();
			this.invertYCheckBox = new System.Windows.Forms.CheckBox();
			this.invertXCheckBox = new System.Windows.Forms.CheckBox();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.trackBarY = new System.Windows.Forms.TrackBar();
			this.leftBottomPanel = new System.Windows.Forms.Panel();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarX)).BeginInit();
			this.leftPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarY)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.trackBarX);
			this.topPanel.Controls.Add(this.topLeftPanel);
			this.topPanel.Controls.Add(this.reverseAxisCheckBox);
			this.topPanel.Controls.Add(this.invertYCheckBox);
			this.topPanel.Controls.Add(this.invertXCheckBox);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(648, 80);
			this.topPanel.TabIndex = 0;
			// 
			// trackBarX
			// 
			this.trackBarX.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.trackBarX.Location = new System.Drawing.Point(0, 35);
			this.trackBarX.Maximum = 100;
			this.trackBarX.Name = "trackBarX";
			this.trackBarX.Size = new System.Drawing.Size(616, 45);
			this.trackBarX.TabIndex = 4;
			this.trackBarX.TickFrequency = 5;
			this.trackBarX.Value = 1;
			this.trackBarX.ValueChanged += new System.EventHandler(this.trackBarX_ValueChanged);
			// 
			// topLeftPanel
			// 
			this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.topLeftPanel.Location = new System.Drawing.Point(616, 0);
			this.topLeftPanel.Name = "topLeftPanel";
			this.topLeftPanel.Size = new System.Drawing.Size(32, 80);
			this.topLeftPanel.TabIndex = 3;
			// 
			// reverseAxisCheckBox
			// 
			this.reverseAxisCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.reverseAxisCheckBox.Location = new System.Drawing.Point(208, 8);
			this.reverseAxisCheckBox.Name = "reverseAxisCheckBox";
			this.reverseAxisCheckBox.Size = new System.Drawing.Size(92, 24);
			this.reverseAxisCheckBox.TabIndex = 2;
			this.reverseAxisCheckBox.Text = "Reverce axes";
			this.reverseAxisCheckBox.CheckedChanged += new System.EventHandler(this.reverseAxisCheckBox_CheckedChanged);
			// 
			// invertYCheckBox
			// 
			this.invertYCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.invertYCheckBox.Location = new System.Drawing.Point(108, 8);
			this.invertYCheckBox.Name = "invertYCheckBox";
			this.invertYCheckBox.Size = new System.Drawing.Size(92, 24);
			this.invertYCheckBox.TabIndex = 1;
			this.invertYCheckBox.Text = "Reverce Y axis";
			this.invertYCheckBox.CheckedChanged += new System.EventHandler(this.invertYCheckBox_CheckedChanged);
			// 
			// invertXCheckBox
			// 
			this.invertXCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.invertXCheckBox.Location = new System.Drawing.Point(8, 8);
			this.invertXCheckBox.Name = "invertXCheckBox";
			this.invertXCheckBox.Size = new System.Drawing.Size(92, 24);
			this.invertXCheckBox.TabIndex = 0;
			this.invertXCheckBox.Text = "Reverce X axis";
			this.invertXCheckBox.CheckedChanged += new System.EventHandler(this.invertXCheckBox_CheckedChanged);
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.trackBarY);
			this.leftPanel.Controls.Add(this.leftBottomPanel);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.leftPanel.Location = new System.Drawing.Point(608, 80);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(40, 336);
			this.leftPanel.TabIndex = 1;
			// 
			// trackBarY
			// 
			this.trackBarY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarY.Location = new System.Drawing.Point(0, 0);
			this.trackBarY.Maximum = 100;
			this.trackBarY.Name = "trackBarY";
			this.trackBarY.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarY.Size = new System.Drawing.Size(45, 296);
			this.trackBarY.TabIndex = 0;
			this.trackBarY.TickFrequency = 5;
			this.trackBarY.Value = 1;
			this.trackBarY.ValueChanged += new System.EventHandler(this.trackBarY_ValueChanged);
			// 
			// leftBottomPanel
			// 
			this.leftBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.leftBottomPanel.Location = new System.Drawing.Point(0, 296);
			this.leftBottomPanel.Name = "leftBottomPanel";
			this.leftBottomPanel.Size = new System.Drawing.Size(40, 40);
			this.leftBottomPanel.TabIndex = 1;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 376);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(608, 40);
			this.bottomPanel.TabIndex = 2;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1900;837.5"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""950;418.75"" Dock=""Client"" Size=""1900;837.5"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" CrossValue=""0%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""7"" Length=""28.125"" Origin=""0"" Dock=""Outside"" Distance=""0"" SubLength=""12.5"" Name=""Ticks2"" SubDivisions=""5"" Step=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""10"" Origin=""0"" Dock=""Outside"" Distance=""53.125"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" OddLabelsDistance=""0"" Step=""5""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""11"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""12"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""14"" Origin=""0"" Name=""GridLines1"" Step=""5""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""15"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""16"" Style=""Dot"" Width=""1"" Color=""Red"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""17"" Padding=""9.375"" Dock=""Inside"" Distance=""-37.375"" Name=""ScaleTitleX"" Text=""Axis X"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""18"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""19"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""20"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""21"" Color=""Navy"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""22"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""23"" Width=""3"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""24"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""25"" Direction=""Y"" MaxValue=""115%"" Name=""AxisY"" MinValue=""0%"" CrossValue=""0%""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""26""><Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""27"" Length=""28.125"" Origin=""0"" Dock=""Outside"" Distance=""-28.125"" SubLength=""12.5"" Name=""Ticks1"" SubTicksPosition=""Far"" SubDivisions=""5"" Step=""10""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""28"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""29"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""30"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-59.1875"" Name=""ScaleLabels3"" OddLabelsDistance=""0"" Step=""10""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""31"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""32"" Underline=""Off"" Size=""9.75"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""33"" /></Item><Item type=""GarteTo.Charts.GridLines"" id=""34"" Origin=""0"" Name=""GridLines2"" Step=""10""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""36"" Style=""Dot"" Width=""1"" Color=""Indigo"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""37"" Padding=""9.375"" TextAngle=""-90"" Dock=""Inside"" Distance=""37.375"" Name=""ScaleTitle1"" Text=""Axis Y"" TextAlignment=""Far"" TextRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""38"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" Underline=""Off"" Size=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""41"" Color=""Navy"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""42"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""43"" Width=""3"" /><Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""44"" /></Item><Item type=""GarteTo.Charts.Series"" id=""45"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" /><View type=""GarteTo.Charts.BarSeriesView"" id=""47"" /><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""48"" /><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""49"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""50"" Width=""1"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""51""><Item type=""GarteTo.Charts.SeriesBinding"" id=""52"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""53"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings><Palette type=""GarteTo.Charts.PaletteRainbow"" id=""54"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""55"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""56"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""57"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""58"" /></Item><Item type=""GarteTo.Charts.Title"" id=""59"" Padding=""31.25; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""950;68.25"" Margins=""0; 31.25; 0; 0"" Size=""1900;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Axis demonstration""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""60"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""61"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""62"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""63"" DockingStyle=""Outside"" Center=""138.625;191"" Size=""277.25;109"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""64"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""65"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""66"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""67"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""68"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""69"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""70"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""71"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 80);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(608, 296);
			this.chartViewer1.TabIndex = 1;
			// 
			// AxisExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.leftPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "AxisExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.topPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarX)).EndInit();
			this.leftPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarY)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds 30 points with x = i / 5 (0 to 5.8) and y = 25·sin(x). For example, i = 5 gives x
		/// = 1.0 and y ≈ 21.04, so y stays within ±25.
		/// </summary>
		System.Collections.IEnumerable GetData()
		{
			ArrayList points = new ArrayList();
			for( int i = 0; i < 30; i++ )
			{
				double x = i / 5.0;
				points.Add( new Point( x, 25 * Math.Sin( x ) ) );
			}
			return points;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// The name "Points" must match the series DataSource in the embedded chart XML, and
			// the data source has to be added before Reload for the series to find it.
			chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(
				GetData(), "Points" ) );
			chartViewer1.Reload();
			// The designer left both values at 1, so setting 0 here fires ValueChanged and applies
			// a 0% cross value to the reloaded axes.
			trackBarX.Value = 0;
			trackBarY.Value = 0;
		}

		GarteTo.Charts.Axis GetAxisByName( string name )
		{
			GarteTo.Charts.Axis axis = null;
			if( chartViewer1.Chart != null )
				axis = chartViewer1.Chart.GetByName( name ) as GarteTo.Charts.Axis;

			return axis;
		}

		private void trackBarY_ValueChanged(object sender, System.EventArgs e)
		{
			// The axis directions are swapped when the checkbox is checked, so the names swap too,
			// and this slider keeps acting on the axis that currently runs horizontally.
			string axisName = reverseAxisCheckBox.Checked ? "AxisY" : "AxisX";

			GarteTo.Charts.Axis axis = GetAxisByName( axisName );
			if( axis != null )
				axis.CrossValue = new GarteTo.Instrumentation.Model.SmartValue(
					GarteTo.Instrumentation.Model.SmartValueKind.Percents, 
					trackBarY.Value );
		}

		private void trackBarX_ValueChanged(object sender, System.EventArgs e)
		{
			string axisName = reverseAxisCheckBox.Checked ? "AxisX" : "AxisY";

			GarteTo.Charts.Axis axis = GetAxisByName( axisName );
			if( axis != null )
				axis.CrossValue = new GarteTo.Instrumentation.Model.SmartValue(
					GarteTo.Instrumentation.Model.SmartValueKind.Percents, 
					trackBarX.Value );
		}

		private void invertXCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.Axis axis = GetAxisByName( "AxisX" );
			if( axis != null )
				axis.Reverse = invertXCheckBox.Checked;
		}

		private void invertYCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.Axis axis = GetAxisByName( "AxisY" );
			if( axis != null )
				axis.Reverse = invertYCheckBox.Checked;
		}

		/// <summary>
		/// Swaps the directions of the two axes so that each one takes the other's orientation.
		/// </summary>
		private void reverseAxisCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.Axis axis = GetAxisByName( "AxisX" );
			if( axis != null )
				axis.Direction = reverseAxisCheckBox.Checked ? GarteTo.Charts.AxisDirection.Y : GarteTo.Charts.AxisDirection.X;

			axis = GetAxisByName( "AxisY" );
			if( axis != null )
				axis.Direction = reverseAxisCheckBox.Checked ? GarteTo.Charts.AxisDirection.X : GarteTo.Charts.AxisDirection.Y;
		}


	}
}
