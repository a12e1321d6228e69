/*
 * Shows two series of values as a stacked chart in a user control, with a drop-down that switches
 * the shape of their bars. The chart layout comes from the XML in InitializeComponent, whose two
 * series read data sources named Points1 and Points2. OnLoad fills the drop-down, registers lists
 * of Points under those names and reloads the viewer. Choosing an item applies the same ViewType
 * to both series.
 */
using System;
using System.Collections;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Charts;
using GarteTo.Reporting.Export;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Stacked100Bar : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.Windows.Forms.Label label1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public Stacked100Bar()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.viewTypes = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.viewTypes);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(560, 48);
			this.panel1.TabIndex = 6;
			// 
			// viewTypes
			// 
			this.viewTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.viewTypes.Location = new System.Drawing.Point(92, 12);
			this.viewTypes.Name = "viewTypes";
			this.viewTypes.Size = new System.Drawing.Size(212, 21);
			this.viewTypes.TabIndex = 1;
			this.viewTypes.SelectedIndexChanged += new System.EventHandler(this.viewTypes_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "View type:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Charts.C" +
				@"hart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1750;1062.5"" GridStep=""50"" " +
				@"Name=""Chart""><Elements type=""GarteTo.Instrumentation.Model.ElementCollect" +
				@"ion"" id=""2""><Item type=""GarteTo.Charts.ChartArea"" id=""3"" Center=""875;53" +
				@"1.25"" Margins=""31.25; 10; 10; 31.25"" Dock=""Client"" Size=""1750;1062.5"" Name=""Chart" +
				@"Area1""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""" +
				@"4""><Item type=""GarteTo.Charts.Axis"" id=""5"" Direction=""Y"" MaxValue=""110%"" " +
				@"Name=""AxisY"" AxisIdent=""1%""><Elements type=""GarteTo.Instrumentation.Model." +
				@"ElementCollection"" id=""6""><Item type=""GarteTo.Instrumentation.Model.Scale" +
				@"Labels"" id=""7"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-31.0625"" Na" +
				@"me=""ScaleLabels3"" MaxLimit=""100"" OddLabelsDistance=""0"" Step=""10""><Format type=""" +
				@"GarteTo.Framework.Text.TextFormat"" id=""8"" UseCultureSettings=""true"" UseGro" +
				@"upSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor""" +
				@" id=""9"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Inst" +
				@"rumentation.Model.ExpressionBindingCollection"" id=""10"" /></Item><Item type=""Perpe" +
				@"tuumSoft.Instrumentation.Model.Ticks"" id=""11"" Length=""31.25"" Origin=""0"" Distance=""" +
				@"0"" SubLength=""9.375"" Name=""Ticks1"" SubDivisions=""5"" Step=""10""><Expressions type" +
				@"=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""12"" /><Strok" +
				@"e type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""13"" Width=""1"" /></Item><" +
				@"Item type=""GarteTo.Instrumentation.Model.CustomLabels"" id=""14"" Dock=""Inside" +
				@""" Distance=""26.375"" Name=""CustomLabels2"" TextAlignment=""Near"" TextRotationMode=""S" +
				@"creen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextForm" +
				@"at"" id=""15"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""Perp" +
				@"etuumSoft.Framework.Drawing.FontDescriptor"" id=""16"" Underline=""Off"" Size=""11.25"" B" +
				@"old=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions type=""Perpe" +
				@"tuumSoft.Instrumentation.Model.ExpressionBindingCollection"" id=""17"" /><Labels type=""" +
				@"GarteTo.Instrumentation.Model.TextItemCollection"" id=""18""><Item type=""Perpet" +
				@"uumSoft.Instrumentation.Model.TextItem"" id=""19"" Text=""%"" Value=""101%"" /></Labels><Co" +
				@"lorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""2" +
				@"0"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Instrumentation" +
				@".Model.ExpressionBindingCollection"" id=""21"" /><Stroke type=""GarteTo.Framework" +
				@".Drawing.SimpleStroke"" id=""22"" Width=""1"" /><Arrow type=""GarteTo.Charts.Sharp" +
				@"AngleAxisArrow"" id=""23"" /></Item><Item type=""GarteTo.Charts.Axis"" id=""24"" Is" +
				@"Discrete=""true"" Name=""AxisX""><Elements type=""GarteTo.Instrumentation.Model.Ele" +
				@"mentCollection"" id=""25""><Item type=""GarteTo.Charts.GridLines"" id=""26"" Origi" +
				@"n=""0.5"" Name=""GridLines1"" Step=""1""><Fill type=""GarteTo.Framework.Drawing.So" +
				@"lidFill"" id=""27"" Color=""Linen"" /><Expressions type=""GarteTo.Instrumentation.M" +
				@"odel.ExpressionBindingCollection"" id=""28"" /><AlternativeFill type=""GarteTo.Fra" +
				@"mework.Drawing.SolidFill"" id=""29"" Color=""Gainsboro"" /></Item><Item type=""PerpetuumS" +
				@"oft.Instrumentation.Model.Ticks"" id=""30"" Length=""31.25"" Origin=""0"" Dock=""Outside""" +
				@" Distance=""0"" SubLength=""9.375"" Name=""Ticks2"" SubDivisions=""1"" Step=""1""><Exp" +
				@"ressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""" +
				@"31"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""32"" Width=""1" +
				@""" /></Item><Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""33"" Doc" +
				@"k=""Outside"" Distance=""31.25"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" Odd" +
				@"LabelsDistance=""0""><Format type=""GarteTo.Framework.Text.TextFormat"" id=""34"" " +
				@"UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font type=""GarteTo.Fram" +
				@"ework.Drawing.FontDescriptor"" id=""35"" FamilyName=""Microsoft Sans Serif"" /><Expressi" +
				@"ons type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""36"" /" +
				@"></Item><Item type=""GarteTo.Instrumentation.Model.CustomLabels"" id=""37"" Dock=""" +
				@"Inside"" Distance=""-28.000000000000004"" Name=""CustomLabels1"" TextAlignment=""Far"" Te" +
				@"xtRotationMode=""Screen"" OddLabelsDistance=""0""><Format type=""GarteTo.Framework." +
				@"Text.TextFormat"" id=""38"" UseCultureSettings=""true"" UseGroupSeparator=""true"" /><Font" +
				@" type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""39"" Underline=""Off"" Size" +
				@"=""11.25"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Expressions ty" +
				@"pe=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""40"" /><Label" +
				@"s type=""GarteTo.Instrumentation.Model.TextItemCollection"" id=""41""><Item type=""" +
				@"GarteTo.Instrumentation.Model.TextItem"" id=""42"" Text=""Axis X"" Value=""101%"" /" +
				@"></Labels><Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColo" +
				@"rizer"" id=""43"" Color=""Blue"" /></Item></Elements><Expressions type=""GarteTo.Ins" +
				@"trumentation.Model.ExpressionBindingCollection"" id=""44"" /><Stroke type=""PerpetuumSof" +
				@"t.Framework.Drawing.SimpleStroke"" id=""45"" Width=""1"" /><Arrow type=""GarteTo.Ch" +
				@"arts.SharpAngleAxisArrow"" id=""46"" /></Item><Item type=""GarteTo.Charts.Series""" +
				@" id=""47"" Name=""Series1"" LegendExpression=""Value"" DisplayingInLegendType=""Values"" Au" +
				@"toArgument=""false"" DataSource=""Points1""><Expressions type=""GarteTo.Instrument" +
				@"ation.Model.ExpressionBindingCollection"" id=""48"" /><View type=""GarteTo.Charts" +
				@".Stacked100BarSeriesView"" id=""49"" ViewType=""Cylinder"" TopValue=""100""><Stroke type=" +
				@"""GarteTo.Framework.Drawing.SimpleStroke"" id=""50"" Width=""1"" /></View><Elements " +
				@"type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""51""><Item type=""Pe" +
				@"rpetuumSoft.Charts.ValueLabels"" id=""52"" Distance=""10"" Name=""ValueLabels1"" Shift=""-1" +
				@"8.75;0""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""53"" Underlin" +
				@"e=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill" +
				@" type=""GarteTo.Framework.Drawing.EmptyFill"" id=""54"" /><TextFill type=""PerpetuumS" +
				@"oft.Framework.Drawing.SolidFill"" id=""55"" Color=""Black"" /><Expressions type=""Perpetu" +
				@"umSoft.Instrumentation.Model.ExpressionBindingCollection"" id=""56"" /><Stroke type=""Per" +
				@"petuumSoft.Framework.Drawing.EmptyStroke"" id=""57"" /><TextFormat type=""GarteTo.F" +
				@"ramework.Text.TextFormat"" id=""58"" FormatMask=""### ### ##0.00"" UseCultureSettings=""tr" +
				@"ue"" UseGroupSeparator=""true"" FormatStyle=""Custom"" /></Item><Item type=""GarteTo." +
				@"Charts.ValueLabels"" id=""59"" Distance=""10"" Position=""Center"" Name=""ValueLabels3""><F" +
				@"ont type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""60"" Underline=""Off"" S" +
				@"ize=""12"" Bold=""Off"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" /><Fill type=""Pe" +
				@"rpetuumSoft.Framework.Drawing.EmptyFill"" id=""61"" /><TextFill type=""GarteTo.Fra" +
				@"mework.Drawing.SolidFill"" id=""62"" Color=""Black"" /><Expressions type=""GarteTo.I" +
				@"nstrumentation.Model.ExpressionBindingCollection"" id=""63"" /><Stroke type=""PerpetuumSo" +
				@"ft.Framework.Drawing.EmptyStroke"" id=""64"" /><TextFormat type=""GarteTo.Framewor" +
				@"k.Text.TextFormat"" id=""65"" FormatMask=""### ### ##0.00"" UseCultureSettings=""true"" Use" +
				@"GroupSeparator=""true"" FormatStyle=""Custom"" /></Item></Elements><Values type=""Perpetu" +
				@"umSoft.Charts.SeriesValueCollection"" id=""66"" /><Stroke type=""GarteTo.Framework" +
				@".Drawing.SimpleStroke"" id=""67"" Width=""1"" /><Bindings type=""GarteTo.Charts.Ser" +
				@"iesBindingCollection"" id=""68""><Item type=""GarteTo.Charts.SeriesBinding"" id=""6" +
				@"9"" PropertyName=""Y"" SeriesValueName=""Value"" /><Item type=""GarteTo.Charts.Seri" +
				@"esBinding"" id=""70"" PropertyName=""X"" SeriesValueName=""Argument"" /></Bindings></Item>" +
				@"<Item type=""GarteTo.Charts.Series"" id=""71"" Name=""Series2"" LegendExpression=""Va" +
				@"lue"" DisplayingInLegendType=""Values"" AutoArgument=""false"" DataSource=""Points2"">" +
				@"<Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""" +
				@"72"" /><View type=""GarteTo.Charts.Stacked100BarSeriesView"" id=""73"" ViewType=""C" +
				@"ylinder"" TopValue=""100""><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" " +
				@"id=""74"" Width=""1"" /></View><Elements type=""GarteTo.Instrumentation.Model.Element" +
				@"Collection"" id=""75""><Item type=""GarteTo.Charts.ValueLabels"" id=""76"" Distance=" +
				@"""10"" Position=""Center"" Name=""ValueLabels2""><Font type=""GarteTo.Framework.Dra" +
				@"wing.FontDescriptor"" id=""77"" Underline=""Off"" Size=""12"" Bold=""Off"" FamilyName=""Micr" +
				@"osoft Sans Serif"" Italic=""On"" /><Fill type=""GarteTo.Framework.Drawing.EmptyFill""" +
				@" id=""78"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""79"" Color=" +
				@"""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				@"ection"" id=""80"" /><Stroke type=""GarteTo.Framework.Drawing.EmptyStroke"" id=""81""" +
				@" /><TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""82"" FormatMask=""### " +
				@"### ##0.00"" UseCultureSettings=""true"" UseGroupSeparator=""true"" FormatStyle=""Cust" +
				@"om"" /></Item></Elements><Values type=""GarteTo.Charts.SeriesValueCollection"" id=""" +
				@"83"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""84"" Width=""1""" +
				@" /><Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""85""><Item type=""Pe" +
				@"rpetuumSoft.Charts.SeriesBinding"" id=""86"" PropertyName=""Y"" SeriesValueName=""Value"" />" +
				@"<Item type=""GarteTo.Charts.SeriesBinding"" id=""87"" PropertyName=""X"" SeriesValue" +
				@"Name=""Argument"" /></Bindings></Item><Item type=""GarteTo.Instrumentation.Model.Sca" +
				@"leLabels"" id=""88"" Distance=""0"" Name=""ScaleLabels2"" OddLabelsDistance=""0""><Forma" +
				@"t type=""GarteTo.Framework.Text.TextFormat"" id=""89"" UseCultureSettings=""true"" Us" +
				@"eGroupSeparator=""true"" /><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" " +
				@"id=""90"" FamilyName=""Microsoft Sans Serif"" /><Expressions type=""GarteTo.Instrume" +
				@"ntation.Model.ExpressionBindingCollection"" id=""91"" /></Item><Item type=""GarteTo" +
				@".Charts.Title"" id=""92"" Padding=""62.5; 0; 0; 0"" DockingStyle=""Outside"" TextAngle=""0" +
				@""" Center=""875;68.25"" Size=""1750;136.5"" DockingType=""Top"" Name=""Title1"" Text=""Stack" +
				@"ed100 Bar""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""93"" Underl" +
				@"ine=""Off"" Size=""15.75"" Bold=""Off"" FamilyName=""Arial"" Italic=""Off"" /><TextFill type=" +
				@"""GarteTo.Framework.Drawing.SolidFill"" id=""94"" Color=""Black"" /><Expressions type=" +
				@"""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""95"" /></Item><Item" +
				@" type=""GarteTo.Charts.Legend"" id=""96"" DockingStyle=""Outside"" Center=""50;186.5""" +
				@" Size=""100;100"" DockingType=""Left"" ItemMargins=""10; 10; 10; 10"" Name=""Legend1"" Alignm" +
				@"ent=""Near""><Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""97"" Family" +
				@"Name=""Microsoft Sans Serif"" /><TextFill type=""GarteTo.Framework.Drawing.SolidFill" +
				@""" id=""98"" Color=""Black"" /><Expressions type=""GarteTo.Instrumentation.Model.Expre" +
				@"ssionBindingCollection"" id=""99"" /></Item></Elements><Palette type=""GarteTo.Charts" +
				@".PaletteRainbow"" id=""100"" /><Expressions type=""GarteTo.Instrumentation.Model.Expre" +
				@"ssionBindingCollection"" id=""101"" /></Item></Elements><Parameters type=""GarteTo.Ins" +
				@"trumentation.Model.ParameterCollection"" id=""102"" /><Fill type=""GarteTo.Framework" +
				@".Drawing.LinearGradientFill"" id=""103"" EndColor=""LightCyan"" StartColor=""LavenderBlush""" +
				@" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id" +
				@"=""104"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""105""" +
				@" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 368);
			this.chartViewer1.TabIndex = 7;
			// 
			// Stacked100Bar
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "Stacked100Bar";
			this.Size = new System.Drawing.Size(560, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private void FillViewTypes()
		{
			this.viewTypes.Items.Add( GarteTo.Charts.ViewType.Bar );			
			this.viewTypes.Items.Add( GarteTo.Charts.ViewType.Cylinder );
			this.viewTypes.Items.Add( GarteTo.Charts.ViewType.Needle );

			// Setting the index raises SelectedIndexChanged, so both series switch to Needle (item
			// 2) before OnLoad adds any data.
			this.viewTypes.SelectedIndex = 2;
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			double[] values = new double[6]{3, 5, 10, 5.6, 7.5, 3.4};

			for (int i = 0; i < values.Length; i++)
			{
				// The argument is the index 0 to 5, so point i of each series has the same X; at X
				// 0 the values are 3 and 6.
				points.Add( new Point(i, values[i]) );
			}
			return points;
		}

		private IEnumerable GetDataForSeries2()
		{
			ArrayList points = new ArrayList();
			double[] values = new double[6]{6, 4, 3, 6, 7.5, 9};

			for (int i = 0; i < values.Length; i++)
			{
				points.Add( new Point(i, values[i]) );
			}
			return points;
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			this.FillViewTypes();

			// These names must match the DataSource attributes of Series1 and Series2 in the chart
			// XML.
			chartViewer1.DataSources.Add( new ChartDataSource( GetDataForSeries1(), "Points1" ) );
			chartViewer1.DataSources.Add( new ChartDataSource( GetDataForSeries2(), "Points2" ) );
			chartViewer1.Reload();
		}

		private void viewTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			Series series = chartViewer1.Chart.GetByName("Series1") as Series;
			// Series that are missing or whose view is not a bar view are left unchanged.
			if (series != null && series.View is BarSeriesViewBase)
			{
				(series.View as BarSeriesViewBase).ViewType = (ViewType)this.viewTypes.Items[this.viewTypes.SelectedIndex];
			}

			series = chartViewer1.Chart.GetByName("Series2") as Series;
			if (series != null && series.View is BarSeriesViewBase)
			{
				(series.View as BarSeriesViewBase).ViewType = (ViewType)this.viewTypes.Items[this.viewTypes.SelectedIndex];
			}
		}		
	}
}
