/*
 * Main window of a sample browser. Form1_Load fills a tree of named samples, with group nodes that
 * carry only a description. Selecting a node shows that node's description and, for a sample node,
 * puts its control into hostPanel. The control is created on first selection and stored in the
 * node's SampleTag, so each sample control is built at most once and reused later. Main starts the
 * message loop with this form, and the Close button ends it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.Olap
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Left-hand sample tree. Every node carries a SampleTag, and the selection handler reads
        /// it.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Holds at most one sample control at a time. The selection handler swaps the control at
        /// index 0.
        /// </summary>
        private System.Windows.Forms.Panel hostPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Shows the description from the selected node's tag. Group nodes and sample nodes both
        /// update it.
        /// </summary>
        private System.Windows.Forms.Label descriptionLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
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
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 125);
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
            this.panel2.Location = new System.Drawing.Point(0, 558);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(832, 40);
            this.panel2.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(752, 8);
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
            this.treeView1.Size = new System.Drawing.Size(144, 433);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(144, 125);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 433);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.hostPanel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(147, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(685, 433);
            this.panel3.TabIndex = 4;
            // 
            // hostPanel
            // 
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostPanel.Location = new System.Drawing.Point(0, 64);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(685, 369);
            this.hostPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.descriptionLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.DockPadding.All = 8;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(685, 64);
            this.panel4.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Location = new System.Drawing.Point(8, 8);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(669, 48);
            this.descriptionLabel.TabIndex = 0;
            this.descriptionLabel.Text = "Sample description";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(832, 598);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "OLAP ModelKit Samples Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
        static void Main()
        {
            // Visual styles are enabled before the form is created and shown by Application.Run.
            Application.EnableVisualStyles();
            Application.DoEvents();

            Application.Run(new Form1());
        }

        /// <summary>
        /// Adds the node at the root when parent is null, otherwise under parent. Each node,
        /// including group nodes whose controlType is null, gets a SampleTag. The selection handler
        /// depends on this because it reads tag.Description without checking the tag for null. The
        /// node is returned so group headers can serve as parents for later calls.
        /// </summary>
        private TreeNode AddNode(string text, Type controlType, TreeNode parent, 
            string description, params object[] parameters)
        {
            TreeNode node = new TreeNode(text);
            if (parent != null)
            {
                parent.Nodes.Add(node);
            }
            else
            {
                treeView1.Nodes.Add(node);
            }
            node.Tag = new SampleTag(controlType, description);
            return node;
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Call order sets tree order. This first root node is Nodes[0], the one selected at
            // the end of this method.
            AddNode("Getting Started", 
                typeof(GettingStarted.GettingStartedControl), null, 
                "Data Cube utilization simple example. The NorthWind data base is used as a " + 
                "data source. Products grouped by categories are specified in Y dimensions. " + 
                "Names of customer firms are specified in X dimensions. Price per unit and " + 
                "quantity of products purchased are specified as facts."
                ); 

            // A null controlType marks a group header: selecting it changes only the description
            // text.
            TreeNode groupNode = AddNode("Appearance", null, null,
                "Here are the examples demonstrating the pivot table appearance modification " + 
                "options.");

            AddNode("Grid styles use",  
                typeof(Styles.StylesControl), groupNode, 
                "This example demonstrates how to set various styles and specify drawing methods " + 
                "to pivot table. You may select any drawing method and one of available built-in " + 
                "styles." 
                );
            
            AddNode("Styles by condition",  
                typeof(ConditionStyle.ConditionStyleControl), groupNode, 
                "This example demonstrates how to assign cell drawing style according to the " + 
                "cell type and content. Here you may set a value used in condition for fact cell " +
                "and dimension selection. Fact cells are drawn in a specified style if their " +
                "value is greater than specified one. Dimensions cells are drawn in a specified style " + 
                "if cell content starts with assigned substring." 
                );

            AddNode("Custom cell drawing",  
                typeof(CustomCellDrawing.CustomCellDrawingControl), groupNode,
                "This example demonstrates how to specify custom drawing for some table cells. " +
                "If fact value represents percentage, pie chart is drawn in the cell. Icon is " + 
                "drawn for dimension cells which correspond to the total." 
                );
          
            // groupNode is reassigned for each new group, so the following AddNode calls nest
            // under the latest header.
            groupNode = AddNode("Data sources", null, null, "This group of examples demonstrates how to use " + 
                "different data sources for OLAP Cube.");

            AddNode("ADO.NET sources",  
                typeof(AdoSources.AdoSourcesControl), groupNode, 
                "The use of ADO.NET (Data Table) objects as a data source. Data uploading is carried " + 
                "out from the NorthWind data base."
                );

            // Hosts BusinessObjectsControl, whose grid is filled from randomly generated Worker
            // objects.
            AddNode("Business objects_1",  
                typeof (BusinessObjects.BusinessObjectsControl), groupNode,
                "This example demonstrates how to use business objects as a data source. Also here " + 
                "you learn about the capability to access data source nested collections. A list of " + 
                "objects representing an employee is set as a data source here. Each employee has his/her own " + 
                "list of objects representing performed work."
                );
            
            // Sample nodes need a type with a public parameterless constructor, because
            // Activator.CreateInstance builds it on first selection.
            AddNode("Business objects_2",
                typeof(BusinessObjects.BusinessObjectsControl1), groupNode,
                "This example represents statistic information on files in the indicated catalogue. " + 
                "The FileInfo objects array is used as a data source for DataCube. "
                );


            groupNode = AddNode("Getting data", null, null, 
                "This samples group shows the capability to get data in the calculated pivot table.");

            AddNode("Cell source", typeof(CellSourceRows.CellSourceRowsControl), groupNode,
                "This example shows how to determine list of data source strings used for cell " + 
                "value calculation by the pivot table cell. Also this example demonstrates how to " + 
                "obtain additional information on the cell. Click the required cell. Pay attention " + 
                "to the output strings list. Here you can change input data. The changes take " + 
                "effect when pivot table recalculation occurs. "
                ); 
            
            AddNode("DataCubeView use",
                typeof(DataCubeView.DataCubeViewControl), groupNode,
                "This example shows how to get data cube slice by any dimension."
                );

            groupNode = AddNode("Expressions use", null, null, 
                "This group of examples demonstrates expressions use capabilities.");

            AddNode("Expressions",  
                typeof(Expressions.ExpressionsControl), groupNode,
                "Special expression language used in OLAP ModelKit performs an unmatched " + 
                "flexibility while using the source data. This example shows how to use expressions. " +
                "Purchase and sale dates are grouped here in periods by years with the help of " + 
                "expressions. The field indicated in the facts table represents the total sum " + 
                "taking into account the amount of purchased goods, its price and discount." 
                );

            AddNode("Time span", typeof(TimeSpan.TimeSpanControl), groupNode,
                "This example shows how to use functions of date in expressions. Purchase and " + 
                "sale dates are grouped here in different periods of time with help of an expression. " + 
                "Please pay attention to the fields expressions for Y dimension." 
                ); 

            AddNode("Grouping via expresions",
                typeof(GroupingViaExpressions.GroupingViaExpressionsControl), groupNode,
                "This example demonstrates grouping of product units values. The grouping is carried " + 
                "out by the first letters of the value. SubString() string function is used for " + 
                "grouping in Product Group field."
                );
            
            AddNode("Custom function", typeof(CustomFunction.CustomFunctionControl), groupNode, 
                "Expression language in OLAP ModelKit allows a user to define and " + 
                "use custom functions. This ability is shown in this example. ConvertCurency() " + 
                "custom function is defined and used here. The function converts product price " + 
                "from one currency into another. As a result, product price is given in four " +
                "different currencies in the table."
                );

            groupNode = AddNode("Other features", null, null,
                "Other OLAP ModelKit features.");

            AddNode("Printing and Export",  
                typeof(Printing.PrintingControl), groupNode,
                "This example demonstrates how to print a calculated pivot table and export it to " + 
                "different formats. The current pivot table configuration is printed and exported. " + 
                "Please pay attention to the Print Settings dialog box allowing to specify " + 
                "additional print options."
                );

            AddNode("Localization",  
                typeof(Localization.LocalizationControl), groupNode,
                "The components included in the OLAP ModelKit package can be localized. This " + 
                "example shows how to specify any of localization languages included in the OLAP " +
                "ModelKit package."
                );

            AddNode("CustomGrouping",  
                typeof(CustomGrouping.CustomGroupingControl), groupNode,
                "This example demonstrates how to design pivot table groups. Purchasing countries " + 
                "grouped by parts of the world are placed in Y dimension. The groupings managing " +
                "dialog box is available from the field contextual menu. In this particular case it " + 
                "is necessary to select Group settings option after the right click on the Part of " + 
                "world field title."
                );

            AddNode("CustomAggregation", 
                typeof(CustomAggregation.CustomAggregationControl), groupNode, 
                "OLAP ModelKit features abundance of imbedded aggregate functions. In addition, the " +
                "product enables to create custom aggregate functions. This example shows how to " +
                "create Custom aggregate function which returns the number of elements having value " +
                "that is greater than specified one."
                );
            
            groupNode = AddNode("Using with charts", null, null,
                "Using OLAP ModelKit features with charts.");

            AddNode("Using charts", typeof (UsingWithChart.ChartsExample), groupNode,
                "This example demonstrates the use of data cube as a data source for charts.");

            // Expanding before selecting shows every sample at once.
            treeView1.ExpandAll();
            // Setting SelectedNode raises AfterSelect, so the Getting Started sample is created
            // and displayed as soon as the form loads.
            treeView1.SelectedNode = treeView1.Nodes[0];
        }

        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // The wait cursor covers a possibly slow first construction of a sample control. The
            // finally block restores it even if construction throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                if (e.Node != null)
                {
                    // The cast assumes every node was made by AddNode and so carries a SampleTag.
                    SampleTag tag = e.Node.Tag as SampleTag;
                    descriptionLabel.Text = tag.Description;
                    // Group nodes stop here: the description changes, but the previous sample
                    // stays in hostPanel.
                    if (tag.ControlType != null)
                    {
                        Control control = tag.Control;
                        if (control == null)
                        {
                            // Built once per node and cached on the tag, so later selections reuse
                            // the same instance and whatever state it holds.
                            control = (Control)Activator.CreateInstance(tag.ControlType);
                            control.Dock = DockStyle.Fill;
                            tag.Control = control;
                        }
                        Control prevControl = null;
                        // hostPanel is kept to zero or one child, so index 0 is the shown sample,
                        // if any.
                        if (hostPanel.Controls.Count > 0)
                        {
                            prevControl = hostPanel.Controls[0];
                        }
                        // Reselecting the sample already shown leaves the panel untouched.
                        if (prevControl != control)
                        {
                            if (prevControl != null)
                            {
                                // The removed control is not disposed. Its tag still references it
                                // for reuse when its node is selected again.
                                hostPanel.Controls.Remove(prevControl);
                            }
                            hostPanel.Controls.Add(control);
                        }
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Closing the main form ends the Application.Run loop started in Main.
            Close();
        }
    }
}
