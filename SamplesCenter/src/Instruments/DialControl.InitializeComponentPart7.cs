/*
 * Finishes the dial control's layout: sets widget6's serialized instrument XML, its 0–50 range and
 * value, and adds four "Run designer" links that share one click handler.
 */
using System;
using System.Windows.Forms;

namespace SamplesCenter.Instruments
{
	public partial class DialControl : System.Windows.Forms.UserControl
	{
		private void InitializeComponentPart7()
		{
			this.widget6.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=" +
				"\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGr" +
				"id=\"false\" MeasureUnit=\"Pixel\" Size=\"468.75;468.75\" GridStep=\"50\" Name=\"Instru" +
				"ment\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"3" +
				"\" Center=\"234.375;234.375\" Radius=\"234.375\" Dock=\"Center\" Name=\"Joint1\"><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=" +
				"\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Maximum=\"50\" Name=\"Scale1\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item" +
				" type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"16.471637484161" +
				"732\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementC" +
				"ollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"9\" " +
				"Center=\"234.375;234.375\" Radius=\"162.5\" Style=\"InCircle\" Name=\"Circle1\"><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"" +
				"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expres" +
				"sion=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.Circle\" id=\"12\" Center=\"234.375;234.375\" Radius=\"153.12" +
				"5\" Style=\"ExCircle\" Name=\"Circle7\"><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"13\"><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBinding\" id=\"14\" Expression=\"Center\" PropertyName=\"Center\" />" +
				"<Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"15\" Expressi" +
				"on=\"if(Hot, &quot;ExCircleHot&quot;, &quot;ExCircle&quot;)\" PropertyName=\"Style\" /></" +
				"Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"16\" " +
				"Center=\"234.375;234.375\" Radius=\"109.35531114722011\" Style=\"InCircle\" Name=\"Circl" +
				"e8\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=" +
				"\"18\" Expression=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.Needle\" id=\"19\" StartPoint=\"217.967066379149" +
				"77;221.1686144027303\" StartWidth=\"6.25\" Style=\"Needle\" EndPoint=\"158.05619895939839" +
				";172.94767233317435\" EndWidth=\"6.25\" Name=\"Needle2\"><Expressions type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBinding\" id=\"21\" Expression=\"r(6.74px)\" Proper" +
				"tyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"22\" Expression=\"r(31.35px)\" PropertyName=\"EndPoint\" /><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBinding\" id=\"23\" Expression=\"if(Pressed, &quo" +
				"t;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions><Need" +
				"lePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"24\" />" +
				"</Item><Item type=\"GarteTo.Instrumentation.Model.RingSector\" id=\"25\" Size=\"41" +
				"2.5;412.5\" Center=\"234.375;234.375\" Style=\"Sector\" SweepAngle=\"98.83\" Name=\"RingSe" +
				"ctor1\" StartAngle=\"120\" Visible=\"false\" InternalRadius=\"0.95265927243528592\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"27\" Expres" +
				"sion=\"Center\" PropertyName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBinding\" id=\"28\" Expression=\"Joint1.StartAngle\" PropertyName=\"StartAn" +
				"gle\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Ex" +
				"pression=\"if(Value &gt;0, Joint1.TotalAngle * Scale1.ValueToPercent(Value), 0.01)\" Pr" +
				"opertyName=\"SweepAngle\" /></Expressions></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.CircularNotches\" id=\"30\" LightColor=\"ControlLightLight\" Center=\"234.375;" +
				"234.375\" DarkColor=\"ControlDark\" Count=\"15\" Radius=\"145.81132155668064\" Length=\"31" +
				".25\" Angle=\"38.83\" Name=\"CircularNotches2\"><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"31\"><Item type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBinding\" id=\"32\" Expression=\"Center\" PropertyName=\"Center" +
				"\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"33\" Expre" +
				"ssion=\"a()\" PropertyName=\"Angle\" /></Expressions></Item><Item type=\"GarteTo.In" +
				"strumentation.Model.Circle\" id=\"34\" Center=\"234.375;296.875\" Radius=\"22.7503434040" +
				"01619\" Style=\"LedOff\" Name=\"Circle2\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"35\"><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBinding\" id=\"36\" Expression=\"switch(Value &gt; 38, &quot;RedLed&quot;," +
				" Value &gt; 26, &quot;YellowLed&quot;, &quot;LedOff&quot;)\" PropertyName=\"Style\" /><Item" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"37\" Expression=\"r(" +
				"25, -20px)\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.I" +
				"nstrumentation.Model.RangedLevel\" id=\"38\" EndColor=\"Red\" Value=\"16.4716374841617" +
				"\" Distance=\"156.25\" StartWidth=\"6.25\" Name=\"RangedLevel1\" StartColor=\"DimGray\" End" +
				"Width=\"6.25\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"g\" id=\"40\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions><Colors type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"41\"><Item type" +
				"=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"42\" Portion=\"0.5\" C" +
				"olor=\"DimGray\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection" +
				"\" id=\"43\" Portion=\"0.54\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.Drawing.ColorSection\" id=\"44\" Portion=\"0.72\" Color=\"Yellow\" /><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"45\" Portion=\"0.8\" Color" +
				"=\"Red\" /></Colors></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"46\" /></Item><Item type=\"GarteTo.Ins" +
				"trumentation.Model.NumericLabels\" id=\"47\" TextAngle=\"90\" Distance=\"194.17967898126" +
				"545\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framew" +
				"ork.Text.TextFormat\" id=\"48\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"49\" Size=\"8\" FamilyN" +
				"ame=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
				"xpressionBindingCollection\" id=\"50\" /></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Ticks\" id=\"51\" Length=\"6.25\" Distance=\"154.72597450825293\" SubLength=\"6.25" +
				"\" Name=\"Ticks1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"52\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
				"\" id=\"53\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id" +
				"=\"54\" Length=\"9.375\" Divisions=\"40\" Distance=\"167.84062568149875\" Name=\"Ticks3\" Su" +
				"bDivisions=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"55\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"56\" Width=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.Single" +
				"ColorColorizer\" id=\"57\" Color=\"Gray\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Colorizer type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"59\"><ColorSecti" +
				"ons type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"60" +
				"\"><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"61\" Por" +
				"tion=\"1\" Color=\"Red\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.Color" +
				"Section\" id=\"62\" Portion=\"0.77163461538461542\" Color=\"Yellow\" /><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"63\" Portion=\"0.538461538461538" +
				"44\" Color=\"Black\" /></ColorSections></Colorizer></Item></Elements><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item" +
				"></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection" +
				"\" id=\"65\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindin" +
				"gCollection\" id=\"66\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollec" +
				"tion\" id=\"67\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"68\" Name=" +
				"\"ExCircle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" Famil" +
				"yName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalF" +
				"ill\" id=\"70\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /><" +
				"/Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"71\" Name=\"InCircl" +
				"e\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"72\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\"" +
				" id=\"73\" EndColor=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"45\" /></It" +
				"em><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"74\" Name=\"Needle\"><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" FamilyName=\"Micr" +
				"osoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"76\" C" +
				"olor=\"Black\" /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"77" +
				"\" Name=\"NeedlePressed\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" " +
				"id=\"78\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"79\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Styles.Style\" id=\"80\" Name=\"ExCircleHot\"><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"81\" Width=\"4\" Color=\"DodgerBlue\" /><Font type=\"PerpetuumSof" +
				"t.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /><Fil" +
				"l type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"83\" EndColor=\"Gainsboro\" " +
				"Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"GarteTo.Inst" +
				"rumentation.Styles.Style\" id=\"84\" Name=\"Sector\"><Font type=\"GarteTo.Framework." +
				"Drawing.FontDescriptor\" id=\"85\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"86\" Color=\"Gold\" /></Item><Item type=\"Perp" +
				"etuumSoft.Instrumentation.Styles.Style\" id=\"87\" Name=\"Sector2\"><Font type=\"PerpetuumS" +
				"oft.Framework.Drawing.FontDescriptor\" id=\"88\" FamilyName=\"Microsoft Sans Serif\" /><F" +
				"ill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"89\" Color=\"Red\" /></Item><It" +
				"em type=\"GarteTo.Instrumentation.Styles.Style\" id=\"90\" Name=\"LedOff\"><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"91\" FamilyName=\"Microsoft San" +
				"s Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"92\" EndColo" +
				"r=\"Gainsboro\" Delta=\"0.6\" StartColor=\"DimGray\" Angle=\"225\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Styles.Style\" id=\"93\" Name=\"YellowLed\"><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"94\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=\"95\" EndColor=\"Yellow\"" +
				" Delta=\"0.6\" StartColor=\"Goldenrod\" Angle=\"225\" /></Item><Item type=\"GarteTo." +
				"Instrumentation.Styles.Style\" id=\"96\" Name=\"RedLed\"><Font type=\"GarteTo.Framew" +
				"ork.Drawing.FontDescriptor\" id=\"97\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.SphericalFill\" id=\"98\" EndColor=\"Red\" Delta=\"0.6\" Start" +
				"Color=\"Maroon\" Angle=\"225\" /></Item></Styles></root>";
			this.widget6.Location = new System.Drawing.Point(320, 184);
			this.widget6.Maximum = 50;
			this.widget6.Minimum = 0;
			this.widget6.Name = "widget6";
			this.widget6.SliderName = "Slider1";
			this.widget6.TabIndex = 10;
			this.widget6.Value = 16.471637484161732;
			this.skinDialsTabPage.Controls.Add(this.linkLabel15);
			this.skinDialsTabPage.Controls.Add(this.linkLabel14);
			this.skinDialsTabPage.Controls.Add(this.linkLabel13);
			this.skinDialsTabPage.Controls.Add(this.linkLabel12);
			this.skinDialsTabPage.Controls.Add(this.widget12);
			this.skinDialsTabPage.Controls.Add(this.widget13);
			this.skinDialsTabPage.Controls.Add(this.widget14);
			this.skinDialsTabPage.Controls.Add(this.widget15);
			this.skinDialsTabPage.Location = new System.Drawing.Point(4, 22);
			this.skinDialsTabPage.Name = "skinDialsTabPage";
			this.skinDialsTabPage.Size = new System.Drawing.Size(656, 438);
			this.skinDialsTabPage.TabIndex = 1;
			this.skinDialsTabPage.Text = "Skinned dials";
			this.linkLabel15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel15.Location = new System.Drawing.Point(4, 376);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(172, 20);
			this.linkLabel15.TabIndex = 5;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Text = "Run designer";
			this.linkLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			this.linkLabel14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel14.Location = new System.Drawing.Point(4, 176);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(172, 20);
			this.linkLabel14.TabIndex = 1;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Text = "Run designer";
			this.linkLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			this.linkLabel13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel13.Location = new System.Drawing.Point(180, 376);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(172, 20);
			this.linkLabel13.TabIndex = 7;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Text = "Run designer";
			this.linkLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel13.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			this.linkLabel12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel12.Location = new System.Drawing.Point(180, 176);
			this.linkLabel12.Name = "linkLabel12";
			this.linkLabel12.Size = new System.Drawing.Size(172, 20);
			this.linkLabel12.TabIndex = 3;
			this.linkLabel12.TabStop = true;
			this.linkLabel12.Text = "Run designer";
			this.linkLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel12.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			this.Controls.Add(this.tabControl1);
			this.Name = "DialControl";
			this.Size = new System.Drawing.Size(664, 464);
			this.tabControl1.ResumeLayout(false);
			this.simpleDialsTabPage.ResumeLayout(false);
			this.skinDialsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
