/*
 * Builds a sample browser window: a tree on the left lists sample controls grouped into
 * categories, and selecting a node shows that sample's description in the label above and its
 * control in the host panel on the right. The constructor first creates the designer layout and
 * then fills the tree. Each node carries a NodeTag that pairs a control type (null for group
 * nodes) with description text. The AfterSelect handler asks the selected node's tag for a control
 * and swaps it into the host panel, which it keeps to at most one child. Under Mono, centred link
 * labels in the newly shown control are realigned, and Main runs the message loop on this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Instrumentation.Model;

namespace SamplesCenter
{
    /// <summary>
    /// Top-level window of the application. A sample control taken out of hostPanel is only
    /// removed, not disposed by this form, so the same instance can be shown again if GetControl
    /// hands it back.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Navigation tree, docked to fill panel2. HideSelection is off, so the current sample
        /// stays highlighted while focus is inside the sample control.
        /// </summary>
        private System.Windows.Forms.TreeView elementsTreeView;
        /// <summary>
        /// Top banner, docked to the top and 125 pixels high, holding the header picture on its
        /// background image.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Header picture with a fixed width of 688 inside the 920-wide banner, so it does not
        /// stretch when the form is maximized.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Although named like a group box, this is a Panel: the 36-pixel bar docked to the bottom,
        /// holding only the Close button.
        /// </summary>
        private System.Windows.Forms.Panel groupBox1;
        /// <summary>
        /// Anchored to the top and right, so it stays at the right edge of the bottom bar when the
        /// form is resized or maximized.
        /// </summary>
        private System.Windows.Forms.Button closeButton;
        /// <summary>
        /// Left column, 276 pixels wide, containing only the tree.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Sits between the tree column and the right-hand area. A Splitter docks left by default,
        /// so dragging it resizes panel2 and with it the tree.
        /// </summary>
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Right-hand area, docked Fill. It is added to the form's Controls first because WinForms
        /// docks from the last added control to the first, so the banner, bottom bar, tree column
        /// and splitter claim their space before this panel takes what is left.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Holder for the description label, docked to the top of panel3 and 64 pixels high, so
        /// hostPanel fills the rest below it.
        /// </summary>
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Shows the selected sample's description and keeps its placeholder text until a selection
        /// yields a control.
        /// </summary>
        private System.Windows.Forms.Label descriptionLabel;
        /// <summary>
        /// Images come from the form's resource stream, and magenta pixels are treated as
        /// transparent.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Receives the current sample control. The selection handler reads only index 0 and
        /// removes the old child before adding the new one, so it holds at most one control as long
        /// as nothing else adds to it.
        /// </summary>
        private System.Windows.Forms.Panel hostPanel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run before Init, because Init fills elementsTreeView, which
        /// stays null until the designer code creates it.
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Init();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true only for an explicit Dispose call. During finalization other
            // managed objects must not be touched, so components is released only in this branch.
            if( disposing )
            {
                // components holds non-control components such as imageList1, which was created
                // with it as its container. Child controls are disposed through the base Form
                // instead.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base form always releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.elementsTreeView = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.closeButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.hostPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementsTreeView
            // 
            this.elementsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsTreeView.HideSelection = false;
            this.elementsTreeView.Location = new System.Drawing.Point(0, 0);
            this.elementsTreeView.Name = "elementsTreeView";
            this.elementsTreeView.Size = new System.Drawing.Size(276, 480);
            this.elementsTreeView.TabIndex = 0;
            this.elementsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.elementsTreeView_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 125);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(688, 125);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.closeButton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 605);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(920, 36);
            this.groupBox1.TabIndex = 3;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeButton.Location = new System.Drawing.Point(840, 8);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.elementsTreeView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 125);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(276, 480);
            this.panel2.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(276, 125);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 480);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.hostPanel);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(279, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(641, 480);
            this.panel3.TabIndex = 6;
            // 
            // hostPanel
            // 
            this.hostPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostPanel.Location = new System.Drawing.Point(0, 64);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(641, 416);
            this.hostPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.descriptionLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(641, 64);
            this.panel4.TabIndex = 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.BackColor = System.Drawing.Color.Cornsilk;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.descriptionLabel.Location = new System.Drawing.Point(0, 0);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(641, 64);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "Sample description";
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(920, 641);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instrumentation ModelKit Samples Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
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
            // Visual styles must be enabled before any control is created for themed rendering to
            // apply, which is why this comes before the form is constructed.
            Application.EnableVisualStyles();
            Application.DoEvents();

            // Shows the form and blocks in the message loop until it closes. Because this form is
            // passed to Run, closing it ends the application.
            Application.Run(new MainForm());
        }

        #region Initialization
        /// <summary>
        /// Builds four top-level groups (Instruments, Elements, Functionality, Integration). Each
        /// group node has a null control type, and each leaf pairs a sample control type with its
        /// description. Every branch is fully assembled, with children added and expansion
        /// requested, before the four roots are added to elementsTreeView in a single AddRange at
        /// the end.
        /// </summary>
        private void InitTreeView()
        {
            TreeNode instrumentsNode = new TreeNode();
            instrumentsNode.Text = "Instruments";
            // Group node with no control type and empty text. Selecting it changes the display
            // only if GetControl still returns a control for a null type.
            instrumentsNode.Tag = new NodeTag(null, "");

            TreeNode sliderNode = new TreeNode();
            sliderNode.Text = "Slider";
            // Leaf node: the type is the control the handler will host, and the string is copied
            // into descriptionLabel on selection. Text is only what the tree shows.
            sliderNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.SliderControl), "This example demonstrates how to design Slider instruments with the help of Instrumentation ModelKit. The product allows creating simple sliders as well as more complex ones. Run instrument designer to see instrument’s constituents and to edit them.");

            TreeNode levelNode = new TreeNode();
            levelNode.Text = "Level";
            levelNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.LevelControl), "This example demonstrates how to design Level instruments with the help of Instrumentation ModelKit. It is possible to design levels for both guide and joint trajectories. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode gaugeNode = new TreeNode();
            gaugeNode.Text = "Gauge";
            gaugeNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.GaugeControl), "This example demonstrates how to create Gauge instruments with the help of Instrumentation ModelKit. It is possible to design one- and two-dimensional gauges. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode dialNode = new TreeNode();
            dialNode.Text = "Dial";
            dialNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.DialControl), "This example demonstrates how to create Dial instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode meterNode = new TreeNode();
            meterNode.Text = "Meter";
            meterNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.MeterControl), "This example demonstrates how to create Meter instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode tankNode = new TreeNode();
            tankNode.Text = "Tank";
            tankNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.TankControl), "This example demonstrates how to create Tank instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode thermometerNode = new TreeNode();
            thermometerNode.Text = "Thermometer";
            thermometerNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.ThermometerControl), "This example demonstrates how to create Thermometer instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode switchNode = new TreeNode();
            switchNode.Text = "Switch";
            switchNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.SwitchControl), "This example demonstrates how to create Switch instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode clockNode = new TreeNode();
            clockNode.Text = "Clock";
            clockNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.ClockControl), "This example demonstrates how to create Clock instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode compassNode = new TreeNode();
            compassNode.Text = "Compass";
            compassNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.CompassControl), "This example demonstrates how to create Compass instruments with the help of Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode numericNode = new TreeNode();
            numericNode.Text = "Numeric control";
            numericNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.NumericControl), "This example demonstrates how to display numeric values using Instrumentation ModelKit. To see and edit instrument constituents you should run the instrument designer.");

            TreeNode nonstandartNode = new TreeNode();
            nonstandartNode.Text = "Non-standart control";
            nonstandartNode.Tag = new NodeTag(typeof(SamplesCenter.Instruments.NonStandartControl), "This example demonstrates the creation of various non-standard instruments using Instrumentation ModelKit.");

            // Array order is display order, so the instruments appear in exactly this sequence
            // rather than sorted.
            instrumentsNode.Nodes.AddRange(
                new TreeNode[] { sliderNode, levelNode, 
                                  gaugeNode, dialNode, 
                                  meterNode, tankNode, 
                                  thermometerNode, switchNode,
                                  clockNode, compassNode, numericNode , nonstandartNode });
            // Each group is expanded so its samples are listed without the user having to open it.
            instrumentsNode.Expand();

            // Select first sample
            elementsTreeView.SelectedNode = sliderNode;

            // Elements node
            TreeNode elementsNode = new TreeNode();
            // Unlike the other group nodes, this one has description text. It is shown only when
            // GetControl returns a control for its null type, because the handler updates the
            // label only in that case.
            elementsNode.Text = "Elements";
            elementsNode.Tag = new NodeTag(null, "This examples demonstrate the use of various elements.");

            // Four sub-groups split the element samples; like the top-level groups, they carry no
            // control type.
            TreeNode simpleVisualElementsNode = new TreeNode();
            simpleVisualElementsNode.Text = "Simple visual elements";
            simpleVisualElementsNode.Tag = new NodeTag(null, "");

            TreeNode specificVisualElementsNode = new TreeNode();
            specificVisualElementsNode.Text = "Specific visual elements";
            specificVisualElementsNode.Tag = new NodeTag(null, "");

            TreeNode nonVisualElementsNode = new TreeNode();
            nonVisualElementsNode.Text = "Non-visual elements";
            nonVisualElementsNode.Tag = new NodeTag(null, "");

            TreeNode scaleElementsNode = new TreeNode();
            scaleElementsNode.Text = "Scale elements";
            scaleElementsNode.Tag = new NodeTag(null, "");

            TreeNode arcNode = new TreeNode();
            arcNode.Text = "Arc";
            // Element samples take their types from the Elements namespace, separate from the
            // same-named instrument samples above.
            arcNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.ArcControl), "The Arc element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.");

            TreeNode circleNode = new TreeNode();
            circleNode.Text = "Circle";
            circleNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.CircleControl), "The Circle element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.");

            TreeNode customLabelsNode = new TreeNode();
            customLabelsNode.Text = "CustomLabels";
            customLabelsNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.CustomLabelsControl), "The CustomLabels element is used to display labels on a scale. This element should be added to the Scale element.");

            TreeNode digitsNode = new TreeNode();
            digitsNode.Text = "Digits";
            digitsNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.DigitsControl), "The Digits element is intended for numbers display.");

            TreeNode ellipseNode = new TreeNode();
            ellipseNode.Text = "Ellipse";
            ellipseNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.EllipseControl), "The Ellipse element can be used as a primitive element for instruments appearance setting as well as an indicator of the slider value.");

            TreeNode frameNode = new TreeNode();
            frameNode.Text = "Frame";
            frameNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.FrameControl), "The Frame element is used to produce the impression of a frame.");

            TreeNode gearNode = new TreeNode();
            gearNode.Text = "Gear";
            gearNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.GearControl), "The Gear element can be used for instruments appearance setting.");

            TreeNode highlightNode = new TreeNode();
            highlightNode.Text = "Highlight";
            highlightNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.HighlightControl), "The Highlight element is used to produce the impression of highlights.");

            TreeNode labelNode = new TreeNode();
            labelNode.Text = "Label";
            labelNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.LabelControl), "The Label element can be used for labels display as well as for current value display.");

            TreeNode linearLevelNode = new TreeNode();
            linearLevelNode.Text = "LinearLevel";
            linearLevelNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.LinearLevelControl), "The LinearLevel element can be used for instrument appearance setting. It can also be used as an indicator of the slider current value. The element should be placed on the slider.");

            TreeNode lineNode = new TreeNode();
            lineNode.Text = "Line";
            lineNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.LineControl), "The Line element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value.");

            TreeNode needleNode = new TreeNode();
            needleNode.Text = "Needle";
            needleNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.NeedleControl), "The Needle element can be used as a primitive element for instrument appearance setting. It can also be used as a pointer of the slider value.");

            TreeNode odometerNode = new TreeNode();
            odometerNode.Text = "Odometer";
            odometerNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.OdometerControl), "The Odometer element is intended for numbers display.");

            TreeNode pictureNode = new TreeNode();
            pictureNode.Text = "Picture";
            pictureNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.PictureControl), "The Picture element displays a picture which can be used as a skin as well as an indicator of the slider current value.");

            TreeNode pictureSetNode = new TreeNode();
            pictureSetNode.Text = "PictureSet";
            pictureSetNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.PictureSetControl), "The PictureSet element is intended for picture display from a set of the loaded pictures.");

            TreeNode pieNode = new TreeNode();
            pieNode.Text = "Pie";
            pieNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.PieControl), "The Pie element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            TreeNode polygonNode = new TreeNode();
            polygonNode.Text = "Polygon";
            polygonNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.PolygonControl), "The Polygon element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            TreeNode rangedLevelNode = new TreeNode();
            rangedLevelNode.Text = "RangedLevel";
            rangedLevelNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.RangedLevelControl), "The RangedLevel can be used for instrument formatting. It also can be used as an indicator of the slider current value.");

            TreeNode rectangleNode = new TreeNode();
            rectangleNode.Text = "Rectangle";
            rectangleNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.RectangleControl), "The Rectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            TreeNode ringSectorNode = new TreeNode();
            ringSectorNode.Text = "RingSector";
            ringSectorNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.RingSectorControl), "The RingSector element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            TreeNode roundedRectangleNode = new TreeNode();
            roundedRectangleNode.Text = "RoundedRectangle";
            roundedRectangleNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.RoundedRectangleControl), "The RoundedRectangle element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            TreeNode scaleLabelsNode = new TreeNode();
            scaleLabelsNode.Text = "ScaleLabels";
            scaleLabelsNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleLabelsControl), "The ScaleLabels element is intended to display values labels on along the scale.");

            TreeNode scaleMarks = new TreeNode();
            scaleMarks.Text = "ScaleMarks";
            scaleMarks.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleMarksControl), "The ScaleMarks element is intended to mark the scale using various elements.");

            TreeNode springNode = new TreeNode();
            springNode.Text = "Spring";
            springNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.SpringControl), "The Spring element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            TreeNode starNode = new TreeNode();
            starNode.Text = "Star";
            starNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.StarControl), "The Star element can be used as a primitive element for instrument appearance setting. It can also be used as an indicator of the slider value.");

            // Has the same Text as the instrument Tank node but a type from the Elements
            // namespace. The handler distinguishes nodes by their tag, never by displayed text, so
            // the duplicate name is harmless.
            TreeNode tankNode1 = new TreeNode();
            tankNode1.Text = "Tank";
            tankNode1.Tag = new NodeTag(typeof(SamplesCenter.Elements.TankControl), "The Tank element is intended to design tanks. The Tank element should be placed on the slider.");

            TreeNode ticksNode = new TreeNode();
            ticksNode.Text = "Ticks";
            ticksNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.TicksControl), "The Ticks element is intended for scale marking.");

            TreeNode circularNotchesNode = new TreeNode();
            circularNotchesNode.Text = "CircularNotches";
            circularNotchesNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.CircularNotchesControl), "The CircularNotches element is intended to produce the impression of notches spaced on a circle.");

            TreeNode linearNotchesNode = new TreeNode();
            linearNotchesNode.Text = "LinearNotches";
            linearNotchesNode.Tag = new NodeTag(typeof(SamplesCenter.Elements.LinearNotchesControl), "The LinearNotches element is used to produce the impression of notches spaced on the straight line.");

            TreeNode scaleTitle = new TreeNode();
            scaleTitle.Text = "ScaleTitle";
            scaleTitle.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleTitleControl), "The ScaleTitle element is intended to design labels on a scale. It differs from the Label element by the following features: it has the Dock property and should be placed on a scale.");

            // Same display text as the first instrument sample but a different control type. The
            // separate variable keeps the two nodes distinct.
            TreeNode sliderNode1 = new TreeNode();
            sliderNode1.Text = "Slider";
            sliderNode1.Tag = new NodeTag(typeof(SamplesCenter.Elements.SliderControl), "The Slider element is a non-visual element that should be placed on a scale; it represents the current value on the scale.");

            TreeNode scale = new TreeNode();
            scale.Text = "Scale";
            scale.Tag = new NodeTag(typeof(SamplesCenter.Elements.ScaleControl), "The Scale element is a non-visual element that represents a scale and should be placed on the trajectory.");

            TreeNode joint = new TreeNode();
            joint.Text = "Joint";
            joint.Tag = new NodeTag(typeof(SamplesCenter.Elements.JointControl), "The Joint element is a non-visual element that represents joint trajectory.");

            TreeNode guide = new TreeNode();
            guide.Text = "Guide";
            guide.Tag = new NodeTag(typeof(SamplesCenter.Elements.GuideControl), "The Guide element is a non-visual element that represents guide trajectory.");

            // Nineteen simple visual elements, listed in this order: mostly alphabetical, with the
            // two notches samples placed last.
            simpleVisualElementsNode.Nodes.AddRange(new TreeNode[] 
                { 
                    arcNode, circleNode, ellipseNode, 
                    frameNode, highlightNode, labelNode,
                    lineNode, needleNode,
                    pictureNode, pictureSetNode, pieNode, polygonNode, rectangleNode, 
                    ringSectorNode, roundedRectangleNode,
                    springNode, starNode, 
                    circularNotchesNode, linearNotchesNode
                });
            simpleVisualElementsNode.Expand();

            // Samples of elements that attach to a scale. The second Tank node belongs here rather
            // than with the instruments.
            scaleElementsNode.Nodes.AddRange(new TreeNode[] 
                { 
                    customLabelsNode, linearLevelNode, rangedLevelNode, scaleLabelsNode, scaleMarks,
                    tankNode1, ticksNode, scaleTitle
                });
            scaleElementsNode.Expand();

            // Three element samples that fall under neither simple shapes nor scale parts.
            specificVisualElementsNode.Nodes.AddRange(new TreeNode[] { digitsNode, gearNode, odometerNode });
            specificVisualElementsNode.Expand();

            // Non-visual elements: slider, scale and the two trajectory kinds.
            nonVisualElementsNode.Nodes.AddRange(new TreeNode[] { sliderNode1, scale, joint, guide });
            nonVisualElementsNode.Expand();

            // Sub-groups are attached only after each has its children, and this order fixes how
            // they appear under Elements.
            elementsNode.Nodes.AddRange(new TreeNode[] { simpleVisualElementsNode, specificVisualElementsNode, scaleElementsNode, nonVisualElementsNode });
            elementsNode.Expand();

            // Functionality node
            TreeNode functionalityNode = new TreeNode();
            // Group for behaviour samples rather than individual parts; it has no control of its
            // own.
            functionalityNode.Text = "Functionality";
            functionalityNode.Tag = new NodeTag(null, "");

            TreeNode dataBindingNode = new TreeNode();
            dataBindingNode.Text = "Data binding";
            dataBindingNode.Tag = new NodeTag(typeof(SamplesCenter.Functionality.DataBindingControl), "This example demonstrates the simplest model of data binding to an instrument.");

            TreeNode interactiveNode = new TreeNode();
            interactiveNode.Text = "Interactive";
            // The displayed name differs from the control type it loads. Only the type decides
            // what is hosted.
            interactiveNode.Tag = new NodeTag(typeof(SamplesCenter.Functionality.GetHitTestControl), "This example demonstrates the ability to get an element under the mouse pointer and to edit its properties.");

            TreeNode expressionsNode = new TreeNode();
            expressionsNode.Text = "Expressions";
            expressionsNode.Tag = new NodeTag(typeof(SamplesCenter.Functionality.ExpressionsSampleControl), "This example demonstrates the capabilities that can be achieved using expressions.");

            functionalityNode.Nodes.AddRange(new TreeNode[] { dataBindingNode, interactiveNode, expressionsNode });
            functionalityNode.Expand();

            // Integration node
            TreeNode integrationNode = new TreeNode();
            integrationNode.Text = "Integration";
            integrationNode.Tag = new NodeTag(null, "");

            // Integration group; each child hosts a control that demonstrates use of the
            // instruments in another environment.
            TreeNode winformsNode = new TreeNode();
            winformsNode.Text = "Windows Forms";
            winformsNode.Tag = new NodeTag(typeof(SamplesCenter.Integration.WindowsFormsSampleControl), "This example demonstrates how to use the Widget control for Windows Forms applications creation.");

            TreeNode webformsNode = new TreeNode();
            webformsNode.Text = "Web Forms";
            webformsNode.Tag = new NodeTag(typeof(SamplesCenter.Integration.WebFormsSampleControl), "This example demonstrates how to use Instrumentation ModelKit for Web Forms applications creation.");

            TreeNode reportSharpShooterNode = new TreeNode();
            reportSharpShooterNode.Text = "Report Sharp-Shooter";
            reportSharpShooterNode.Tag = new NodeTag(typeof(SamplesCenter.Integration.ReportSharpShooterSampleControl), "This example demonstrates how to use Instrumentation ModelKit in Report Sharp-Shooter documents.");

            TreeNode chartModelKitNode = new TreeNode();
            chartModelKitNode.Text = "Chart ModelKit";
            chartModelKitNode.Tag = new NodeTag(typeof(SamplesCenter.Integration.ChartModelKitSampleControl), "This example demonstrates how to use Instrumentation ModelKit with Chart ModelKit.");

            // This is the last group built. Right after this, all four roots are added to the tree
            // view together.
            integrationNode.Nodes.AddRange(new TreeNode[] { winformsNode, webformsNode, reportSharpShooterNode, chartModelKitNode });
            integrationNode.Expand();

            // Root tree
            elementsTreeView.Nodes.AddRange(new TreeNode[] { instrumentsNode, elementsNode, functionalityNode, integrationNode });
        }

        /// <summary>
        /// Called once from the constructor after InitializeComponent, and only fills the tree.
        /// </summary>
        private void Init()
        {
            InitTreeView();
        }
        #endregion

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            // This is the form passed to Application.Run, so closing it also ends the message loop
            // and the application.
            Close();
        }

        /// <summary>
        /// Shows the sample for the selected node: reads its NodeTag, asks it for a control,
        /// updates the description, and replaces hostPanel's single child when the control differs
        /// from the one already shown. Any null along the way (node, tag or control) leaves the
        /// display unchanged.
        /// </summary>
        private void elementsTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                // Tag is untyped, and as yields null for a node whose Tag is missing or not a
                // NodeTag, so such a node is ignored.
                NodeTag tag = e.Node.Tag as NodeTag;
                
                if (tag != null)
                {
                    // When GetControl returns null, as may happen for a group node, both the label
                    // and the hosted sample keep showing the previous selection.
                    Control newControl = tag.GetControl();

                    if (newControl != null)
                    {
                        // The description changes only once a control is available, so text and
                        // hosted control always belong to the same node.
                        descriptionLabel.Text = tag.Description;

                        this.Cursor = Cursors.WaitCursor;

                        this.Cursor = Cursors.Default;

                        // Get Old Control
                        Control oldControl = null;
                        // An empty panel means no sample is shown yet, so oldControl stays null
                        // and nothing is removed.
                        if (hostPanel.Controls.Count != 0)
                        {
                            oldControl = hostPanel.Controls[0];
                        }

                        // Change controls
                        if (oldControl != newControl)
                        {
                            // Removing before adding keeps hostPanel at one child. When the same
                            // instance is selected again, the outer comparison skips both steps
                            // and the control stays in place.
                            if (oldControl != null)
                            {
                                hostPanel.Controls.Remove(oldControl);
                            }

                            if (newControl != null)
                            {
                                // This form does not set Dock or size on the new control; it keeps
                                // whatever layout the control itself defines.
                                hostPanel.Controls.Add(newControl);
                                // The Mono.Runtime type exists only when running on Mono, so link
                                // realignment runs only there and only right after the control is
                                // added.
                                if (Type.GetType("Mono.Runtime") != null)
                                    AlignLinks(newControl);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mono draws the text of a LinkLabel with a centred TextAlign shifted to the right, out of the
        /// label once it is about twice as wide as its text, and a left-aligned text right: each centred
        /// link becomes left-aligned, narrowed to its text around the same centre unless it is docked.
        /// </summary>
        private static void AlignLinks(Control parent)
        {
            // Walks every child of parent, so a link label is found at any nesting depth inside
            // panels or user controls.
            foreach (Control c in parent.Controls)
            {
                LinkLabel link = c as LinkLabel;
                // ContentAlignment holds one flag per position: TopCenter is 2, MiddleCenter 32
                // and BottomCenter 512. Masking with their union is nonzero only for those three
                // centred values.
                if (link != null && (link.TextAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                {
                    // In each row the Left value is half the Center value, so dividing by two
                    // keeps the row and changes only the horizontal part. For example,
                    // MiddleCenter 32 becomes MiddleLeft 16, and BottomCenter 512 becomes
                    // BottomLeft 256.
                    link.TextAlign = (ContentAlignment)((int)link.TextAlign / 2);
                    // Docked labels get their bounds from the parent's layout, so only undocked
                    // ones are resized. For example, Left 10, Width 200 and PreferredWidth 80 give
                    // a new Left of 10 + 120 / 2 = 70 and Width 80, keeping the centre at 110. A
                    // text wider than the label gives a negative difference and widens it evenly
                    // on both sides.
                    if (link.Dock == DockStyle.None)
                        link.SetBounds(link.Left + (link.Width - link.PreferredWidth) / 2, link.Top, link.PreferredWidth, link.Height);
                }
                // Recurses into every control, including the link label just adjusted, so labels
                // nested in containers of any depth are covered.
                AlignLinks(c);
            }
        }

        /// <summary>
        /// Opens the instrument designer as a modal dialog, with extra toolbar entries taken from
        /// the chart library's category types.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The using block disposes the designer form as soon as the modal dialog returns,
            // whichever way it was closed.
            using (DesignerForm form = Instrument.CreateInstrumentDesignerForm())
            {
                // Entries must be added before ShowDialog, since the call blocks until the dialog
                // closes.
                form.ToolBarElements.AddRange(GarteTo.Charts.Chart.GetCategoryTypes());
                form.ShowDialog();
            }
        }


    }    
}
