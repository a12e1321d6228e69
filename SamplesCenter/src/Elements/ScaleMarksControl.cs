/*
 * Shows two indicator widgets side by side. Once the control has loaded, the element named
 * ScaleMarks1 from the left widget's instrument goes into a property grid, and the grid's filter
 * event hides a fixed set of properties.
 */
namespace SamplesCenter.Elements
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using GarteTo.Instrumentation.Model;
	using GarteTo.Instrumentation.Windows.Forms;

	public class ScaleMarksControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

		private System.ComponentModel.Container components = null;

		public ScaleMarksControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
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
			this.groupBox1.Size = new System.Drawing.Size(380, 400);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Inst" +
				"rumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"684.375;" +
				"1190.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo.Instrumenta" +
				"tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model" +
				".Joint\" id=\"3\" Center=\"350;350\" Radius=\"200\" TotalAngle=\"316.4\" Name=\"Joint1\" StartAn" +
				"gle=\"111.8\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" i" +
				"d=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ScaleMarks\" id=\"7\" MarksAngle=\"45\" SubMarksSize=" +
				"\"15.625;15.625\" Distance=\"250\" MarksSize=\"31.25;31.25\" Name=\"ScaleMarks1\"><Shape typ" +
				"e=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"8\" /><Fill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"9\" Color=\"Teal\" /><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"10\" /></Item></Elements><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\" /" +
				"></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"12\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Pi" +
				"e\" id=\"13\" Size=\"400;400\" Center=\"350;350\" StartAngle=\"111.8\" SweepAngle=\"316.4\" Na" +
				"me=\"Pie1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"14\" Color=\"Control" +
				"Dark\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"15\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mod" +
				"el.ParameterCollection\" id=\"16\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"17\" /><Styles type=\"GarteTo.Instrumentation" +
				".Styles.StyleCollection\" id=\"18\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(219, 381);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(222, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 381);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(225, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(152, 381);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(380, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 400);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(383, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(257, 400);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Inst" +
				"rumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"784.375;" +
				"1190.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"GarteTo.Instrumenta" +
				"tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model" +
				".Joint\" id=\"3\" Center=\"400;400\" Radius=\"282.842712474619\" Name=\"Joint1\"><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo." +
				"Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Slider\" id=\"7\" Value=\"60.609148858891061\" Name=\"Slider1\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.In" +
				"strumentation.Model.Circle\" id=\"9\" Center=\"400;400\" Radius=\"335.41019662496848\" Name=\"C" +
				"ircle1\" Active=\"false\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
				"\"10\" EndColor=\"Gainsboro\" Delta=\"0.8\" StartColor=\"SteelBlue\" Angle=\"225\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Cen" +
				"ter\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ScaleMarks\" id=\"13\" SubMarksSize=\"31.25;31.25\" Divisions=\"5\" Distance=\"300" +
				"\" MarksSize=\"46.875;46.875\" Name=\"ScaleMarks1\" SubDivisions=\"2\"><Shape type=\"Perpetuum" +
				"Soft.Framework.Drawing.StarShape\" id=\"14\" /><Fill type=\"GarteTo.Framework.Drawin" +
				"g.SolidFill\" id=\"15\" Color=\"Cornsilk\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"16\" /></Item><Item type=\"GarteTo.Instru" +
				"mentation.Model.ScaleMarks\" id=\"17\" SubMarksSize=\"31.25;31.25\" Divisions=\"5\" Distance=" +
				"\"250\" MarksSize=\"46.875;46.875\" Name=\"ScaleMarks2\" SubDivisions=\"2\"><Shape type=\"Perp" +
				"etuumSoft.Framework.Drawing.ArrowShape\" id=\"18\" Direction=\"Down\" /><Fill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SolidFill\" id=\"19\" Color=\"Gold\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Needle\" id=\"21\" StartPoint=\"358.79977642358256;466" +
				".37813798422803\" StartWidth=\"25\" EndPoint=\"553.1329909888284;153.28573674022132\"" +
				" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
				"=\"22\" Color=\"OrangeRed\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBinding\" id=\"24\" Expression=\"r(-25px)\" PropertyName=\"StartPoint\" /><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"25\" Expression=\"r(92.92px)\" Pro" +
				"pertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation." +
				"Model.NeedlePointCollection\" id=\"26\" /></Item></Elements><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item></Elements><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"29\" /></Item></Elements><Parameters type=\"GarteTo.Instrum" +
				"entation.Model.ParameterCollection\" id=\"30\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"31\" /><Styles type=\"GarteTo.Inst" +
				"rumentation.Styles.StyleCollection\" id=\"32\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(251, 381);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 60.609148858891061;
			// 
			// ScaleMarksControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "ScaleMarksControl";
			this.Size = new System.Drawing.Size(640, 400);
			this.Load += new System.EventHandler(this.ScaleMarksControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void ScaleMarksControl_Load(object sender, System.EventArgs e)
		{
			// This runs on Load, not in the constructor. It looks the element up in the left
			// widget's instrument, so the grid edits the marks drawn beside it rather than those
			// in the Sample box.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("ScaleMarks1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
		
			// A property is kept unless its name is one of these six; Visible, for example, sets
			// Include to false.
			e.Include =	 e.PropertyDescriptor.Name != "Name"
							&& e.PropertyDescriptor.Name != "Visible"
							&& e.PropertyDescriptor.Name != "Style"
							&& e.PropertyDescriptor.Name != "BreakEventsBubbling"
							&& e.PropertyDescriptor.Name != "RecalculateAll"
							&& e.PropertyDescriptor.Name != "Active";
		}
	}
}
