/*
 * A user control that pairs a line element with a sample gauge. The left group box holds a
 * property grid and a widget with one line; the right group box shows a gauge. When the control
 * loads, the grid is bound to that line, so edits in the grid apply to the drawn line. The filter
 * handler decides which properties the grid lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
	public class LineControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
        private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null; 

		public LineControl()
		{
			// Required because of ".NET Windows Forms Designer".
			InitializeComponent();
		}

		// Releases resources used by the Control.
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal, while the base
			// cleanup runs in both cases.
			if( disposing )
				if (components != null) 
					components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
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
            this.groupBox1.Size = new System.Drawing.Size(456, 656);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" " +
                "Size=\"734.375;1990.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo." +
                "Instrumentation.Model.Line\" id=\"3\" StartPoint=\"100;100\" EndPoint=\"400;850\" Name" +
                "=\"Line1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
                "gCollection\" id=\"4\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"" +
                " id=\"5\" Width=\"5\" Color=\"DodgerBlue\" /></Item></Elements><Parameters type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ParameterCollection\" id=\"6\" /><Expressions type=\"" +
                "GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" /><Styles" +
                " type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"8\" /></root>";
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(235, 637);
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(238, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 637);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.CommandsVisibleIfAvailable = true;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LargeButtons = false;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid1.Location = new System.Drawing.Point(241, 16);
            this.propertyGrid1.Name = "propertyGrid1";

            this.propertyGrid1.Size = new System.Drawing.Size(212, 637);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.Text = "propertyGrid1";
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(456, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 656);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.Location = new System.Drawing.Point(459, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(389, 656);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1;
            this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
                "Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" " +
                "Size=\"1196.875;1990.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpet" +
                "uumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo" +
                ".Instrumentation.Model.Joint\" id=\"3\" Center=\"300;300\" Radius=\"240.6331797885498\"" +
                " Name=\"Joint1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name" +
                "=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
                " id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"44" +
                ".010286753280987\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Mo" +
                "del.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Cir" +
                "cle\" id=\"9\" Center=\"300;300\" Radius=\"290.6586002082168\" Style=\"BackCircleA\" Name" +
                "=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionB" +
                "inding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item>" +
                "<Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"12\" Center=\"300;300\" " +
                "Radius=\"228.19925600168779\" Style=\"BackCircle\" Name=\"Circle3\"><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\"><Item " +
                "type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"14\" Expression=\"" +
                "Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Ins" +
                "trumentation.Model.Circle\" id=\"15\" Center=\"300;300\" Radius=\"46.97905118241534\" S" +
                "tyle=\"NeedleCircle1\" Name=\"Circle2\"><Expressions type=\"GarteTo.Instrumentat" +
                "ion.Model.ExpressionBindingCollection\" id=\"16\"><Item type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBinding\" id=\"17\" Expression=\"Center\" PropertyName=\"Center" +
                "\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=" +
                "\"18\" Style=\"Default\" Distance=\"200\" Name=\"Ticks1\"><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"20\" Distance=\"262.5\" Nam" +
                "e=\"NumericLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"" +
                "GarteTo.Framework.Text.TextFormat\" id=\"21\" UseCultureSettings=\"true\" UseGro" +
                "upSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
                "d=\"22\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item><Item type" +
                "=\"GarteTo.Instrumentation.Model.Line\" id=\"24\" StartPoint=\"300;300\" EndPoint" +
                "=\"223.03771861147314;62.699632385375963\" Name=\"Line1\"><Expressions type=\"Perpetuu" +
                "mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"25\"><Item type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"26\" Expression=\"r(0px)\" Prop" +
                "ertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expression" +
                "Binding\" id=\"27\" Expression=\"r(79.83px)\" PropertyName=\"EndPoint\" /></Expressions>" +
                "<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"28\" Width=\"5\" Col" +
                "or=\"LawnGreen\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
                "\"29\" Center=\"300;300\" Radius=\"37.641753178710132\" Style=\"NeedleCircle\" Name=\"Circ" +
                "le4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
                "ction\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
                " id=\"31\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item t" +
                "ype=\"GarteTo.Instrumentation.Model.Label\" id=\"32\" Size=\"259.375;84.375\" Cen" +
                "ter=\"300;450\" Text=\"Meter\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawi" +
                "ng.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetu" +
                "umSoft.Framework.Drawing.SolidFill\" id=\"34\" Color=\"Black\" /><Expressions type=\"Per" +
                "petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item></El" +
                "ements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
                "ction\" id=\"36\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation" +
                ".Model.ExpressionBindingCollection\" id=\"37\" /><Colorizer type=\"GarteTo.Instru" +
                "mentation.Model.Drawing.SectionsColorizer\" id=\"38\"><ColorSections type=\"PerpetuumS" +
                "oft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"39\"><Item type=\"Perp" +
                "etuumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"40\" Portion=\"1\" Color=\"R" +
                "ed\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"41" +
                "\" Portion=\"0.68269230769230771\" Color=\"Yellow\" /><Item type=\"GarteTo.Instru" +
                "mentation.Model.Drawing.ColorSection\" id=\"42\" Portion=\"0.40865384615384615\" Color=" +
                "\"Black\" /></ColorSections></Colorizer></Item></Elements><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"43\" /></Item></Elements>" +
                "<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"44\" " +
                "/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
                "\" id=\"45\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=" +
                "\"46\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"47\" Name=\"Defaul" +
                "t\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"48\" Width=\"1\" " +
                "/><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"49\" FamilyName=\"" +
                "Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"5" +
                "0\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"51\" Name=\"" +
                "BackCircleA\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"52\" Fa" +
                "milyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Linea" +
                "rGradientFill\" id=\"53\" EndColor=\"LightGray\" Angle=\"45\" StartColor=\"DimGray\" /></It" +
                "em><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"54\" Name=\"BackCircle" +
                "\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"55\" FamilyName=\"M" +
                "icrosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"56\"" +
                " Color=\"DimGray\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id" +
                "=\"57\" Name=\"Needle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
                "=\"58\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawi" +
                "ng.SolidFill\" id=\"59\" Color=\"Black\" /></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Styles.Style\" id=\"60\" Name=\"NeedleCircle\"><Font type=\"GarteTo.Framework.D" +
                "rawing.FontDescriptor\" id=\"61\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perp" +
                "etuumSoft.Framework.Drawing.SphericalFill\" id=\"62\" EndColor=\"DarkGray\" Delta=\"0.4\"" +
                " Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"63" +
                "\" Name=\"NeedleCircle1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
                "id=\"64\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Dra" +
                "wing.SolidFill\" id=\"65\" Color=\"Gray\" /></Item></Styles></root>";
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 100;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(383, 637);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 44.010286753280987;
            // 
            // LineControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Name = "LineControl";
            this.Size = new System.Drawing.Size(848, 656);
            this.Load += new System.EventHandler(this.LineControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
        

        private void LineControl_Load(object sender, EventArgs e)
        {
            // This runs after InitializeComponent has loaded the instrument description, which
            // declares an element named "Line1".
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Line1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // The grid raises this once per property. Include is false for any of the six listed
            // names, so "Visible" is hidden while "StartPoint" stays editable.
            e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" && 
                e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" && 
                e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
        }
	}
}
