/*
 * Shows a property editor next to a live sample for one drawing element. The left group box holds
 * indicatorWidget1, loaded from an embedded instrument definition, beside a filtered property
 * grid. The right group box holds indicatorWidget2, a separate sample whose slider runs from 0 to
 * 2. On Load the grid is bound to LinearNotches1 inside indicatorWidget1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework;
using GarteTo.Framework.Drawing;

using System.Drawing.Imaging;
using GarteTo.Instrumentation.Printing;
using GarteTo.Instrumentation.Controls;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Arcs;
using GarteTo.Instrumentation.NonVisual;
using GarteTo.Instrumentation.Expressions;

namespace SamplesCenter.Elements
{
	public class LinearNotchesControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public LinearNotchesControl()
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
			// Only the explicit dispose path releases components; the field is never assigned, so
			// the base call releases the child controls.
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
			this.groupBox1.Size = new System.Drawing.Size(460, 636);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?><root type=""GarteTo.Instrumentation.Model.Instrument"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""746.875;1928.125"" GridStep=""50"" Name=""Instrument""><Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2""><Item type=""GarteTo.Instrumentation.Model.Rectangle"" id=""3"" Center=""300;400"" Size=""318.75;400"" Name=""Rectangle1""><Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""4"" Color=""DimGray"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""5"" /><Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""6"" Width=""1"" /></Item><Item type=""GarteTo.Instrumentation.Model.LinearNotches"" id=""7"" LightColor=""ControlLightLight"" StartPoint=""300;250"" DarkColor=""ControlDark"" Count=""15"" EndPoint=""300;550"" Width=""300"" Name=""LinearNotches1""><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" /></Item></Elements><Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""9"" /><Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""10"" /><Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""11"" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(239, 617);
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(242, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 617);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(245, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 617);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(460, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 636);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(463, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(269, 636);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.In" +
				"strumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUni" +
				"t=\"Pixel\" Size=\"821.875;1928.125\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"fals" +
				"e\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"162.5;40" +
				"9.375\" EndPoint=\"162.5;96.875\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrume" +
				"ntation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.Scale\" id=\"5\" Maximum=\"2\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrume" +
				"ntation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.Slider\" id=\"7\" Step=\"2\" Value=\"2\" MaxLimit=\"2\" Name=\"Slider1\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.RoundedRectangle\" id=\"9\" Size=\"200;400\" Center=\"162.49" +
				"999999999997;253.125\" Radius=\"62.5\" Style=\"nothot\" Name=\"RoundedRectangle2\" Active=" +
				"\"false\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"10\" EndColor" +
				"=\"Silver\" Delta=\"0.8\" StartColor=\"DimGray\" Angle=\"240\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"r(1, 0)\" Property" +
				"Name=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Round" +
				"edRectangle\" id=\"13\" Size=\"171.875;171.875\" Center=\"162.49999999999994;182.8125\" Styl" +
				"e=\"nothot\" Name=\"RoundedRectangle1\"><Fill type=\"GarteTo.Framework.Drawing.Sphe" +
				"ricalFill\" id=\"14\" EndColor=\"Silver\" Delta=\"0.5\" StartColor=\"DimGray\" Angle=\"60\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"15\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expr" +
				"ession=\"r(0) + [0, (Value - 1) * RoundedRectangle1.Size.Y / 2]\" PropertyName=\"Cente" +
				"r\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expre" +
				"ssion=\"if (hot, &quot;hot&quot;, &quot;nothot&quot;)\" PropertyName=\"Style\" /></Expressions></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.LinearNotches\" id=\"18\" LightCol" +
				"or=\"ControlLightLight\" StartPoint=\"162.49999999999994;159.375\" DarkColor=\"ControlDa" +
				"rk\" Count=\"7\" Smooth=\"false\" EndPoint=\"162.49999999999994;240.625\" Width=\"115.62" +
				"5\" Name=\"LinearNotches1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"19\"><Item type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBinding\" id=\"20\" Expression=\"r(0) + [0px, if(Value = 0, -36px, 20px)]\" Proper" +
				"tyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ng\" id=\"21\" Expression=\"r(0) + [0px, if(Value = 0, -10px, 46px)]\" PropertyName=\"EndPo" +
				"int\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRe" +
				"ctangle\" id=\"22\" Size=\"71.875;25\" Center=\"162.49999999999994;128.125\" Style=\"on\" Nam" +
				"e=\"RoundedRectangle3\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"24\" Expression=\"if (Value=0, &quot;off&quot;, &quot;on&quot;)\" PropertyName=\"Style" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"25\" Express" +
				"ion=\"if(Value = 0,  r(1, 0) + [0, 5px], r(2, 0) + [0, 10px])\" PropertyName=\"Center\" /><" +
				"/Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"26\" /></Item></Elements><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item></Elements><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28" +
				"\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCo" +
				"llection\" id=\"29\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"30\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleC" +
				"ollection\" id=\"31\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"32\" Nam" +
				"e=\"on\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"34\" Color=\"Lime\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"" +
				"35\" Name=\"off\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"36\" Fa" +
				"milyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
				"\" id=\"37\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style" +
				"\" id=\"38\" Name=\"hot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
				"\"39\" Width=\"1\" Color=\"Gray\" /><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
				"ptor\" id=\"40\" FamilyName=\"Microsoft Sans Serif\" /></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Styles.Style\" id=\"41\" Name=\"nothot\"><Font type=\"GarteTo.Framewor" +
				"k.Drawing.FontDescriptor\" id=\"42\" FamilyName=\"Microsoft Sans Serif\" /></Item></Styles>" +
				"</root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 2;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(263, 617);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 2;
			// 
			// LinearNotchesControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "LinearNotchesControl";
			this.Size = new System.Drawing.Size(732, 636);
			this.Load += new System.EventHandler(this.LinearNotchesControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void LinearNotchesControl_Load(object sender, System.EventArgs e)
		{
			// The name must match the Name attribute in indicatorWidget1's stream, which
			// InitializeComponent has already loaded.
			this.propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("LinearNotches1");
		}

		/// <summary>
		/// A property appears only if its name is none of the six listed; Count passes both checks,
		/// while Active passes the first and fails the second.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			e.Include = 
			(e.PropertyDescriptor.Name != "Name") &&
			(e.PropertyDescriptor.Name != "Visible") &&
			(e.PropertyDescriptor.Name != "Style");
			e.Include = e.Include &&
			(e.PropertyDescriptor.Name != "BreakEventsBubbling") &&
			(e.PropertyDescriptor.Name != "RecalculateAll") &&
			(e.PropertyDescriptor.Name != "Active");
		}
	}
}
