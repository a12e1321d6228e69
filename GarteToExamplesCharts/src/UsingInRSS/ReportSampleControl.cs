/*
 * A base control for report samples: a top panel with a "Report designer" button above a scrolling
 * dark panel in which page panels are stacked. Derived samples can set reportName, fill dataSet1
 * through LoadSales and add pages with AddPage or AddChartPage. Each chart page gets its own copy
 * of the shared chart layout with the series view swapped in, and its rows bound under "Sales".
 * The button builds a report Document from dataSet1's table names and the page charts, opens it in
 * the designer, and on OK puts the edited charts back into the viewers in the same order.
 * RunDesigner opens only the first chart it finds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using GarteTo.Charts.Windows.Forms;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;

namespace GarteTo.Examples.Charts.UsingInRSS
{
	/// <summary>
	/// The layout shared by the Report Sharp-Shooter samples: the report's pages are shown one below
	/// the other; "Report designer" opens its template in the Report Sharp-Shooter designer. Each
	/// sample adds its pages when it is loaded.
	/// </summary>
	public class ReportSampleControl : BaseUserControl
	{
		protected System.Windows.Forms.Panel topPanel;
		protected System.Windows.Forms.Button designButton;
		/// <summary>
		/// Holds only page panels added by AddPage; RunDesigner and designButton_Click walk its
		/// children on the assumption that each is a page whose own children may include a
		/// ChartViewer.
		/// </summary>
		protected System.Windows.Forms.Panel reportPanel;
		/// <summary>
		/// Starts with no tables; LoadSales adds "Sales", and the designer button turns every table
		/// in it into a report data source of the same name.
		/// </summary>
		protected System.Data.DataSet dataSet1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		protected System.ComponentModel.Container components = null;
		/// <summary>The name of the report's template.</summary>
		protected string reportName;

		public ReportSampleControl()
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
			this.components = new System.ComponentModel.Container();
			this.topPanel = new System.Windows.Forms.Panel();
			this.designButton = new System.Windows.Forms.Button();
			this.reportPanel = new System.Windows.Forms.Panel();
			this.dataSet1 = new System.Data.DataSet();
			this.topPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.designButton);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(592, 36);
			this.topPanel.TabIndex = 0;
			// 
			// designButton
			// 
			this.designButton.Location = new System.Drawing.Point(8, 6);
			this.designButton.Name = "designButton";
			this.designButton.Size = new System.Drawing.Size(120, 24);
			this.designButton.TabIndex = 0;
			this.designButton.Text = "Report designer";
			this.designButton.Click += new System.EventHandler(this.designButton_Click);
			// 
			// reportPanel
			// 
			this.reportPanel.AutoScroll = true;
			this.reportPanel.BackColor = System.Drawing.Color.DarkGray;
			this.reportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportPanel.Location = new System.Drawing.Point(0, 36);
			this.reportPanel.Name = "reportPanel";
			this.reportPanel.Size = new System.Drawing.Size(592, 404);
			this.reportPanel.TabIndex = 1;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NorthWind";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// ReportSampleControl
			// 
			this.Controls.Add(this.reportPanel);
			this.Controls.Add(this.topPanel);
			this.Name = "ReportSampleControl";
			this.Size = new System.Drawing.Size(592, 440);
			this.topPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>The report's chart pages share this layout; each page binds it to its own data.</summary>
		private const string ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
			+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
			+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
			+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
			+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
			+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
			+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
			+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
			+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Country"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
			+ @"</Elements>"
			+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
			+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
			+ @"</Item>"
			+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
			+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
			+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
			+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
			+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Quantity"" />"
			+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
			+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
			+ @"</Item>"
			+ @"</Elements>"
			+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
			+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
			+ @"</Item>"
			+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Sales"">"
			+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""21"" ViewType=""Bar3D"" />"
			+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""22"">"
			+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""23"" Distance=""10"" Name=""ValueLabels1"">"
			+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
			+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
			+ @"</Item>"
			+ @"</Elements>"
			+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""26"">"
			+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""Quantity"" SeriesValueName=""Value"" />"
			+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""Country"" SeriesValueName=""Argument"" />"
			+ @"</Bindings>"
			+ @"</Item>"
			+ @"<Item type=""GarteTo.Charts.Legend"" id=""29"" DockingStyle=""Outside"" DockingType=""Right"" Name=""Legend1"" Alignment=""Near"">"
			+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""30"" Color=""White"" />"
			+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""31"" Color=""Black"" />"
			+ @"</Item>"
			+ @"</Elements>"
			+ @"<Palette type=""GarteTo.Charts.PaletteRainbow"" id=""32"" />"
			+ @"</Item>"
			+ @"</Elements>"
			+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""33"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
			+ @"</root>";

		/// <summary>
		/// Opens the first page's chart in the chart designer.
		/// </summary>
		public override void RunDesigner()
		{
			// Pages are visited in the order they were added, and a page without a ChartViewer is
			// skipped; if no page has one, nothing happens.
			foreach (Control page in reportPanel.Controls)
				foreach (Control control in page.Controls)
					if (control is ChartViewer)
					{
						((ChartViewer)control).RunDesigner();
						return;
					}
		}

		/// <summary>
		/// The quantities sold, by product category and customer country, read from NorthWind through
		/// ADO.NET into the table "Sales".
		/// </summary>
		protected DataTable LoadSales()
		{
			// The connection is not opened here, because OleDbDataAdapter.Fill opens a closed
			// connection itself and closes it again afterwards.
			System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection();
			connection.ConnectionString = Utilites.GetNorthWindConnectionString();
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			command.Connection = connection;
			// Implicit inner joins over five tables give one row per order line with its category,
			// customer country and quantity; the SQL does no grouping or summing.
			command.CommandText = "SELECT Categories.CategoryName AS Category, Customers.Country AS Country, [Order Details].Quantity AS Quantity " +
				"FROM [Order Details], Orders, Customers, Products, Categories " +
				"WHERE [Order Details].OrderID = Orders.OrderID AND Orders.CustomerID = Customers.CustomerID " +
				"AND [Order Details].ProductID = Products.ProductID AND Products.CategoryID = Categories.CategoryID";
			System.Data.OleDb.OleDbDataAdapter adapter = new System.Data.OleDb.OleDbDataAdapter();
			adapter.SelectCommand = command;
			// The first call creates the "Sales" table in dataSet1; a later call adds its rows to
			// the same table, because nothing clears it first.
			adapter.Fill(dataSet1, "Sales");
			return dataSet1.Tables["Sales"];
		}

		/// <summary>
		/// Adds a report page: a caption above the control, the page's content.
		/// </summary>
		protected void AddPage(string caption, Control content)
		{
			Panel page = new Panel();
			page.BackColor = System.Drawing.Color.White;
			page.Size = new System.Drawing.Size(560, 300);
			// Each page is 300 pixels tall with a 12-pixel gap, so page n (counting from 0) sits
			// at y = 12 + n * 312, giving 12, 324, 636 and so on; the count is read before this
			// page is added.
			page.Location = new System.Drawing.Point(12, 12 + reportPanel.Controls.Count * 312);
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			label.Text = caption;
			label.Dock = DockStyle.Top;
			label.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
			label.Height = 24;
			// The content is added before the label, so the label, added last, is docked first and
			// takes the top 24 pixels, and the content fills what remains.
			content.Dock = DockStyle.Fill;
			page.Controls.Add(content);
			page.Controls.Add(label);
			reportPanel.Controls.Add(page);
		}

		/// <summary>
		/// A chart page: the shared layout with the given view, bound to the rows as "Sales".
		/// </summary>
		protected ChartViewer AddChartPage(string caption, string view, object rows)
		{
			ChartViewer viewer = new ChartViewer();
			// Only the view's type name is replaced; the ViewType attribute "Bar3D" stays in the
			// layout whatever view string is passed.
			viewer.ChartStream = ChartStream.Replace("GarteTo.Charts.BarSeriesView", view);
			// The name "Sales" must match the series' DataSource attribute in ChartStream, because
			// that is how the series finds these rows.
			viewer.DataSources.Add(new ChartDataSource(rows, "Sales"));
			AddPage(caption, viewer);
			// The reload follows setting both the layout and the data source, so the chart is
			// built with the two together.
			viewer.Reload();
			return viewer;
		}

		/// <summary>
		/// Opens the report's template in the designer: its data source and, as its items, the charts
		/// of its pages; OK shows the edited charts.
		/// </summary>
		private void designButton_Click(object sender, System.EventArgs e)
		{
			// The document's name comes from reportName, which stays null unless a derived sample
			// sets it.
			Document document = new Document();
			document.Name = reportName;
			// Only table names are copied, so the report data sources carry no rows.
			foreach (DataTable table in dataSet1.Tables)
			{
				GarteTo.Reporting.DOM.DataSource source = new GarteTo.Reporting.DOM.DataSource();
				source.Name = table.TableName;
				document.DataSources.Add(source);
			}
			// The viewers are kept in the same order as their charts in document.Items, so edited
			// item i can later be returned to viewer i.
			System.Collections.ArrayList viewers = new System.Collections.ArrayList();
			foreach (Control page in reportPanel.Controls)
				foreach (Control control in page.Controls)
					if (control is ChartViewer)
					{
						viewers.Add(control);
						document.Items.Add(((ChartViewer)control).Chart);
					}
			using (DesignerForm form = new DesignerForm())
			{
				// The template is attached as the control's Name plus ".rst" in the temp folder.
				form.Designer.AttachDocument(Path.Combine(Path.GetTempPath(), Name + ".rst"), document);
				// On OK, item i of the edited document is cast to Chart and returned to viewer i,
				// which relies on the designer keeping the items in count and order; any other
				// result leaves the viewers' charts unchanged.
				if (form.ShowDialog(this) == DialogResult.OK)
					for (int i = 0; i < viewers.Count; i++)
						((ChartViewer)viewers[i]).Chart = (GarteTo.Charts.Chart)form.Designer.Document.Items[i];
			}
		}
	}
}
