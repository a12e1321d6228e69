/*
 * Shows a cylinder bar chart whose X axis is labelled by the CustomLabels element named
 * "CustomLabels1". A DataGrid below is bound to a Text/Value table of those labels. OnLoad copies
 * the labels from the layout into the table. After that, every row change or deletion clears the
 * chart's label list and rebuilds it from the table's rows, then repaints. The table, not the
 * layout, decides the labels from then on.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// CustomLabels show arbitrary strings on an axis: each label is a text at a value of the axis.
	/// The grid below lists the labels of the X axis; editing it changes them.
	/// </summary>
	public class CustomLabelsExample : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable labelsTable;
		private System.Data.DataColumn textColumn;
		private System.Data.DataColumn valueColumn;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CustomLabelsExample()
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
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataSet1 = new System.Data.DataSet();
			this.labelsTable = new System.Data.DataTable();
			this.textColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelsTable)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionText = "Labels of the X axis";
			this.dataGrid1.DataSource = this.labelsTable;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataGrid1.FlatMode = true;
			this.dataGrid1.Location = new System.Drawing.Point(0, 400);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(592, 168);
			this.dataGrid1.TabIndex = 1;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
																		  this.labelsTable});
			// 
			// labelsTable
			// 
			this.labelsTable.Columns.AddRange(new System.Data.DataColumn[] {
																			   this.textColumn,
																			   this.valueColumn});
			this.labelsTable.TableName = "Labels";
			this.labelsTable.RowDeleted += new System.Data.DataRowChangeEventHandler(this.labelsTable_RowChanged);
			this.labelsTable.RowChanged += new System.Data.DataRowChangeEventHandler(this.labelsTable_RowChanged);
			this.textColumn.ColumnName = "Text";
			this.textColumn.DefaultValue = "";
			this.valueColumn.ColumnName = "Value";
			this.valueColumn.DataType = typeof(double);
			this.valueColumn.DefaultValue = 0;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" IsDiscrete=""true"" Name=""AxisX"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.CustomLabels"" id=""7"" Dock=""Outside"" Name=""CustomLabels1"" Padding=""15.625"">"
				+ @"<Labels type=""GarteTo.Instrumentation.Model.TextItemCollection"" id=""8"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""9"" Text=""Winter"" Value=""0"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""10"" Text=""Spring"" Value=""1"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""11"" Text=""Summer"" Value=""2"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.TextItem"" id=""12"" Text=""Autumn"" Value=""3"" />"
				+ @"</Labels>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""13"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Season"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""14"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""15"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""16"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""17"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""18"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""19"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""20"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Sales"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""21"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""22"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""23"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""24"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""25"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Points"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""26"" ViewType=""Cylinder"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""27"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""28"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""29"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""30"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""31"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""32"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""33"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""34"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Sales by seasons"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""35"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""36"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""37"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""38"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""39"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteCold"" id=""40"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""41"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 400);
			this.chartViewer1.TabIndex = 0;
			// 
			// CustomLabelsExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.dataGrid1);
			this.Name = "CustomLabelsExample";
			this.Size = new System.Drawing.Size(592, 568);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelsTable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetData()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[] { 120, 180, 240, 150 };
			for (int i = 0; i < values.Length; i++)
				list.Add(new Point(i, values[i]));
			return list;
		}

		private CustomLabels GetLabels()
		{
			return chartViewer1.Chart.GetByName("CustomLabels1") as CustomLabels;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The grid starts with the labels the chart layout holds.
			foreach (TextItem item in new ArrayList(GetLabels().Labels))
				labelsTable.Rows.Add(new object[] { item.Text, item.Value.Value });
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(), "Points"));
			chartViewer1.Reload();
		}

		private void labelsTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
		{
			CustomLabels labels = GetLabels();
			labels.Labels.Clear();
			foreach (DataRow row in labelsTable.Rows)
			{
				// Deleted rows stay in Rows until changes are accepted, and reading their fields
				// throws, so they are skipped.
				if (row.RowState == DataRowState.Deleted)
					continue;
				TextItem item = new TextItem();
				item.Text = (string)row["Text"];
				// The label is placed at that axis value. For example, a Value of 2 puts "Summer"
				// under the third bar, whose value is 240.
				item.Value = new SmartValue(SmartValueKind.Value, (double)row["Value"]);
				labels.Labels.Add(item);
			}
			// Only a repaint is needed here, because the data sources are unchanged.
			chartViewer1.Invalidate();
		}
	}
}
