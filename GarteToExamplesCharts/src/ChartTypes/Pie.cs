/*
 * Shows a pie chart defined by the XML in ChartStream and lets three sliders reshape it. OnLoad
 * registers the point lists, reloads the viewer, then copies the pie view's radius, internal
 * radius and start angle onto the sliders. Each slider Scroll writes all three values back into
 * the view.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Summary description for Pie.
	/// </summary>
	public class Pie : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;

		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.TrackBar radiusTrackBar;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar internalTrackBar;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar angleTrackBar;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Pie()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.angleTrackBar = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.internalTrackBar = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.radiusTrackBar = new System.Windows.Forms.TrackBar();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.angleTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.internalTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radiusTrackBar)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.angleTrackBar);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.internalTrackBar);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.radiusTrackBar);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(668, 180);
			this.panel1.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 32);
			this.label3.TabIndex = 5;
			this.label3.Text = "Start angle";
			// 
			// angleTrackBar
			// 
			this.angleTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.angleTrackBar.Location = new System.Drawing.Point(96, 120);
			this.angleTrackBar.Maximum = 360;
			this.angleTrackBar.Name = "angleTrackBar";
			this.angleTrackBar.Size = new System.Drawing.Size(560, 45);
			this.angleTrackBar.SmallChange = 10;
			this.angleTrackBar.TabIndex = 4;
			this.angleTrackBar.TickFrequency = 10;
			this.angleTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 74);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(78, 30);
			this.label2.TabIndex = 3;
			this.label2.Text = "Internal radius";
			// 
			// internalTrackBar
			// 
			this.internalTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.internalTrackBar.Location = new System.Drawing.Point(96, 66);
			this.internalTrackBar.Maximum = 100;
			this.internalTrackBar.Name = "internalTrackBar";
			this.internalTrackBar.Size = new System.Drawing.Size(560, 45);
			this.internalTrackBar.SmallChange = 5;
			this.internalTrackBar.TabIndex = 2;
			this.internalTrackBar.TickFrequency = 5;
			this.internalTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 32);
			this.label1.TabIndex = 1;
			this.label1.Text = "Radius";
			// 
			// radiusTrackBar
			// 
			this.radiusTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.radiusTrackBar.Location = new System.Drawing.Point(96, 16);
			this.radiusTrackBar.Maximum = 100;
			this.radiusTrackBar.Name = "radiusTrackBar";
			this.radiusTrackBar.Size = new System.Drawing.Size(560, 45);
			this.radiusTrackBar.SmallChange = 5;
			this.radiusTrackBar.TabIndex = 0;
			this.radiusTrackBar.TickFrequency = 5;
			this.radiusTrackBar.Value = 100;
			this.radiusTrackBar.Scroll += new System.EventHandler(this.TrackBar_Scroll);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>
<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""2087.5;650"" GridStep=""50"" Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""1043.75;325"" Margins=""156.25; 156.25; 0; 468.75"" Dock=""Client"" Size=""2087.5;650"" Name=""ChartArea1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4""><Item type=""GarteTo.Charts.Series"" id=""5"" Name=""Series1"" LegendExpression=""Argument &amp; &quot; : &quot; &amp; Value"" DisplayingInLegendType=""Values"" AutoArgument=""false"" DataSource=""Points1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""6"" /><View type=""GarteTo.Charts.PieSeriesView"" id=""7"" InternalRadius=""0.03"" StartAngle=""0"" Radius=""100%""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""8"" Width=""3"" /></View><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""9""><Item type=""GarteTo.Charts.ValueLabels"" id=""10"" Distance=""10"" Position=""Center"" Name=""ValueLabels1""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""11"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.EmptyFill"" id=""12"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""13"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""14"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""15"" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""16"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""17"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""3"" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""19""><Item type=""GarteTo.Charts.SeriesBinding"" id=""20"" PropertyName=""Shift"" SeriesValueName=""Shift"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""21"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.SeriesBinding"" id=""22"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings><Palette type=""GarteTo.Charts.PaletteRed"" id=""23"" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""24"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""25"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""26"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""27"" /></Item><Item type=""GarteTo.Charts.Title"" id=""28"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0"" Center=""1043.75;68.25"" Size=""2087.5;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Pie""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""29"" Underline=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""30"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""31"" /></Item><Item type=""GarteTo.Charts.Legend"" id=""32"" DockingStyle=""Outside"" Center=""50;186.5"" Size=""100;100"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignment=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""33"" FamilyName=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""35"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""36"" Width=""1"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""37"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""38"" /><Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""39"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""41"" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 180);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(668, 236);
			this.chartViewer1.TabIndex = 4;
			// 
			// Pie
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "Pie";
			this.Size = new System.Drawing.Size(668, 416);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.angleTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.internalTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radiusTrackBar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds one point per entry with the index as argument; dataExplode must be at least as
		/// long as dataValues or the loop throws IndexOutOfRangeException.
		/// </summary>
		System.Collections.IEnumerable GetData1()
		{
			System.Collections.ArrayList res = new System.Collections.ArrayList();

			double[] dataValues = { 3, 5, 10, 5.6, 7.5, 3.4 };
			double[] dataExplode = { 0.1, 0.2, 0, 0.2, 0.1, 0.2 };

			for (int i = 0; i < dataValues.Length; i++)
			{
				res.Add(new PiePoint(i, dataValues[i], dataExplode[i]));
			}

			return res;
		}

		System.Collections.IEnumerable GetData2()
		{
			System.Collections.ArrayList res = new System.Collections.ArrayList();

			double[] dataValues = { 6, 9, 12, 3 };
			double[] dataExplode = { 0.1, 0.2, 0, 0.2 };

			for (int i = 0; i < dataValues.Length; i++)
			{
				res.Add(new PiePoint(i, dataValues[i], dataExplode[i]));
			}

			return res;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);

			// Names must match a series DataSource attribute in the definition, as Points1 does
			// for Series1.
			chartViewer1.DataSources.Add(new ChartDataSource(GetData1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetData2(), "Points2"));
			chartViewer1.Reload();

			// Runs after Reload so the sliders start from the loaded chart; setting TrackBar.Value
			// in code raises no Scroll, so this never loops back into UpdateChart.
			UpdateControl();
		}

		/// <summary>
		/// Returns null when Series1 is missing or not a Series, or when its view is not a
		/// PieSeriesView.
		/// </summary>
		PieSeriesView GetPie()
		{
			if (this.chartViewer1.Chart.GetByName("Series1") is Series)
			{
				Series series = this.chartViewer1.Chart.GetByName("Series1") as Series;
				return series.View as PieSeriesView;
			}
			else
				return null;
		}

		private void UpdateChart()
		{
			PieSeriesView pie = GetPie();
			if (pie != null)
			{
				pie.Radius = new SmartValue(SmartValueKind.Percent, radiusTrackBar.Value);
				// The slider runs 0 to 100 while the view takes a fraction, so 30 becomes 0.3.
				pie.InternalRadius = (double)internalTrackBar.Value/100;
				pie.StartAngle = angleTrackBar.Value;
			}
		}

		private void UpdateControl()
		{
			PieSeriesView pie = GetPie();
			if (pie != null)
			{
				// Casts truncate, and a value outside a slider's range makes the setter throw
				// ArgumentOutOfRangeException.
				radiusTrackBar.Value = (int)pie.Radius.Value;
				internalTrackBar.Value = (int)(pie.InternalRadius*100);
				angleTrackBar.Value = (int)pie.StartAngle;
			}
		}

		private void TrackBar_Scroll(object sender, System.EventArgs e)
		{
			UpdateChart();
		}
	}
}
