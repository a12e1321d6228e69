/*
 * Runs a samples browser that puts one sample control at a time beside a tree of samples.
 * Form1_Load builds the tree through AddNode, which gives each node a SampleTag holding the
 * sample's type and description. It then selects the first node, which raises
 * treeView1_AfterSelect. That handler creates the sample control on its first visit, caches it in
 * the tag and swaps it into hostPanel. It then enables runDesignerButton through CheckBaseControl.
 * The button's handler reads the same cached control back from the selected node's tag, so the
 * tags are the state these handlers share.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// Main window of the samples browser: a tree of samples on the left, and on the right a
	/// description strip above a host panel that shows one sample control at a time.
	/// </summary>
	public class SampleCenter : System.Windows.Forms.Form
	{
		/// <summary>
		/// Top banner strip, 125 pixels tall, holding pictureBox1 over a background image loaded
		/// from the form's resources.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Bottom strip, 40 pixels tall, holding only the Close button.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Docked left. HideSelection is false so the current sample stays highlighted while focus
		/// is inside the sample control on the right.
		/// </summary>
		private System.Windows.Forms.TreeView treeView1;
		/// <summary>
		/// No Dock is set, so it keeps the Splitter default of left docking. It lands right of
		/// treeView1 because docking is laid out in reverse of the order InitializeComponent adds
		/// controls: panel1, panel2, treeView1, splitter1, then panel3 fills what is left.
		/// </summary>
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Fills the area right of the splitter, with panel4 docked at its top and hostPanel
		/// filling the rest.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Description strip with 8 pixels of padding on every side. The label fills it and the
		/// designer button takes 128 pixels at its right.
		/// </summary>
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Holds the sample being shown. treeView1_AfterSelect is the only code that adds or
		/// removes its children, and it keeps them to one.
		/// </summary>
		private System.Windows.Forms.Panel hostPanel;
		/// <summary>
		/// AutoSize mode sizes the box to its image, so the banner art sets its own width inside
		/// panel1.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Anchored top and right, so it stays at the right edge of the bottom strip when the
		/// window is maximized or resized.
		/// </summary>
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Holds one table, GettingStarted, with the columns ID and Sales. InitializeComponent
		/// builds it with an en-US locale, and no other method in this class reads it.
		/// </summary>
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable GettingStarted;
		private System.Data.DataColumn ID;
		private System.Data.DataColumn Sales;
		/// <summary>
		/// Starts disabled. treeView1_AfterSelect sets Enabled from CheckBaseControl after each
		/// selection, which also guards the unchecked casts in its Click handler.
		/// </summary>
		private System.Windows.Forms.Button runDesignerButton;
		/// <summary>
		/// Shows the selected node's description, so a group node's text and the previous sample
		/// can be on screen together.
		/// </summary>
		private System.Windows.Forms.Label descriptionLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds and lays out the controls. The tree stays empty until the Load event runs
		/// Form1_Load, so no node or sample exists before the form is first shown.
		/// </summary>
		public SampleCenter()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components created by the designer are disposed here.
			if( disposing )
			{
				// components is assigned null in its declaration and InitializeComponent does not
				// set it, so this check decides whether the call below runs.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form disposal also disposes the form's child controls, including whichever
			// sample is attached to hostPanel at that moment.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SampleCenter));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.hostPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.runDesignerButton = new System.Windows.Forms.Button();
            this.dataSet1 = new System.Data.DataSet();
            this.GettingStarted = new System.Data.DataTable();
            this.ID = new System.Data.DataColumn();
            this.Sales = new System.Data.DataColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GettingStarted)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 125);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(691, 125);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 718);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(960, 40);
            this.panel2.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(880, 8);
            this.button1.Name = "button1";
            this.button1.TabIndex = 0;
            this.button1.Text = "Close";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = -1;
            this.treeView1.Location = new System.Drawing.Point(0, 125);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = -1;
            this.treeView1.Size = new System.Drawing.Size(208, 593);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(208, 125);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 593);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.hostPanel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(211, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(749, 593);
            this.panel3.TabIndex = 4;
            // 
            // hostPanel
            // 
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostPanel.Location = new System.Drawing.Point(0, 64);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(749, 529);
            this.hostPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.descriptionLabel);
            this.panel4.Controls.Add(this.runDesignerButton);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.DockPadding.All = 8;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(749, 64);
            this.panel4.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Location = new System.Drawing.Point(8, 8);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(605, 48);
            this.descriptionLabel.TabIndex = 2;
            this.descriptionLabel.Text = "Sample description";
            // 
            // runDesignerButton
            // 
            this.runDesignerButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.runDesignerButton.Enabled = false;
            this.runDesignerButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.runDesignerButton.Location = new System.Drawing.Point(613, 8);
            this.runDesignerButton.Name = "runDesignerButton";
            this.runDesignerButton.Size = new System.Drawing.Size(128, 48);
            this.runDesignerButton.TabIndex = 1;
            this.runDesignerButton.Text = "Run Designer";
            this.runDesignerButton.Click += new System.EventHandler(this.runDesignerButton_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
                                                                          this.GettingStarted});
            // 
            // GettingStarted
            // 
            this.GettingStarted.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                  this.ID,
                                                                                  this.Sales});
            this.GettingStarted.TableName = "GettingStarted";
            // 
            // ID
            // 
            this.ID.ColumnName = "ID";
            // 
            // Sales
            // 
            this.Sales.ColumnName = "Sales";
            // 
            // SampleCenter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(960, 758);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SampleCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chart ModelKit Samples Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GettingStarted)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
            // Must run before any control is created, or visual styles do not apply to them.
            Application.EnableVisualStyles();
            Application.DoEvents();
			// Shows the form and runs the message loop until it closes. Load, and with it the
			// building of the tree, fires when the form is first shown here.
			Application.Run(new SampleCenter());
		}

		/// <summary>
		/// Adds a node under parent, or at the root when parent is null. A null controlType makes a
		/// group node that shows only its description.
		/// </summary>
		private TreeNode  AddNode(string text, Type controlType, TreeNode parent, string description, params object[] parameters)
		{
			// The node's text is only for display. Later code finds the sample through the node
			// object and its tag, never by text, so two nodes may share a name.
			TreeNode node = new TreeNode(text);
			// Passing null puts the node at the root, as Form1_Load does for "Getting Started" and
			// each top-level group.
			if (parent != null)
			{
				parent.Nodes.Add(node);
			}
			else
			{
				treeView1.Nodes.Add(node);
			}
			// The tag carries the sample type and description that AfterSelect reads. The control
			// itself is filled in on first selection.
			node.Tag = new SampleTag(controlType, description);
			// Returned so a group node can be passed as the parent of the calls that follow, for
			// example chartEx for every chart type node below.
			return node;
		}

		/// <summary>
		/// Builds the whole sample tree on load. Node order here is display order.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Must stay the first root node, because the end of this method selects Nodes[0] to
			// show a sample at startup.
			AddNode("Getting Started", typeof(GarteTo.Examples.Charts.GettingStarted.GettingStartedControl), null,
				"A simple example of Chart ModelKit utilization. DataSet is used as data source. Data is grouped by years.");

			//	<< Examples of different chart types. >>
			TreeNode chartEx = AddNode("Chart types", null, null, "These exaples demonstrate different chart types.");
			// Passing the type by typeof means a renamed or missing sample class fails the build.
			// The control itself is only created by Activator when the node is first selected.
			AddNode("Bar", typeof(GarteTo.Examples.Charts.ChartTypes.Bar), chartEx,
				"This example demonstrates Bar chart. You can change type of displayed elements.");
			AddNode("StackedBar", typeof(GarteTo.Examples.Charts.ChartTypes.StackedBar), chartEx,
				"This example demonstrates StackedBar chart. You can change type of displayed elements.");
			AddNode("Stacked100Bar", typeof(GarteTo.Examples.Charts.ChartTypes.Stacked100Bar), chartEx,
				"This example demonstrates Stacked100Bar chart. You can change type of displayed elements.");
			AddNode("Pie", typeof(GarteTo.Examples.Charts.ChartTypes.Pie), chartEx,
				"This example demonstrates Pie chart. You can change start angle as well as internal and external chart raidus.");
			AddNode("PieViewTypes", typeof(GarteTo.Examples.Charts.ChartTypes.PieViewTypes), chartEx,
				"This example demonstrates Pie chart with multiple series. You can change axes location relatively each other.");
			AddNode("Line", typeof(GarteTo.Examples.Charts.ChartTypes.Line), chartEx,
				"This example demonstrates Line chart.");
			AddNode("StepLine", typeof(GarteTo.Examples.Charts.ChartTypes.StepLine), chartEx,
				"This example demonstrates StepLine chart.");
			AddNode("Spline", typeof(GarteTo.Examples.Charts.ChartTypes.Spline), chartEx,
				"This example demonstrates Spline chart.");
			AddNode("Points", typeof(GarteTo.Examples.Charts.ChartTypes.Points), chartEx,
				"This example demonstrates Points chart.");
			AddNode("Buble", typeof(GarteTo.Examples.Charts.ChartTypes.Buble), chartEx,
				"This example demonstrates Buble chart.");
			AddNode("Area", typeof(GarteTo.Examples.Charts.ChartTypes.Area), chartEx,
				"This example demonstrates Area chart.");
			AddNode("SplineArea", typeof(GarteTo.Examples.Charts.ChartTypes.SplineArea), chartEx,
				"This example demonstrates SplineArea chart.");
			AddNode("StackedArea", typeof(GarteTo.Examples.Charts.ChartTypes.StackedArea), chartEx,
				"This example demonstrates StackedArea chart.");
			AddNode("Stacked100Area", typeof(GarteTo.Examples.Charts.ChartTypes.Stacked100Area), chartEx,
				"This example demonstrates Stacked100Area chart.");
			AddNode("Stock", typeof(GarteTo.Examples.Charts.ChartTypes.Stock), chartEx,
				"This example demonstrates Stock chart. You can change ReductionValue.");
			AddNode("CandleStick", typeof(GarteTo.Examples.Charts.ChartTypes.CandleStick), chartEx,
				"This example demonstrates CandleStick chart. You can change ReductionValue.");
			AddNode("MultiSeries", typeof(GarteTo.Examples.Charts.ChartTypes.MultiSeries1), chartEx, 
				"This example demonstrates the use of multiple different series in a single chart.");
			AddNode("Tank", typeof(GarteTo.Examples.Charts.ChartTypes.Tank), chartEx, 
				"This example demonstrates Tank chart.");
			AddNode("Level", typeof(GarteTo.Examples.Charts.ChartTypes.Level), chartEx, 
				"This example demonstrates Level chart.");
			AddNode("SpectrumAnalyser", typeof(GarteTo.Examples.Charts.ChartTypes.SpectrumAnalyser), chartEx, 
				"This example demonstrates Level chart.");
			AddNode("Thermometer", typeof(GarteTo.Examples.Charts.ChartTypes.Thermometer), chartEx, 
				"This example demonstrates Thermometer chart.");
			AddNode("Thermometers", typeof(GarteTo.Examples.Charts.ChartTypes.Thermometers), chartEx, 
				"This example demonstrates Thermometer chart.");

			//	<< Examples of most Chart Elements utilization. >>
            TreeNode elemEx = AddNode("Chart Elements using", null, null, 
                "These examples demonstrate the ability to use various elements for charts creation.");

			// This group mixes a leaf sample with subgroups. Tree order follows call order, so
			// this leaf shows above the Axis subgroup.
			AddNode("All elements using", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.AllElementsUsing), elemEx,
				"This example demonstrates the ability to manage visibility of various chart elements.");

			// Axis
			TreeNode axisEx = AddNode("Axis", null, elemEx, 
				"These examples demonstrate the ability to adjust chart axis as well as ability to use multiple axes.");
			// Shares its text with its parent group, "Axis". Selection works on the node object,
			// so the group shows only its description and this leaf shows the sample.
			AddNode("Axis", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.AxisExample), axisEx,
				"This example demonstrates ability to assign axes position relatively each other and to modify their direction. More over, you can swap argument axis for value axis.");
			AddNode("MultiAxis", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.MultiAxis), axisEx,	
				"This example demonstrates the ability to use multiple axes of the same direction in a single chart.");

			AddNode("Legend", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.Legend), elemEx,
				"This example demonstrates legend features. You can change legend position and displaying type: by series or by series elements.");

			// Labels
			TreeNode labelsEx = AddNode("Labels", null, elemEx, 
				"These examples demonstrate features of various Labels types.");
			AddNode("ValueLabels", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.ValueLabelsExample), labelsEx,
				"This example demonstrates ValueLabels element features. You can customize position and distance of the element.");
			AddNode("Multi ValueLabels", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.MultiValueLabels), labelsEx,
				"This example demonstrates simultaneous use of multiple ValueLabels in a single series.");
			AddNode("ScaleLabels", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.ScaleLabelsExample), labelsEx,
				"This example demonstrates ScaleLabels features. You can customize various parameters influencing ValueLabels position as well as data displayed in it.");
			AddNode("CustomLabels", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.CustomLabelsExample), labelsEx,
				"This example demonstrates CustomLabels features. It is possible to display arbitrary strings on the axes.");

			// GridLines
			TreeNode gridLinesEx = AddNode("GridLines", null, elemEx, 
				"These examples demonstrate GridLines element features.");
			AddNode("GridLines Example", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.GridLinesExample), gridLinesEx,
				"This example demonstrates the ability to customize the GridLines element.");
			AddNode("Multi GridLines", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.MultiGridLines), gridLinesEx,
				"This example demonstrates the ability to use multiple GrisLines in a single chart.");

			// Ticks
			TreeNode ticksEx = AddNode("Ticks", null, elemEx, 
				"These examples demonstrate features of the Ticks element intended for displaying axes ticks.");
			AddNode("Ticks", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.TicksExample), ticksEx,
				"This example demonstrates the ability to adjust the Ticks element.");
			AddNode("MultiTicks", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.MultiTicks), ticksEx,
				"This example demonstrates the use of multiple Ticks elements on a single axis.");

			
			// Title
			TreeNode titleEx = AddNode("Title", null, elemEx, 
				"These examples demonstrate the use of the Title element intended for displaying chart title.");
			AddNode("Title", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.TitleExample), titleEx,
				"This example demonstrates the ability to adjust the Title element. You can change title position and text angle.");
            AddNode("MultiTitle", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.MultiTitle), titleEx,
                "This example demonstrates the use of multiple titles in a single shart.");

			AddNode("MultiArea", typeof(GarteTo.Examples.Charts.ChartsElementsUsing.MultiArea), elemEx, 
				"This example demonstrates the use of multiple ChartArea elements in a single chart.");

            // << Examples of DataSources utilization >>
            TreeNode dsEx = AddNode("Data sources", null, null, "These examples demonstrate work with data sources.");
            // Groups can nest. This one sits under dsEx, so its samples are three levels deep, and
            // ExpandAll at the end of the method opens every level.
            TreeNode dstypes = AddNode("Data sources types", null, dsEx, "These examples demonstrate work with data sources of different types.");
            AddNode("ADO data source", typeof(GarteTo.Examples.Charts.DataSources.AdoDataSource), dstypes,
                "This example demonstrates work with ADO.NET data source. Data is transferred to DataSet which is a data source for the chart.");
            AddNode("Custom business object", typeof(GarteTo.Examples.Charts.DataSources.CustomBusinessObject), dstypes,
                "This example demonstrates the use of a set of business-objects as a data source.");
            AddNode("System business object", typeof(GarteTo.Examples.Charts.DataSources.SystemBusinessObject), dstypes,
                "This example demonstrates the use of system objects, the running processes, as a data source. The chart is refreshed every two seconds.");
            AddNode("Multi DataSource", typeof(GarteTo.Examples.Charts.DataSources.MultiDataSorcesExample), dstypes, 
                "This example demonstrates the use of two unconnected DataSets as data sources for two different series.");

            // A second subgroup under the same dsEx parent. It appears below "Data sources types"
            // because it is added after that group's children.
            TreeNode dsbinding = AddNode("Data sources binding", null, dsEx, "These examples demonstrate the use of DataSource.");
            AddNode("Linear Binding", typeof(GarteTo.Examples.Charts.DataSources.LinearDataSource), dsbinding,
                "This example demonstrates linear binding of data to a series. One value from a data source corresponds to one value of the series.");
            AddNode("Aggregate", typeof(GarteTo.Examples.Charts.DataSources.AggregateDataSource), dsbinding,
                "This example demonstrates the ability to aggregate data. Various values from a data source having equal Arguments are aggregated: corresponding Values are summerized.");
            AddNode("Grouping", typeof(GarteTo.Examples.Charts.DataSources.GrouppingExample), dsbinding,
                "This example demonstrates the ability to divide data from a data source into multiple series. Division is performed by the Splitter field value.");
            AddNode("Sorting", typeof(GarteTo.Examples.Charts.DataSources.SortingExample), dsbinding, 
                "This example demostrates the ability to sort data inside every series and the ability to sort series.");
            AddNode("Nested data source", typeof(GarteTo.Examples.Charts.DataSources.NestedDataSource), dsbinding,
                "This example demonstrates work with nested datasource.");

            // << Examples of new features demonstration >>
            TreeNode features = AddNode("Features", null, null, "These examples demonstrate additional features of Chart ModelKit.");
            AddNode("Using expression", typeof(GarteTo.Examples.Charts.Features.Expression), features,
                "This example demonstrates the use of expressions for assigning binding to a data source.");
            AddNode("Interactive", typeof(GarteTo.Examples.Charts.Features.Interactive), features,
                "This example demonstrates the ability to get object under the mouse pointer and edit its properties.");
            AddNode("Serialization", typeof(GarteTo.Examples.Charts.Features.Serialization), features, 
                "This example demonstrates the ability to save chart to a file and to read chart from a file");
            AddNode("Print and export", typeof(GarteTo.Examples.Charts.Features.PrintAndExport), features,
                "This example demonstrates the ability to export charts to image and to print chart.");
            // Written on one line, but it is the same call with the same arguments as the others.
            AddNode("Ocilloscope", typeof(GarteTo.Examples.Charts.Features.Oscilloscope), features, "This example demonstrates creation of an oscilloscope using of the Chart ModelKit");
            AddNode("Localization", typeof(GarteTo.Examples.Charts.Features.LocalizationExample), features,
                "This example demonstrates the ability to localize the product.");

            // << Use of Chart ModelKit in the DashboardViewer >>
            TreeNode dashboardUsing = AddNode("Using DashboardViewer control", null, null, "These examples demonstrate the use of DashboardViewer control");
			// A group node can have a single child. Selecting the group still shows only its
			// description.
			AddNode("Using DashboardViewer", typeof(GarteTo.Examples.Charts.Dashboard.DashboardUsing), dashboardUsing, 
                "These example demonstrate the use Chart ModelKit with Instrumnetation ModelKit. A chart and different indicators are used on the same instrument.");

			// << Use of Charts in Report Sharp-Shooter >>
			TreeNode usingRSS = AddNode("Using in Report Shart-Shooter", null, null, "These examples demonstrate the use of Chart ModelKit in Report Sharp-Shooter");
			// The node text repeats its parent group's text, which works because nodes are told
			// apart by object and not by name.
			AddNode("Using in Report Shart-Shooter", typeof(GarteTo.Examples.Charts.UsingInRSS.ChartInRSS), usingRSS, 
				"Тhis example demonstrates the ude of charts in Report Sharp-Shooter. The report desplays charts for sales of every product type.");
			AddNode("Charts types in Report Shart-Shooter", typeof(GarteTo.Examples.Charts.UsingInRSS.ChartsTypesInRSS), usingRSS,
				"Тhis example demonstrates the use of various chart series in Report Sharp-Shooter.");
			AddNode("Chart and OLAP in Report Shart-Shooter", typeof(GarteTo.Examples.Charts.UsingInRSS.ChartAndOlapInRSS), usingRSS,
				"Тhis example demonstrates combined use of Charts and OLAP for creating reports in Report Sharp-Shooter.");

			// << Visualization over OLAP>>
			TreeNode usingOlap = AddNode("Using with OLAP", null, null, "These example demonsrate the use of Chart ModelKit in OLAP ModelKit");
			// Last root group, so it appears at the bottom of the tree.
			AddNode("Using with OLAP DataCubeView", typeof(GarteTo.Examples.Charts.UsingWithOLAP.DataCubeViewControl), usingOlap, 
				"Тhis example demonstrates the use of data calculated in Olap cube as a data source for charts. Charts display data by every dimension.");

			// Expanding first makes every sample visible without the user opening groups.
			treeView1.ExpandAll();
			// Setting SelectedNode raises AfterSelect, which creates and shows the first sample
			// and sets the designer button's state.
			treeView1.SelectedNode = treeView1.Nodes[0];
		}

		/// <summary>
		/// Swaps the selected sample into hostPanel. Each sample control is created on the first
		/// selection of its node and cached in the node's SampleTag. Later selections reuse it, so
		/// a sample keeps whatever state it had when the user left it.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// The wait cursor covers the first creation of a sample, which can be slow. The
			// finally block restores it even if creation throws.
			Cursor = Cursors.WaitCursor;

			// The cursor is restored in the finally block before runDesignerButton is updated, so
			// a throwing sample constructor leaves the button state from the previous selection.
			try
			{
				// Guards against an event with no node. In that case only the cursor is reset and
				// the button is rechecked.
				if (e.Node != null)
				{
					// Every node in the tree comes from AddNode, so Tag is always a SampleTag
					// here.
					SampleTag sampleTag = e.Node.Tag as SampleTag;
					// Runs for both group and sample nodes before the ControlType check, so the
					// description always follows the selection.
					descriptionLabel.Text = sampleTag.Description;
					// Group nodes have no ControlType. For them only the description changes, and
					// the last shown sample stays in hostPanel.
					if (sampleTag.ControlType != null)
					{
						// Null until this node has been selected once. It is then set below and
						// never cleared.
						Control sampleControl = sampleTag.Control;
						// First visit to this sample. Later visits skip creation, so a sample's
						// constructor runs at most once for each node.
						if (sampleControl == null)
						{
							// The sample type needs a public parameterless constructor and must
							// derive from Control, or this line throws.
							sampleControl = (Control)(Activator.CreateInstance(sampleTag.ControlType));
							// Fill docking makes the sample take the whole host area below the
							// description strip.
							sampleControl.Dock = DockStyle.Fill;
							// Storing the instance in the tag is what lets later selections, and
							// CheckBaseControl and the designer button, find the same control.
							sampleTag.Control = sampleControl;
						}

						// hostPanel holds at most one control, so the current sample is always at
						// index 0.
						Control oldControl = null;
						// At startup hostPanel is empty, so oldControl stays null and only the add
						// below runs.
						if (hostPanel.Controls.Count > 0)
						{
							// With at most one child, index 0 is the sample being replaced.
							oldControl = hostPanel.Controls[0];
						}

						// They are equal when the user goes from a sample to a group node and
						// back, since the group node left the sample in place. No swap is needed
						// then.
						if (oldControl != sampleControl)
						{
							// Null only when hostPanel was empty, which is the first sample shown
							// after load.
							if (oldControl != null)
							{
								// Removing the control detaches it from hostPanel without
								// disposing it, so its tag can add it back later.
								hostPanel.Controls.Remove(oldControl);
								// The old sample is only detached and hidden, never disposed here.
								// Its tag still holds it for reuse.
								oldControl.Visible = false;
							}

							// Cached controls are hidden when detached, so they must be made
							// visible again before being re-added.
							sampleControl.Visible = true;
							// Now the only child of hostPanel. Its Fill docking makes it size to
							// the panel.
							hostPanel.Controls.Add(sampleControl);
						}
					}
				}
			}
			finally
			{
				// Runs whether or not creation threw. The exception still propagates after this.
				Cursor = Cursors.Default;
			}
			// Runs after the tag's Control has been assigned above, so a newly created sample is
			// already there for the check.
			runDesignerButton.Enabled = CheckBaseControl();
		}

		/// <summary>
		/// Handler for the Close button in the bottom strip.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Closing the main form ends Application.Run in Main, so this ends the application.
			Close();
		}

		/// <summary>
		/// True only when the selected node's cached sample derives from BaseUserControl. Group
		/// nodes and samples not yet created give false.
		/// </summary>
		private bool CheckBaseControl()
		{
			// SelectedNode can be null before any node has been selected, and then the method
			// gives false.
			if (treeView1.SelectedNode != null)
			{
				// A failed cast gives null instead of throwing, and the next line checks for that.
				SampleTag _tag = treeView1.SelectedNode.Tag as SampleTag;
				// The is test is false for a null Control, which covers group nodes and samples
				// not created yet. Example: after selecting a group node, Control is null, so the
				// button is disabled.
				return ((_tag != null) && (_tag.Control is BaseUserControl));
			}
			// No selection means no sample to open in the designer.
			return false;
		}

		/// <summary>
		/// Handler for the Run Designer button in the description strip.
		/// </summary>
		private void runDesignerButton_Click(object sender, System.EventArgs e)
		{
			// These unchecked casts rely on the button being enabled only when CheckBaseControl
			// returned true for the current selection.
			BaseUserControl control = (BaseUserControl)((SampleTag)treeView1.SelectedNode.Tag).Control;
			// Runs on the cached instance, so it works with the same sample object the user sees
			// in hostPanel, state included.
			control.RunDesigner();
		}
	}
}
