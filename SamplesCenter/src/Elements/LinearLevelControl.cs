/*
 * Shows an editable linear level element next to a finished sample instrument. On Load, the
 * property grid is pointed at the LinearLevel1 element of indicatorWidget1, which
 * InitializeComponent builds from its XML stream. The grid's FilterProperty handler then decides,
 * one property at a time, what the grid lists. The layout depends on docking: groupBox1 docks
 * left, splitter2 follows it, and groupBox2 fills the remaining width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Sample page for the linear level element.
	/// </summary>
	public class LinearLevelControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Shows a separate, fully styled instrument. InitializeComponent gives it the range 0 to
		/// 100, a starting Value of about 64.57 and the slider named "Slider1".
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LinearLevelControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only when disposing is true, which is the explicit
			// Dispose path. The base class is disposed in both cases.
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
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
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
			this.groupBox1.Size = new System.Drawing.Size(408, 596);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size" +
				"=\"584.375;1803.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo." +
				"Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"150;900\" EndPoint=\"150;150\" Name=" +
				"\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
				" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Sca" +
				"le1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"" +
				"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Name=\"Slider1\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"9\" /></Item><Item type=\"GarteTo.Instrumentation.Model.LinearLevel\"" +
				" id=\"10\" Distance=\"0\" Name=\"LinearLevel1\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"11\" /><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\" /><Colors type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"13\" /></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"14\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"15\" /></Item></Elements><Parameters " +
				"type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"16\" /><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"17\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"18" +
				"\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(187, 577);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(190, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 577);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(193, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 577);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(408, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 596);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.widget5);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(411, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(277, 596);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget5.Increment = 1;
			this.widget5.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Measu" +
				"reUnit=\"Pixel\" Size=\"846.875;1803.125\" GridStep=\"50\" Name=\"Instrument\"><Elements" +
				" type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"400;1756.25\" Marg" +
				"ins=\"46.875; 46.875; 0; 46.875\" GuideDirection=\"BottomToTop\" EndPoint=\"400;46.875" +
				"\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
				"tion\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=" +
				"\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
				"id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" Padding=\"15.62" +
				"5\" Length=\"18.75\" Smooth=\"false\" Style=\"Default\" Dock=\"Inside\" Distance=\"-73.4375" +
				"\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\"" +
				" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Pa" +
				"dding=\"18.75\" Dock=\"Inside\" Divisions=\"5\" Distance=\"-152.9375\" Name=\"ScaleLabels2" +
				"\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" " +
				"id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"12\" Underline=\"Off\" Size=\"15.75\" B" +
				"old=\"On\" FamilyName=\"Arial\" Italic=\"Off\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.Slider\" id=\"14\" Value=\"64.566929133858267\" Name=" +
				"\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
				"id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.LinearLevel\" id=\"16\" Widt" +
				"h=\"78.125\" EndColor=\"Gold\" Dock=\"Center\" Distance=\"0\" Effect3D=\"Lowered\" Name=\"Line" +
				"arLevel1\" StartColor=\"DarkBlue\"><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"17\" /><Colors type=\"GarteTo.Instrume" +
				"ntation.Model.Drawing.ColorSectionCollection\" id=\"18\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Drawing.ColorSection\" id=\"19\" Portion=\"0.6\" Color=\"Goldenrod" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"20\"" +
				" Portion=\"0.4\" Color=\"DarkBlue\" /></Colors></Item><Item type=\"GarteTo.Instru" +
				"mentation.Model.LinearLevel\" id=\"21\" Width=\"78.125\" EndColor=\"Yellow\" Value=\"64.56" +
				"69291338583\" Dock=\"Center\" Distance=\"0\" Name=\"LinearLevel2\" StartColor=\"Blue\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"22\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"23\" " +
				"Expression=\"Value\" PropertyName=\"Value\" /></Expressions><Colors type=\"GarteTo" +
				".Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"24\"><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"25\" Portion=\"0.4\" Color=\"B" +
				"lue\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"2" +
				"6\" Portion=\"0.6\" Color=\"Yellow\" /></Colors></Item></Elements><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"28\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Draw" +
				"ing.SectionsColorizer\" id=\"29\"><ColorSections type=\"GarteTo.Instrumentation" +
				".Model.Drawing.ColorSectionCollection\" id=\"30\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Drawing.ColorSection\" id=\"31\" Portion=\"1\" Color=\"Yellow\" /><Item type" +
				"=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"32\" Portion=\"0.7" +
				"9326923076923062\" Color=\"Maroon\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".Drawing.ColorSection\" id=\"33\" Portion=\"0.49519230769230771\" Color=\"Black\" /></Co" +
				"lorSections></Colorizer></Item></Elements><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"34\" /></Item></Elements><Paramet" +
				"ers type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"35\" /><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"36\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"37" +
				"\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"38\" Name=\"SliderNorma" +
				"l\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill" +
				"\" id=\"40\" EndColor=\"LightGray\" Delta=\"0.5\" StartColor=\"Gray\" Angle=\"200\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"41\" Name=\"SliderPress" +
				"ed\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"42\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFil" +
				"l\" id=\"43\" EndColor=\"LightGray\" Delta=\"0.5\" StartColor=\"Gray\" Angle=\"20\" /></Ite" +
				"m></Styles></root>";
			this.widget5.Location = new System.Drawing.Point(3, 16);
			this.widget5.Maximum = ((double)(100));
			this.widget5.Minimum = ((double)(0));
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(271, 577);
			this.widget5.SliderName = "Slider1";
			this.widget5.TabIndex = 11;
			this.widget5.Value = 64.56692913385827;
			// 
			// LinearLevelControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "LinearLevelControl";
			this.Size = new System.Drawing.Size(688, 596);
			this.Load += new System.EventHandler(this.LinearLevelControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void LinearLevelControl_Load(object sender, System.EventArgs e)
		{
			// Runs after InitializeComponent has loaded the instrument stream. The grid edits the
			// LinearLevel1 element inside indicatorWidget1, the widget beside it, so widget5 in
			// the Sample box never changes.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("LinearLevel1");

		}


		#region PropertyGrid Settings

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Only the six names listed here are hidden from the grid. The string comparison is
			// exact and case-sensitive, so a property whose name differs only in case is still
			// shown.
			e.Include = e.PropertyDescriptor.Name != "Name" && 
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
		#endregion
	}
}
