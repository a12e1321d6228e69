/*
 * Builds a sample page with a property grid and a widget on the left and a second widget on the
 * right. When the control loads, the grid is bound to the element named "ScaleLabels1" in the left
 * widget's instrument. Each property the grid offers passes through a filter that hides six
 * general properties. The right widget is a slider sample whose second label set has limits bound
 * to the slider value plus or minus five.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Interaction;
using GarteTo.Instrumentation.Model.Drawing;

using SamplesCenter.Common;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
	public class ScaleLabelsControl : System.Windows.Forms.UserControl
	{
		#region components

		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;


		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ScaleLabelsControl()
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
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.indicatorWidget1,
																					this.splitter1,
																					this.propertyGrid1});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(544, 752);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\"" +
				" Size=\"1009.375;2290.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Joint\" id=\"3\" Center=\"500;500\" Radius=\"300\" TotalAng" +
				"le=\"323.14\" Name=\"Joint1\" StartAngle=\"108.43\"><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrum" +
				"entation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ScaleLabels\" id=\"7\" TextAngle=\"90\" Distance=\"350\" Name=\"ScaleLabels" +
				"1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"8\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"9\" FamilyName=\"Microsoft Sans S" +
				"erif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"10\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Draw" +
				"ing.SectionsColorizer\" id=\"11\"><ColorSections type=\"GarteTo.Instrumentati" +
				"on.Model.Drawing.ColorSectionCollection\" id=\"12\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Drawing.ColorSection\" id=\"13\" Portion=\"0.66105769230769229\" Co" +
				"lor=\"Green\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSecti" +
				"on\" id=\"14\" Portion=\"0.35817307692307693\" Color=\"Black\" /></ColorSections></Col" +
				"orizer></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"15\" /></Item></Elements><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Pie\" id=\"17\" Size=\"600;600\" Center=" +
				"\"500;500\" StartAngle=\"108.43\" SweepAngle=\"323.14\" Name=\"Pie1\"><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.ConicalFill\" id=\"18\" Angle=\"0\" TotalAngle=\"360\" Cen" +
				"terColor=\"Transparent\"><Colors type=\"GarteTo.Framework.Drawing.GradientCol" +
				"orCollection\" id=\"19\"><Item type=\"GarteTo.Framework.Drawing.GradientColor" +
				"\" id=\"20\" Portion=\"0\" Color=\"Gray\" /></Colors></Fill><Expressions type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></El" +
				"ements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\"" +
				" id=\"22\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"23\" /><Styles type=\"GarteTo.Instrumentation.Styles.Styl" +
				"eCollection\" id=\"24\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(323, 733);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(326, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 733);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(329, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 733);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(544, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(4, 752);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.indicatorWidget2});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(548, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(352, 752);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 10;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\"" +
				" Size=\"1081.25;2290.625\" GridStep=\"50\" Name=\"Instrument\"><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"250;1250\" EndPoint=\"250;15" +
				"0\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" N" +
				"ame=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value" +
				"=\"30\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabel" +
				"s\" id=\"9\" Smooth=\"false\" Distance=\"0\" Name=\"ScaleLabels1\" OddLabelsDistance=" +
				"\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureS" +
				"ettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"12\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" i" +
				"d=\"13\" Smooth=\"false\" Distance=\"0\" MinLimit=\"25\" Name=\"ScaleLabels2\" MaxLimit" +
				"=\"35\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForm" +
				"at\" id=\"14\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"15\" Size=\"16\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"1" +
				"6\" Color=\"Control\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBinding\" id=\"18\" Expression=\"Slider1.Value + 5\" PropertyName=\"MaxLimi" +
				"t\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" E" +
				"xpression=\"Slider1.Value - 5\" PropertyName=\"MinLimit\" /></Expressions><Colorizer t" +
				"ype=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"20\" Co" +
				"lor=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Ite" +
				"m></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"23\" /></Item></Elements><Parameters type=\"GarteTo.Instru" +
				"mentation.Model.ParameterCollection\" id=\"24\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"25\" /><Styles type=\"Perpet" +
				"uumSoft.Instrumentation.Styles.StyleCollection\" id=\"26\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(346, 733);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 30;
			// 
			// ScaleLabelsControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter2,
																		  this.groupBox1});
			this.Name = "ScaleLabelsControl";
			this.Size = new System.Drawing.Size(900, 752);
			this.Load += new System.EventHandler(this.ScaleLabelsControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ScaleLabelsControl_Load(object sender, System.EventArgs e)
		{
			// The lookup relies on the name given in the instrument that InitializeComponent loads
			// into indicatorWidget1.
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName( "ScaleLabels1" );
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property is shown only if its name matches none of these six; every other name
			// stays visible.
			e.Include = ( e.PropertyDescriptor.Name != "Name" &&
						  e.PropertyDescriptor.Name != "Visible" &&
						  e.PropertyDescriptor.Name != "Style" &&
						  e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
						  e.PropertyDescriptor.Name != "RecalculateAll" &&
						  e.PropertyDescriptor.Name != "Active" );
		}		
	}
}
