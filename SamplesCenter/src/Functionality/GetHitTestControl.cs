/*
 * Shows a dial instrument built from an XML stream, with a property grid docked right and an info
 * label above it. Moving the mouse over the dial looks up the element under the pointer and writes
 * its coordinates, type and name into the label, and leaving the dial clears the label. A mouse
 * press puts the element under the pointer into the grid. The grid hides a fixed set of
 * properties, and each edit repaints the dial.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Framework.Drawing;

namespace SamplesCenter.Functionality
{
	/// <summary>
	/// Summary description for GetHitTestControl.
	/// </summary>
	public class GetHitTestControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Dial whose range is 0 to 50. SliderName points it at Slider1, whose value in the stream
		/// matches Value.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget11;
		/// <summary>
		/// Shows whatever element the last mouse press hit. It is empty until the first press.
		/// </summary>
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Written by MouseMove and cleared by MouseLeave.
		/// </summary>
		private System.Windows.Forms.Label infoLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GetHitTestControl()
		{
			// Creates the child controls and subscribes the mouse and grid handlers. Until it
			// runs, every field is null.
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
			this.widget11 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.infoLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// widget11
			// 
			this.widget11.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.widget11.HideFocusRectangle = true;
			this.widget11.Increment = 1F;
			this.widget11.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" Me" +
				"asureUnit=\"Pixel\" Size=\"1393.75;1103.125\" GridStep=\"50\" Name=\"Instrument\" ShowGr" +
				"id=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3\" Center=" +
				"\"696.875;551.5625\" Radius=\"551.5625\" Dock=\"Center\" Name=\"Joint1\"><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item " +
				"type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"28.8602669393251" +
				"18\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCo" +
				"llection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"9" +
				"\" Center=\"696.875;551.5625\" Radius=\"275.78125\" Style=\"InCircle\" Name=\"Circle1" +
				"\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
				" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Joint1.Radius / 2" +
				"\" PropertyName=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.Instrum" +
				"entation.Model.Needle\" id=\"13\" Visible=\"false\" StartPoint=\"823.78403959347145" +
				";254.91261995025991\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"813.95089366855" +
				"359;277.89759854975551\" EndWidth=\"0\" Name=\"Needle1\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expression=\"r(Jo" +
				"int1.Radius / 2 + 15px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"r(Joint1.Radius / 2 + " +
				"7px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBinding\" id=\"17\" Expression=\"Pressed\" PropertyName=\"Visible\" /></Expre" +
				"ssions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollecti" +
				"on\" id=\"18\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
				"\"19\" Center=\"696.875;551.5625\" Radius=\"266.40625\" Style=\"ExCircle\" Name=\"Circle" +
				"7\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"20\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
				" id=\"21\" Expression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBinding\" id=\"22\" Expression=\"if(Hot, &quot;ExCir" +
				"cleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"Joint1.Radius / 2" +
				" - 3px\" PropertyName=\"Radius\" /></Expressions></Item><Item type=\"GarteTo.In" +
				"strumentation.Model.Circle\" id=\"24\" Center=\"696.875;551.5625\" Radius=\"228.90625\"" +
				" Style=\"InCircle\" Name=\"Circle8\"><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"25\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"26\" Expression=\"Center\" PropertyName=\"Center\"" +
				" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expr" +
				"ession=\"Joint1.Radius / 2 - 15px\" PropertyName=\"Radius\" /></Expressions></Item><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Needle\" id=\"28\" StartPoint=\"780.764" +
				"02617195572;355.47190132305315\" StartWidth=\"6.25\" Style=\"Needle\" EndPoint=\"76" +
				"2.32687756273469;398.5687361971074\" EndWidth=\"6.25\" Name=\"Needle2\"><Express" +
				"ions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expr" +
				"ession=\"r(Joint1.Radius / 2 - 20px)\" PropertyName=\"StartPoint\" /><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"31\" Expression=\"r(Joint1.R" +
				"adius / 2 - 35px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"32\" Expression=\"if(Pressed, &quot;NeedlePressed&q" +
				"uot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints type=" +
				"\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"33\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.RangedLevel\" id=\"34\" Value=\"28.8602669" +
				"393251\" Distance=\"269.53125\" StartWidth=\"6.25\" Name=\"RangedLevel2\" StartColor=\"W" +
				"hite\" EndWidth=\"6.25\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"35\" Color=\"Yellow\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"36\"><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"37\" Expression=\"Value\" PropertyName=\"Value\" /><Item type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"38\" Expression=\"Join" +
				"t1.Radius / 2 - 2px\" PropertyName=\"Distance\" /></Expressions><Colors type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"39\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.CircularNotches\" id=\"40\" LightColor=\"" +
				"ControlLightLight\" Center=\"696.875;551.5625\" DarkColor=\"ControlDark\" Count=\"15\"" +
				" Radius=\"263.28125\" Length=\"31.25\" Angle=\"113.16\" Name=\"CircularNotches2\"><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4" +
				"1\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"42\" Exp" +
				"ression=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBinding\" id=\"43\" Expression=\"a()\" PropertyName=\"Angle\" /><Item " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"44\" Expression=\"J" +
				"oint1.Radius / 2 - 4px\" PropertyName=\"Radius\" /></Expressions></Item></Elements><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"45\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"46\" " +
				"Value=\"17.048914522049529\" Name=\"Slider2\"><Elements type=\"GarteTo.Instrument" +
				"ation.Model.ElementCollection\" id=\"47\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.Needle\" id=\"48\" Visible=\"false\" StartPoint=\"526.20288367573494;396.2982830" +
				"6611995\" StartWidth=\"25\" Style=\"Needle\" EndPoint=\"544.69557348062142;413.121" +
				"49393028756\" EndWidth=\"0\" Name=\"Needle3\"><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"49\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"50\" Expression=\"r(Joint1.Radius / 3 +" +
				" 15px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBinding\" id=\"51\" Expression=\"r(Joint1.Radius / 3 + 7px)\" PropertyName" +
				"=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
				"=\"52\" Expression=\"Pressed\" PropertyName=\"Visible\" /></Expressions><NeedlePoints t" +
				"ype=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"53\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Gear\" id=\"54\" Center=\"696.875;551" +
				".5625\" Count=\"6\" Radius=\"168.85416666666666\" Style=\"ExCircle\" Angle=\"-32.71\" " +
				"Name=\"Gear1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"55\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"56\" Expression=\"a()-75\" PropertyName=\"Angle\" /><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBinding\" id=\"57\" Expression=\"Joint1.Radius " +
				"/ 3 - 15\" PropertyName=\"Radius\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"58\" Expression=\"Center\" PropertyName=\"Center\" /><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"59\" Expression=\"if" +
				"(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></Expre" +
				"ssions></Item><Item type=\"GarteTo.Instrumentation.Model.Polygon\" id=\"60\" Cen" +
				"ter=\"696.875;551.5625\" Radius=\"121.35416666666666\" Style=\"InCircle\" Angle=\"-47" +
				".71\" Name=\"Polygon1\" Sides=\"6\"><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"61\"><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBinding\" id=\"62\" Expression=\"Center\" PropertyName=\"Center\" /><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"63\" Expression" +
				"=\"a() - 90\" PropertyName=\"Angle\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"64\" Expression=\"Joint1.Radius / 3 - 20px\" PropertyName=\"R" +
				"adius\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Range" +
				"dLevel\" id=\"65\" Value=\"17.0489145220495\" Distance=\"269.53125\" StartWidth=\"6.25\" " +
				"Name=\"RangedLevel1\" StartColor=\"White\" EndWidth=\"6.25\"><Fill type=\"GarteTo." +
				"Framework.Drawing.SolidFill\" id=\"66\" Color=\"Red\" /><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\"><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBinding\" id=\"68\" Expression=\"Value\" Property" +
				"Name=\"Value\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
				"d=\"69\" Expression=\"Joint1.Radius / 2 - 2px\" PropertyName=\"Distance\" /></Expressio" +
				"ns><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\"" +
				" id=\"70\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"71\" " +
				"StartPoint=\"614.04316024894581;476.20853467091604\" StartWidth=\"6.25\" Style=\"N" +
				"eedle\" EndPoint=\"646.40536740749724;505.64915368320931\" EndWidth=\"6.25\" Name=\"" +
				"Needle4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"72\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"\" id=\"73\" Expression=\"r(Joint1.Radius / 3 - 23px)\" PropertyName=\"StartPoint\" /><It" +
				"em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"74\" Expression=" +
				"\"r(Joint1.Radius / 3 - 37px)\" PropertyName=\"EndPoint\" /><Item type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBinding\" id=\"75\" Expression=\"if(Pressed, &quot;Needle" +
				"Pressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><NeedlePoints" +
				" type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"76\" /></Item" +
				"></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"77\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Numer" +
				"icLabels\" id=\"78\" TextAngle=\"90\" Distance=\"322.65625\" Name=\"NumericLabels1\" Odd" +
				"LabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"79\"" +
				" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Fr" +
				"amework.Drawing.FontDescriptor\" id=\"80\" Size=\"8\" FamilyName=\"Microsoft Sans Serif" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"81\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" i" +
				"d=\"82\" Expression=\"Joint1.Radius / 2 + 15px\" PropertyName=\"Distance\" /></Expressi" +
				"ons></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"83\" Distance" +
				"=\"291.40625\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"84\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"85\" Expression=\"Joint1.Radius / 2 + 5px\" PropertyName=" +
				"\"Distance\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStro" +
				"ke\" id=\"86\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ti" +
				"cks\" id=\"87\" Length=\"9.375\" Divisions=\"40\" Distance=\"266.40625\" Name=\"Ticks3\" S" +
				"ubDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"88\"><Item type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBinding\" id=\"89\" Expression=\"Joint1.Radius / 2 - 3px\" PropertyName=\"Distance\" /><" +
				"/Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"90\" W" +
				"idth=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColo" +
				"rColorizer\" id=\"91\" Color=\"Gray\" /></Item></Elements><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"92\" /><Colorizer type" +
				"=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"93\"><ColorSec" +
				"tions type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=" +
				"\"94\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"95" +
				"\" Portion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawi" +
				"ng.ColorSection\" id=\"96\" Portion=\"0.77163461538461542\" Color=\"0, 64, 128\" /><Item" +
				" type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"97\" Portion=" +
				"\"0.53846153846153844\" Color=\"Black\" /></ColorSections></Colorizer></Item></Element" +
				"s><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"98\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mod" +
				"el.ParameterCollection\" id=\"99\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"100\" /><Styles type=\"GarteTo.Instrume" +
				"ntation.Styles.StyleCollection\" id=\"101\"><Item type=\"GarteTo.Instrumentation." +
				"Styles.Style\" id=\"102\" Name=\"ExCircle\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"103\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetu" +
				"umSoft.Framework.Drawing.SphericalFill\" id=\"104\" EndColor=\"Gainsboro\" Delta=\"0.6\"" +
				" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"105\" Name=\"InCircle\"><Font type=\"GarteTo.Framework.Dra" +
				"wing.FontDescriptor\" id=\"106\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SphericalFill\" id=\"107\" EndColor=\"Gainsboro\" Delta=\"0." +
				"6\" StartColor=\"DimGray\" Angle=\"45\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Styles.Style\" id=\"108\" Name=\"Needle\"><Font type=\"GarteTo.Framework.Draw" +
				"ing.FontDescriptor\" id=\"109\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpe" +
				"tuumSoft.Framework.Drawing.SolidFill\" id=\"110\" Color=\"Black\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Styles.Style\" id=\"111\" Name=\"NeedlePressed\"><Font " +
				"type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"112\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"113\" C" +
				"olor=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"11" +
				"4\" Name=\"ExCircleHot\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" " +
				"id=\"115\" Width=\"4\" Color=\"DodgerBlue\" /><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"116\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpet" +
				"uumSoft.Framework.Drawing.SphericalFill\" id=\"117\" EndColor=\"Gainsboro\" Delta=\"0.6\"" +
				" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"118\" Name=\"Sector\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"119\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perpetu" +
				"umSoft.Framework.Drawing.SolidFill\" id=\"120\" Color=\"Gold\" /></Item><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Styles.Style\" id=\"121\" Name=\"Sector2\"><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"122\" FamilyName=\"Microsoft Sans Se" +
				"rif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"123\" Color=\"Red\"" +
				" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"124\" Name=\"D" +
				"efault\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"125\" Width=" +
				"\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"126\" Family" +
				"Name=\"Microsoft Sans Serif\" /></Item></Styles></root>";
			this.widget11.Location = new System.Drawing.Point(3, 16);
			this.widget11.Maximum = 50;
			this.widget11.Minimum = 0;
			this.widget11.Name = "widget11";
			this.widget11.Size = new System.Drawing.Size(446, 353);
			this.widget11.SliderName = "Slider1";
			this.widget11.TabIndex = 18;
			this.widget11.Value = 28.86026693932512;
			this.widget11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.widget11_MouseMove);
			this.widget11.MouseLeave += new System.EventHandler(this.widget11_MouseLeave);
			this.widget11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.widget11_MouseDown);
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(452, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 440);
			this.propertyGrid1.TabIndex = 19;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty);
			this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.infoLabel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(452, 68);
			this.groupBox1.TabIndex = 20;
			this.groupBox1.TabStop = false;
			// 
			// infoLabel
			// 
			this.infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.infoLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.infoLabel.Location = new System.Drawing.Point(3, 16);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(446, 49);
			this.infoLabel.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.widget11);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(0, 68);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(452, 372);
			this.groupBox2.TabIndex = 21;
			this.groupBox2.TabStop = false;
			// 
			// GetHitTestControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.propertyGrid1);
			this.Name = "GetHitTestControl";
			this.Size = new System.Drawing.Size(664, 440);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void widget11_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Mouse coordinates are relative to widget11.
			Element element = widget11.GetElementAt(e.X,e.Y);
			// For example, a move to (120, 80) over a needle gives three lines: the position, then
			// the type name, then the element's own Name.
			infoLabel.Text = string.Format(" X = {0} : Y = {1} \n Element type = '{2}' \n Element name = '{3}'",
				e.X,e.Y,element.GetType().Name,element.Name);
		}

		private void widget11_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The grid edits the element object itself, so each change acts on the dial once it
			// repaints.
			propertyGrid1.SelectedObject = widget11.GetElementAt(e.X,e.Y);
		}

		private void widget11_MouseLeave(object sender, System.EventArgs e)
		{
			// Clear the text so position and part details don't linger once the pointer leaves.
			infoLabel.Text = "";
		}
		
		#region propertyGrid1
		/// <summary>
		/// A property called "Radius" gets Include = true. One called "Active" gets false and is
		/// not listed.
		/// </summary>
		private void propertyGrid1_FilterProperty(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Drops these properties from the grid; every other property of the element stays
			// editable. Style and Visible are also driven by expressions inside the instrument.
			e.Include = (e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible"  &&
				e.PropertyDescriptor.Name != "Style"  &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling"   &&
				e.PropertyDescriptor.Name != "RecalculateAll"     &&
				e.PropertyDescriptor.Name != "Active");
		}

		private void propertyGrid1_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			// Repaint after every grid edit so the dial shows the changed value.
			widget11.Invalidate();
		}
		#endregion
	}
}
