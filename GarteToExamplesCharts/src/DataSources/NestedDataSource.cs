/*
 * Charts hours from a nested data source: a list of workers, each holding a Works collection, is
 * registered under the name Series1 uses as DataSource. The series' DataMember then reaches into
 * each worker's Works, binding HourSpent as the value and Name as the argument. GetWorkers builds
 * the data in memory, and OnLoad registers it and reloads the viewer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// A nested data source: workers, each with a collection of works; the chart shows the hours spent on each work.
	/// </summary>
	public class NestedDataSource : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NestedDataSource()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Work"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Hours"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Workers"" DataMember=""Works"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""21"" ViewType=""Cylinder"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""22"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""23"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""26"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""HourSpent"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Name"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""29"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Hours spent on each work"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""30"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""31"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""32"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""33"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteGreen"" id=""35"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""36"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 440);
			this.chartViewer1.TabIndex = 0;
			// 
			// NestedDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "NestedDataSource";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>Each worker holds the works done; the series reads the nested Works of every worker
		/// and sums the hours of works with the same name.</summary>
		private IEnumerable GetWorkers()
		{
			// Returned as a plain IEnumerable; the viewer gets the list itself, with no copy into
			// a table.
			ArrayList workers = new ArrayList();
			// One variable is reused for every worker, but each is added to the list before being
			// replaced, so the list holds three separate objects.
			Worker worker = new Worker("John");
			worker.Works.Add(new Work("Design", new DateTime(2006, 3, 1), 12));
			worker.Works.Add(new Work("Coding", new DateTime(2006, 3, 2), 30));
			workers.Add(worker);
			worker = new Worker("Mary");
			// Coding appears under two workers (30 and 24), and Design and Testing likewise, so
			// each category on the discrete X axis draws on works from more than one worker.
			worker.Works.Add(new Work("Coding", new DateTime(2006, 3, 1), 24));
			worker.Works.Add(new Work("Testing", new DateTime(2006, 3, 3), 16));
			workers.Add(worker);
			worker = new Worker("Peter");
			worker.Works.Add(new Work("Design", new DateTime(2006, 3, 2), 8));
			worker.Works.Add(new Work("Testing", new DateTime(2006, 3, 4), 10));
			workers.Add(worker);
			return workers;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// "Workers" is the DataSource of Series1, whose DataMember "Works" names the nested collection.
			chartViewer1.DataSources.Add(new ChartDataSource(GetWorkers(), "Workers"));
			// Reload runs after the source is added, so the series finds "Workers" when it binds.
			chartViewer1.Reload();
		}
	}
}
