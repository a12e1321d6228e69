/*
 * A user control that puts a spring element's properties beside a sample instrument. When the
 * control loads, the left widget's element named "Spring1" becomes the grid's selected object, so
 * editing in the grid changes that element. The grid's filter handler hides a fixed set of
 * properties. The left group box holds the widget, a splitter and the grid, and the right group
 * box shows the sample.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;
namespace SamplesCenter.Elements
{
	public class SpringControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private IndicatorWidget indicatorWidget2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SpringControl()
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
			this.groupBox1.Size = new System.Drawing.Size(488, 660);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Si" +
				"ze=\"831.25;2003.125\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Spring\" id=\"3\" StartPoint=\"200;800\" EndPoint=\"700;200\" Name=\"" +
				"Spring1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"4\" Width" +
				"=\"5\" Color=\"Blue\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBindingCollection\" id=\"5\" /></Item></Elements><Parameters type=\"GarteTo." +
				"Instrumentation.Model.ParameterCollection\" id=\"6\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\" /><Styles type=\"Per" +
				"petuumSoft.Instrumentation.Styles.StyleCollection\" id=\"8\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(266, 641);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(269, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 641);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(273, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 641);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(488, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 660);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(491, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(309, 660);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Meas" +
				"ureUnit=\"Pixel\" Size=\"946.875;2003.125\" GridStep=\"50\" Name=\"Instrument\"><Elements" +
				" type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Rectangle\" id=\"3\" Center=\"350;50\" Size=\"562" +
				".5;100\" Style=\"Default\" Name=\"Rectangle1\"><Fill type=\"GarteTo.Framework.Dr" +
				"awing.HatchFill\" id=\"4\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"5\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Guide\" id=\"6\" StartPoint=\"200;250\" EndPoint=\"200;700\" Name=\"Guide1\"><El" +
				"ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"7\"><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Scale\" id=\"8\" Minimum=\"50\" Name=\"Scale1\"" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"10\" Style=\"Default\" Distan" +
				"ce=\"-96.9773589211205\" Name=\"Ticks2\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"11\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.Ticks\" id=\"12\" Style=\"Default\" Distance=\"-278.24699359546" +
				"196\" Name=\"Ticks3\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressi" +
				"onBindingCollection\" id=\"13\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.NumericLabels\" id=\"14\" Divisions=\"5\" Distance=\"150.85091978506463\" Name=\"Nume" +
				"ricLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"15\" UseCultureSettings=\"true\" UseGroupSeparator=" +
				"\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"16\" Famil" +
				"yName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"17\" /></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Ticks\" id=\"18\" Style=\"Default\" Distance=\"98.0837620959199\" Name=\"Tick" +
				"s1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"19\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"20" +
				"\" Value=\"100\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"21\"><Item type=\"GarteTo.Instrumentation.Model.Spring\" i" +
				"d=\"22\" StartPoint=\"200;100\" Amplitude=\"18.180881122459624\" Style=\"Default\" EndPoin" +
				"t=\"200.00000000000003;700\" Name=\"Spring1\" CoilsCount=\"20\"><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"24\" Expression=\"r(0px)\" Pr" +
				"opertyName=\"EndPoint\" /></Expressions></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Circle\" id=\"25\" Center=\"196.87500000000003;700\" Radius=\"47.222222222222221" +
				"\" Style=\"Default\" Name=\"Circle1\"><Fill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"26\" Color=\"Red\" /><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBinding\" id=\"28\" Expression=\"r(1px)\" PropertyName=\"Center\" /></Expressi" +
				"ons></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"29\" StartPoin" +
				"t=\"150.00000000000003;700\" StartWidth=\"31.25\" EndPoint=\"128.12500000000003;700\" EndW" +
				"idth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"30\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"32\" Expression=\"r(16px)\" PropertyName=\"StartPoint\" /><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expression=\"r(23px)\" Proper" +
				"tyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation.Mo" +
				"del.NeedlePointCollection\" id=\"34\" /></Item></Elements><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Slider\" id=\"36\" Value=\"70.833333333333343\" Name=\"Sl" +
				"ider2\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"37" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Spring\" id=\"38\" StartPoint=\"389.31" +
				"620826647276;98.409107493559048\" Amplitude=\"18.180881122459624\" Style=\"Default\" EndPoi" +
				"nt=\"386.15625;437.50000000000011\" Name=\"Spring2\" CoilsCount=\"20\"><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\"><Item type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"40\" Expression=\"r(-59.57" +
				"px)\" PropertyName=\"EndPoint\" /></Expressions></Item><Item type=\"GarteTo.Instrum" +
				"entation.Model.Circle\" id=\"41\" Center=\"383.03125;437.50000000000011\" Radius=\"58.6805" +
				"55555555557\" Style=\"Default\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Dra" +
				"wing.SolidFill\" id=\"42\" Color=\"Chartreuse\" /><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"43\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBinding\" id=\"44\" Expression=\"r(-58.57px)\" PropertyName=" +
				"\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needl" +
				"e\" id=\"45\" StartPoint=\"323.65625;437.50000000000011\" StartWidth=\"31.25\" EndPoint=\"3" +
				"00;437.50000000000011\" EndWidth=\"0\" Name=\"Needle2\"><Fill type=\"GarteTo.Framewo" +
				"rk.Drawing.SolidFill\" id=\"46\" Color=\"Black\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"47\"><Item type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBinding\" id=\"48\" Expression=\"r(-39.57px)\" PropertyName=" +
				"\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"49\" Expression=\"r(-32px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type" +
				"=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"50\" /></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"51\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=" +
				"\"52\" Value=\"100\" Name=\"Slider3\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"53\"><Item type=\"GarteTo.Instrumentation.Model.Spring\"" +
				" id=\"54\" StartPoint=\"573.85973901362274;99.999999999999986\" Amplitude=\"18.180881122" +
				"459624\" Style=\"Default\" EndPoint=\"572.28125;700\" Name=\"Spring3\" CoilsCount=\"20\"><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"55\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"56\"" +
				" Expression=\"r(-119.13px)\" PropertyName=\"EndPoint\" /></Expressions></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.Circle\" id=\"57\" Center=\"569.15625;700\" Radius" +
				"=\"46.875\" Style=\"Default\" Name=\"Circle3\"><Fill type=\"GarteTo.Framework.Drawi" +
				"ng.SolidFill\" id=\"58\" Color=\"Yellow\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"59\"><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBinding\" id=\"60\" Expression=\"r(-118.13px)\" PropertyName=\"Center" +
				"\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"6" +
				"1\" StartPoint=\"525.65625;700\" StartWidth=\"31.25\" EndPoint=\"497.71875;700\" EndWidth=" +
				"\"0\" Name=\"Needle3\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"62\" C" +
				"olor=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"63\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"g\" id=\"64\" Expression=\"r(-95.27px)\" PropertyName=\"EndPoint\" /><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBinding\" id=\"65\" Expression=\"r(-104.21px)\" Prop" +
				"ertyName=\"StartPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Instrumentation" +
				".Model.NeedlePointCollection\" id=\"66\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"68\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"69\" /></Item></Elements><Parameters type=\"GarteTo.Inst" +
				"rumentation.Model.ParameterCollection\" id=\"70\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"71\" /><Styles type=\"GarteTo.I" +
				"nstrumentation.Styles.StyleCollection\" id=\"72\"><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"73\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"74\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"75\" FamilyName=\"Microsoft Sans Serif\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(303, 641);
			this.indicatorWidget2.TabIndex = 0;
			// 
			// SpringControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "SpringControl";
			this.Size = new System.Drawing.Size(800, 660);
			this.Load += new System.EventHandler(this.SpringControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void SpringControl_Load(object sender, System.EventArgs e)
		{
			// The name must match the Name attribute in indicatorWidget1's InstrumentationStream.
			// The sample widget also has a "Spring1", but it is never selected.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Spring1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Include is false for these six property names only, so every other property stays in
			// the grid.
			e.Include = e.PropertyDescriptor.Name!="Name"
			            &&e.PropertyDescriptor.Name!="Visible"
			            &&e.PropertyDescriptor.Name!="Style"
			            &&e.PropertyDescriptor.Name!="BreakEventsBubbling"
			            &&e.PropertyDescriptor.Name!="RecalculateAll"
			            &&e.PropertyDescriptor.Name!="Active";
		}
	}
}
