/*
 * A user control showing an editable gauge, with a property grid beside it, next to a finished
 * sample gauge. On load, the grid is pointed at the element named "Scale1" in the left widget's
 * instrument, so grid edits change that scale. A filter handler hides six property names from the
 * grid.
 */
namespace SamplesCenter.Elements
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Resources;
	
	public class ScaleControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;

		private System.ComponentModel.Container components = null;

		public ScaleControl()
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
		/// This method is required for Windows.Forms Designer support.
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
			this.groupBox1.Size = new System.Drawing.Size(336, 360);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\"" +
				" MeasureUnit=\"Pixel\" Size=\"559.375;1065.625\" GridStep=\"50\" Name=\"Instrument\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"218.7" +
				"5;796.875\" EndPoint=\"218.75;40.625\" Name=\"Guide1\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><Elements type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Ticks\" id=\"7\" Length=\"31.25\" Distance=\"1.13686837" +
				"72161603E-13\" SubLength=\"15.625\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8" +
				"\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"9" +
				"\" Distance=\"71.875000000000114\" Name=\"ScaleLabels1\" OddLabelsDistance=\"0\"><Fo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"10\" UseCultureSettin" +
				"gs=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Draw" +
				"ing.FontDescriptor\" id=\"11\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"12\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"" +
				"13\" Value=\"26.74114031690512\" Name=\"Slider1\"><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"14\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.Needle\" id=\"15\" StartPoint=\"37.499999999999972;594.645126353" +
				"405\" EndPoint=\"187.49999999999997;594.645126353405\" EndWidth=\"0\" Name=\"Needle" +
				"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"16\" Color=\"Ligh" +
				"tSeaGreen\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBinding\" id=\"18\" Expression=\"r(-58px)\" PropertyName=\"StartPoint\" /><It" +
				"em type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"19\" Expre" +
				"ssion=\"r(-10px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"P" +
				"erpetuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"20\" /></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"23\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentatio" +
				"n.Model.ParameterCollection\" id=\"24\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"25\" /><Styles type=\"PerpetuumS" +
				"oft.Instrumentation.Styles.StyleCollection\" id=\"26\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(179, 341);
			this.indicatorWidget1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(182, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 341);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(185, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(148, 341);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(336, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 360);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(339, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(337, 360);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\"" +
				" Style=\"Default\" MeasureUnit=\"Pixel\" Size=\"1034.375;1065.625\" GridStep=\"50\" Na" +
				"me=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentatio" +
				"n.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Joint\" id=\"3\" Center=\"500;500\" Radius=\"376.19310730770303\" Name=\"Joint1\"><" +
				"Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><" +
				"Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\"><El" +
				"ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"35.2850324" +
				"6542224\" Name=\"Slider1\" Active=\"false\"><Elements type=\"GarteTo.Instrumen" +
				"tation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Circle\" id=\"9\" Center=\"500;500\" Radius=\"484.72366899863351\" Style=\"B" +
				"ack\" Name=\"Circle1\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBinding\" id=\"11\" Expression=\"Center\" PropertyName=\"Center\" /></" +
				"Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=" +
				"\"12\" Center=\"500;500\" Radius=\"331.603320686984\" Style=\"Circles\" Name=\"Circle2\"" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"13\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"14\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"15\" Center=\"500;5" +
				"00\" Radius=\"231.62440238074652\" Style=\"Circles\" Name=\"Circle3\"><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\"><" +
				"Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"17\" Expr" +
				"ession=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.Circle\" id=\"18\" Center=\"500;500\" Radius=\"116" +
				".02041412774265\" Style=\"Circles\" Name=\"Circle4\"><Expressions type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\"><Item type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"20\" Expression=\"Cen" +
				"ter\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Ticks\" id=\"21\" Length=\"15.625\" Style=\"Default\" Distance=\"3" +
				"93.75\" SubLength=\"6.25\" Name=\"Ticks1\" SubDivisions=\"5\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"23\" TextAng" +
				"le=\"90\" Distance=\"434.375\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format" +
				" type=\"GarteTo.Framework.Text.TextFormat\" id=\"24\" UseCultureSettings=\"" +
				"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"25\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"27\" StartPoin" +
				"t=\"338.83124475206472;333.94734307788497\" StartWidth=\"37.5\" Style=\"Needle1\" End" +
				"Point=\"214.57568449406847;205.92646281207078\" EndWidth=\"0\" Name=\"Needle1\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id" +
				"=\"29\" Expression=\"r(74.05px)\" PropertyName=\"StartPoint\" /><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ExpressionBinding\" id=\"30\" Expression=\"r(131.14px)" +
				"\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"GarteTo.Inst" +
				"rumentation.Model.NeedlePointCollection\" id=\"31\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Specialized.Odometer\" id=\"32\" Center=\"499.4518724" +
				"218932;761.47201500795632\" Style=\"Default\" Value=\"56789.3\" Size=\"221.875;65.6" +
				"25\" Name=\"Odometer1\"><FirstDigitForeFill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"33\" Color=\"Blue\" /><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"34\" Size=\"15\" FamilyName=\"Arial\" /><Fill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SolidFill\" id=\"35\" Color=\"Black\" /><ForeFill type=\"Per" +
				"petuumSoft.Framework.Drawing.SolidFill\" id=\"36\" Color=\"Black\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /" +
				"><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"38\" /><FirstDig" +
				"itBackFill type=\"GarteTo.Framework.Drawing.MultiGradientFill\" id=\"39\" Ang" +
				"le=\"90\"><Colors type=\"GarteTo.Framework.Drawing.GradientColorCollection" +
				"\" id=\"40\"><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"41\" P" +
				"ortion=\"0\" Color=\"Red\" /><Item type=\"GarteTo.Framework.Drawing.GradientCo" +
				"lor\" id=\"42\" Portion=\"0.5\" Color=\"255, 255, 192\" /><Item type=\"GarteTo.F" +
				"ramework.Drawing.GradientColor\" id=\"43\" Portion=\"1\" Color=\"Red\" /></Colors></Fi" +
				"rstDigitBackFill><BackFill type=\"GarteTo.Framework.Drawing.MultiGradientF" +
				"ill\" id=\"44\" Angle=\"90\"><Colors type=\"GarteTo.Framework.Drawing.Gradient" +
				"ColorCollection\" id=\"45\"><Item type=\"GarteTo.Framework.Drawing.GradientCo" +
				"lor\" id=\"46\" Portion=\"0\" Color=\"DimGray\" /><Item type=\"GarteTo.Framework" +
				".Drawing.GradientColor\" id=\"47\" Portion=\"0.5\" Color=\"WhiteSmoke\" /><Item type=" +
				"\"GarteTo.Framework.Drawing.GradientColor\" id=\"48\" Portion=\"1\" Color=\"Dim" +
				"Gray\" /></Colors></BackFill></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.RangedLevel\" id=\"49\" MinLimit=\"70%\" EndColor=\"Crimson\" Distance=\"334.29416" +
				"300794679\" Name=\"RangedLevel1\" StartColor=\"Gold\" EndWidth=\"37.5\"><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" " +
				"/><Colors type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollect" +
				"ion\" id=\"51\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"52\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.Label\" id=\"53\" Size=\"348.37588952793283;84.20279142702" +
				"52\" Center=\"508.70351919687386;344.96642504598356\" Smooth=\"false\" Style=\"L1\" Te" +
				"xt=\"Instrumentation\" Name=\"Label1\"><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"54\" Underline=\"Off\" Size=\"8.25\" Bold=\"On\" FamilyName=\"Mi" +
				"crosoft Sans Serif\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing." +
				"SolidFill\" id=\"55\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrument" +
				"ation.Model.ExpressionBindingCollection\" id=\"56\" /></Item><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.Label\" id=\"57\" Size=\"348.37588952793283;84.2027914" +
				"270252\" Center=\"497.3263161415087;887.38160016902214\" Smooth=\"false\" Style=\"L" +
				"1\" Text=\"MODELKIT\" Name=\"Label2\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"58\" Underline=\"Off\" Size=\"12\" Bold=\"On\" FamilyName=\"Microso" +
				"ft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
				"ill\" id=\"59\" Color=\"Red\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"60\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"61\" /><Co" +
				"lorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id" +
				"=\"62\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSe" +
				"ctionCollection\" id=\"63\"><Item type=\"GarteTo.Instrumentation.Model.Drawi" +
				"ng.ColorSection\" id=\"64\" Portion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Drawing.ColorSection\" id=\"65\" Portion=\"0.72596153846153844" +
				"\" Color=\"Maroon\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.Colo" +
				"rSection\" id=\"66\" Portion=\"0.35336538461538469\" Color=\"Green\" /></ColorSections" +
				"></Colorizer></Item><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"" +
				"67\" Maximum=\"1\" Name=\"Scale2\"><Elements type=\"GarteTo.Instrumentation.Mo" +
				"del.ElementCollection\" id=\"68\"><Item type=\"GarteTo.Instrumentation.Model" +
				".Slider\" id=\"69\" Value=\"0.66504662819333771\" Name=\"Slider2\" Active=\"false\"><Ele" +
				"ments type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"70\"><It" +
				"em type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"71\" Length=\"15.625\" S" +
				"tyle=\"Default\" Distance=\"243.75\" SubLength=\"6.25\" Name=\"Ticks2\" SubDivisions=" +
				"\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"72\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Num" +
				"ericLabels\" id=\"73\" Distance=\"296.875\" Name=\"NumericLabels2\" TextRotationMode=" +
				"\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"74\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font ty" +
				"pe=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" Size=\"8\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"76\" /></Item><Item type=\"GarteTo." +
				"Instrumentation.Model.Needle\" id=\"77\" StartPoint=\"586.20523279644749;426.410167" +
				"12498396\" StartWidth=\"37.5\" Style=\"Needle2\" EndPoint=\"731.18784102868619;302.6" +
				"4452595112186\" EndWidth=\"0\" Name=\"Needle2\"><Expressions type=\"GarteTo.In" +
				"strumentation.Model.ExpressionBindingCollection\" id=\"78\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"79\" Expression=\"r(36.27px)\" Pr" +
				"opertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBinding\" id=\"80\" Expression=\"r(97.27px)\" PropertyName=\"EndPoint\" /></Expre" +
				"ssions><NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointColle" +
				"ction\" id=\"81\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle" +
				"\" id=\"82\" Center=\"500;500\" Radius=\"75.717300131958609\" Style=\"Center\" Name=\"Ci" +
				"rcle5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"83\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
				"Binding\" id=\"84\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></I" +
				"tem></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"85\" /></Item></Elements><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"86\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.Scale\" id=\"87\" Minimum=\"-100\" Name=\"Scal" +
				"e3\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"88\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"89\" Value=\"-" +
				"69.784262091633337\" Name=\"Slider3\" Active=\"false\"><Elements type=\"GarteTo" +
				".Instrumentation.Model.ElementCollection\" id=\"90\"><Item type=\"GarteTo.I" +
				"nstrumentation.Model.Ticks\" id=\"91\" MinLimit=\"-90\" Length=\"15.625\" Style=\"Defa" +
				"ult\" Distance=\"146.875\" SubLength=\"6.25\" Name=\"Ticks3\" MaxLimit=\"-30\" SubDivis" +
				"ions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"92\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".Needle\" id=\"93\" StartPoint=\"438.1788688496062;516.191248634627\" StartWidth=\"18" +
				".75\" Style=\"Needle3\" EndPoint=\"333.76312948850097;543.53822799110685\" EndWidth" +
				"=\"0\" Name=\"Needle3\"><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"94\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"95\" Expression=\"r(20.45px)\" PropertyName=\"StartPoin" +
				"t\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"96\"" +
				" Expression=\"r(54.99px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints " +
				"type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"97\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.NeedlePoint\" id=\"98\" Width=\"18.75\" " +
				"Portion=\"0.8\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrumentation.M" +
				"odel.Circle\" id=\"99\" Center=\"500;500\" Radius=\"75.717300131958609\" Style=\"Cent" +
				"er\" Name=\"Circle6\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"100\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBinding\" id=\"101\" Expression=\"Center\" PropertyName=\"Center\" /></" +
				"Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"102\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.NumericLabels\" id=\"103\" Distance=\"200\" MinLimit=\"-80\" N" +
				"ame=\"NumericLabels3\" MaxLimit=\"-30\" TextRotationMode=\"Screen\" OddLabelsDistance" +
				"=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"104\" UseCultu" +
				"reSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewor" +
				"k.Drawing.FontDescriptor\" id=\"105\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" " +
				"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"106\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"107\" /></Item><Item type=\"Perpetuum" +
				"Soft.Instrumentation.Model.Scale\" id=\"108\" Minimum=\"-100\" Name=\"Scale4\"><Elemen" +
				"ts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"109\"><Item " +
				"type=\"GarteTo.Instrumentation.Model.Slider\" id=\"110\" Value=\"58.042884369" +
				"052615\" Name=\"Slider4\" Active=\"false\"><Elements type=\"GarteTo.Instrumenta" +
				"tion.Model.ElementCollection\" id=\"111\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Ticks\" id=\"112\" MinLimit=\"30\" Length=\"15.625\" Style=\"Default\" Distanc" +
				"e=\"146.875\" SubLength=\"6.25\" Name=\"Ticks4\" MaxLimit=\"90\" SubDivisions=\"5\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"113\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Needle\" id" +
				"=\"114\" StartPoint=\"563.82238349405077;496.7270572567154\" StartWidth=\"18.75\" Sty" +
				"le=\"Needle4\" EndPoint=\"671.61823317055507;491.19906496561271\" EndWidth=\"0\" Name" +
				"=\"Needle4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"115\"><Item type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBinding\" id=\"116\" Expression=\"r(20.45px)\" PropertyName=\"StartPoint\" /><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"117\" Expressi" +
				"on=\"r(54.99px)\" PropertyName=\"EndPoint\" /></Expressions><NeedlePoints type=\"Perp" +
				"etuumSoft.Instrumentation.Model.NeedlePointCollection\" id=\"118\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.NeedlePoint\" id=\"119\" Width=\"18.75\" Portion=" +
				"\"0.8\" /></NeedlePoints></Item><Item type=\"GarteTo.Instrumentation.Model.Ci" +
				"rcle\" id=\"120\" Center=\"500;500\" Radius=\"75.717300131958609\" Style=\"Center\" Na" +
				"me=\"Circle7\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"indingCollection\" id=\"121\"><Item type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBinding\" id=\"122\" Expression=\"Center\" PropertyName=\"Center\" /></Expressi" +
				"ons></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"123\" /></Item><Item type=\"GarteTo.Instrume" +
				"ntation.Model.NumericLabels\" id=\"124\" Distance=\"200\" MinLimit=\"30\" Name=\"Numeri" +
				"cLabels4\" MaxLimit=\"90\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format" +
				" type=\"GarteTo.Framework.Text.TextFormat\" id=\"125\" UseCultureSettings=\"" +
				"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"126\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"" +
				"127\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"128\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"129\" /></" +
				"Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Parameter" +
				"Collection\" id=\"130\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"131\" /><Styles type=\"GarteTo.Instrumentat" +
				"ion.Styles.StyleCollection\" id=\"132\"><Item type=\"GarteTo.Instrumentation." +
				"Styles.Style\" id=\"133\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"134\" Width=\"1\" /><Font type=\"GarteTo.Framework.Dr" +
				"awing.FontDescriptor\" id=\"135\" FamilyName=\"Microsoft Sans Serif\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Styles.Style\" id=\"136\" Name=\"Back\"><Stroke" +
				" type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"137\" Width=\"1\" /><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"138\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"139\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"140" +
				"\" Name=\"Needle1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" i" +
				"d=\"141\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framewor" +
				"k.Drawing.SolidFill\" id=\"142\" Color=\"Red\" /></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Styles.Style\" id=\"143\" Name=\"Circles\"><Stroke type=\"PerpetuumSo" +
				"ft.Framework.Drawing.SimpleStroke\" id=\"144\" Width=\"1\" Color=\"Gainsboro\" /><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"145\" FamilyName=\"M" +
				"icrosoft Sans Serif\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.S" +
				"tyle\" id=\"146\" Name=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"147\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"PerpetuumSo" +
				"ft.Framework.Drawing.SphericalFill\" id=\"148\" EndColor=\"WhiteSmoke\" Delta=\"0.6\"" +
				" StartColor=\"Gray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"149\" Name=\"Needle2\"><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"150\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=" +
				"\"GarteTo.Framework.Drawing.SolidFill\" id=\"151\" Color=\"RoyalBlue\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"152\" Name=\"DangerS" +
				"ector\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"153\" Fam" +
				"ilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.Soli" +
				"dFill\" id=\"154\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.S" +
				"tyles.Style\" id=\"155\" Name=\"Needle3\"><Font type=\"GarteTo.Framework.Drawin" +
				"g.FontDescriptor\" id=\"156\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"157\" Color=\"DarkOrange\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Styles.Style\" id=\"158\" Name=\"Needle4\"><Fo" +
				"nt type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"159\" FamilyName=\"M" +
				"icrosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"160\" Color=\"MediumSeaGreen\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Styles.Style\" id=\"161\" Name=\"L1\"><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"162\" FamilyName=\"Microsoft Sans Serif\" /></Item></Styles></r" +
				"oot>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(331, 341);
			this.indicatorWidget2.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
			this.indicatorWidget2.TabIndex = 0;
			// 
			// ScaleControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.Name = "ScaleControl";
			this.Size = new System.Drawing.Size(676, 360);
			this.Load += new System.EventHandler(this.ScaleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The lookup depends on the left widget's instrument data holding an element named
		/// "Scale1".
		/// </summary>
		private void ScaleControl_Load(object sender, System.EventArgs e)
		{
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Scale1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// A property is shown only if its name matches none of the six listed. For example,
			// "Maximum" is included and "Active" is not. The comparison is case-sensitive.
			e.Include = e.PropertyDescriptor.Name != "Name" && 
				e.PropertyDescriptor.Name != "Visible" && 
				e.PropertyDescriptor.Name != "Style" && 
				e.PropertyDescriptor.Name != "BreakEventsBubbling" && 
				e.PropertyDescriptor.Name != "RecalculateAll" && 
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
