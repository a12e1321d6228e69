/*
 * Shows a chart in a Windows Forms user control. The constructor runs InitializeComponent, which
 * builds a group box that fills the control, docks a ChartViewer inside it, and hands the viewer
 * its whole chart as one XML string through ChartStream.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Resizing;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.ComponentModel;

using GarteTo.Instrumentation.Model;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Data.Bindings;

namespace SamplesCenter.Integration
{
	/// <summary>
	/// Summary description for ChartModelKitSampleControl.
	/// </summary>
	public class ChartModelKitSampleControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds chartViewer1, and both are docked Fill, so the chart resizes with this control.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ChartModelKitSampleControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true, while base.Dispose runs in both
			// cases.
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
			this.chartViewer1 = new ChartViewer();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.chartViewer1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(788, 572);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSof" +
				"t.Charts.Chart\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"2" +
				"443.75;1640.625\" GridStep=\"50\" Name=\"Chart\" ShowGrid=\"false\"><Elements" +
				" type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item t" +
				"ype=\"GarteTo.Instrumentation.Model.Rectangle\" id=\"3\" Center=\"1221.875;82" +
				"2.6506166982922\" Size=\"2443.75;558.08823529411757\" Name=\"Rectangle1\" Active=\"" +
				"false\"><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"4\"" +
				" EndColor=\"LightCyan\" StartColor=\"LightBlue\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"5\"><Item type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBinding\" id=\"6\" Expression=\"[Chart" +
				"Area1.Size.Width / 2, (Line1.StartPoint.Y + Line2.StartPoint.Y) / 2]\" Propert" +
				"yName=\"Center\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"7\" Expression=\"[ChartArea1.Size.Width, abs(Line1.StartPoint.Y - Line" +
				"2.StartPoint.Y) - 6px]\" PropertyName=\"Size\" /></Expressions></Item><Item type=\"" +
				"GarteTo.Charts.ChartArea\" id=\"8\" Center=\"1221.875;820.3125\" Dock=\"Client" +
				"\" Size=\"2443.75;1640.625\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Inst" +
				"rumentation.Model.ElementCollection\" id=\"9\"><Item type=\"GarteTo.Instrumen" +
				"tation.Model.Specialized.Digits\" id=\"10\" Center=\"464.0625;98.4375\" DigitHeight" +
				"=\"100\" DigitWidth=\"50\" DigitSpace=\"15\" Size=\"434.375;115.625\" SegmentSpace=\"5" +
				"\" Name=\"Digits1\" Text=\"09.03.82\" SegmentThickness=\"10\"><Fill type=\"PerpetuumSof" +
				"t.Framework.Drawing.SolidFill\" id=\"11\" Color=\"Black\" /><Expressions type=\"Perpe" +
				"tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item><" +
				"Item type=\"GarteTo.Charts.Axis\" id=\"13\" Margins=\"0; 0; 0; 78.125\" MaxValue" +
				"=\"10\" Name=\"Axis1\" MinValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Mo" +
				"del.ElementCollection\" id=\"14\"><Item type=\"GarteTo.Instrumentation.Model.T" +
				"icks\" id=\"15\" Padding=\"9.375\" Length=\"18.75\" Dock=\"Outside\" Distance=\"9.375\" Su" +
				"bLength=\"9.375\" Name=\"Ticks2\" SubDivisions=\"5\"><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleLabels\" id=\"18\" Dock=\"Outside\" Distance=\"" +
				"55.625\" Name=\"ScaleLabels2\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Fo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCultureSettings=" +
				"\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"22\" ItemMargin" +
				"s=\"0; 78.125; 0; 0\" Dock=\"Outside\" Distance=\"149.6875\" Name=\"ScaleTitle2\" Text" +
				"=\"X\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"23\" UseCultureSettings=\"true\" UseGroupSeparator" +
				"=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"24\" F" +
				"amilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumenta" +
				"tion.Model.ExpressionBindingCollection\" id=\"25\" /></Item></Elements><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" " +
				"/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" /" +
				"><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"28\" Size=\"37.5;18.75\"" +
				" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"29\" Margins=\"78.125; 0; 140." +
				"625; 0\" Direction=\"Y\" MaxValue=\"10\" Name=\"Axis2\" MinValue=\"0\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"30\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.Ticks\" id=\"31\" Padding=\"9.375\" Length=\"18.75\" " +
				"Dock=\"Outside\" Distance=\"-28.125\" SubLength=\"9.375\" Name=\"Ticks1\" SubTicksPosi" +
				"tion=\"Far\" SubDivisions=\"5\"><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"32\" /><Colorizer type=\"GarteTo.Instru" +
				"mentation.Model.Drawing.SingleColorColorizer\" id=\"33\" Color=\"0, 128, 64\" /></Ite" +
				"m><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"34\" Dock=\"Out" +
				"side\" Distance=\"-56.0625\" Name=\"ScaleLabels1\" OddLabelsDistance=\"0\"><Format type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"35\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.Slider\" id=\"38\" Value=\"2.3197343453510437\" " +
				"Name=\"Slider1\" RecalculateAll=\"true\"><Elements type=\"GarteTo.Instrumentati" +
				"on.Model.ElementCollection\" id=\"39\"><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Line\" id=\"40\" StartPoint=\"209.24999999999994;1111.069734345351\" EndPoint=\"234" +
				"0.5;1111.0697343453505\" Name=\"Line1\"><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"41\"><Item type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBinding\" id=\"42\" Expression=\"r(0px)\" PropertyName=\"" +
				"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\"" +
				" id=\"43\" Expression=\"r(ChartArea1.Size.Width - 100px)\" PropertyName=\"EndPoint\"" +
				" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
				"\"44\" Style=\"Dot\" Width=\"1\" Color=\"Gray\" /></Item><Item type=\"GarteTo.Ins" +
				"trumentation.Model.RoundedRectangle\" id=\"45\" Size=\"100;50\" Center=\"209.24999999" +
				"99994;1111.069734345351\" Name=\"RoundedRectangle3\"><Fill type=\"GarteTo.Fra" +
				"mework.Drawing.SphericalFill\" id=\"46\" EndColor=\"Gainsboro\" Delta=\"0.4\" StartColo" +
				"r=\"DarkGray\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"47\"><Item type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBinding\" id=\"48\" Expression=\"r(0)\" PropertyName=\"Center\" /></E" +
				"xpressions></Item><Item type=\"GarteTo.Instrumentation.Model.RoundedRectang" +
				"le\" id=\"49\" Size=\"75;25\" Center=\"209.24999999999994;1111.069734345351\" Name=\"R" +
				"oundedRectangle4\"><Fill type=\"GarteTo.Framework.Drawing.SphericalFill\" id=" +
				"\"50\" EndColor=\"DarkGray\" Delta=\"0.4\" StartColor=\"Gainsboro\" Angle=\"225\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"51\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"52\"" +
				" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item></Elements><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"53\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"54\" Val" +
				"ue=\"6.7314990512333956\" Name=\"Slider2\" RecalculateAll=\"true\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"55\"><Item type=\"PerpetuumS" +
				"oft.Instrumentation.Model.Line\" id=\"56\" StartPoint=\"209.24999999999983;534.231499" +
				"05123341\" EndPoint=\"2340.5;534.23149905123284\" Name=\"Line2\"><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\"><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"58\" Expression=\"r(" +
				"0px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBinding\" id=\"59\" Expression=\"r(ChartArea1.Size.Width - 100px)\" Propert" +
				"yName=\"EndPoint\" /></Expressions><Stroke type=\"GarteTo.Framework.Drawing.Si" +
				"mpleStroke\" id=\"60\" Style=\"Dot\" Width=\"1\" Color=\"Gray\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.RoundedRectangle\" id=\"61\" Size=\"100;50\" Center=" +
				"\"209.24999999999983;534.23149905123341\" Name=\"RoundedRectangle1\"><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SphericalFill\" id=\"62\" EndColor=\"Gainsboro\" Delta=\"0." +
				"4\" StartColor=\"DarkGray\" Angle=\"225\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"63\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBinding\" id=\"64\" Expression=\"r(0)\" PropertyName=\"Ce" +
				"nter\" /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.Roun" +
				"dedRectangle\" id=\"65\" Size=\"75;25\" Center=\"209.24999999999983;534.2314990512334" +
				"1\" Name=\"RoundedRectangle2\"><Fill type=\"GarteTo.Framework.Drawing.Spherica" +
				"lFill\" id=\"66\" EndColor=\"DarkGray\" Delta=\"0.4\" StartColor=\"Gainsboro\" Angle=\"2" +
				"25\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
				"llection\" id=\"67\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ing\" id=\"68\" Expression=\"r(0)\" PropertyName=\"Center\" /></Expressions></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"69\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTit" +
				"le\" id=\"70\" ItemMargins=\"0; 0; 78.125; 0\" Dock=\"Outside\" Distance=\"-141.625\" Nam" +
				"e=\"ScaleTitle1\" Text=\"Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Frame" +
				"work.Text.TextFormat\" id=\"71\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\"" +
				" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"72\" FamilyName" +
				"=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"73\" /></Item></Elements><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /><Stroke t" +
				"ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"75\" Width=\"1\" /><Arrow ty" +
				"pe=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"76\" Size=\"37.5;18.75\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Series\" id=\"77\" Name=\"Series1\" DataSource=\"\"><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"78\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=\"79\" DefaultColor=" +
				"\"Black\" /><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
				"id=\"80\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"81\"><Item" +
				" type=\"GarteTo.Charts.SeriesValue\" id=\"82\" Value=\"0\"><Argument type=\"System" +
				".Double\" id=\"83\" value=\"0\" /></Item><Item type=\"GarteTo.Charts.SeriesValue" +
				"\" id=\"84\" Value=\"4\"><Argument type=\"System.Double\" id=\"85\" value=\"1\" /></Item><" +
				"Item type=\"GarteTo.Charts.SeriesValue\" id=\"86\" Value=\"7\"><Argument type=\"Sy" +
				"stem.Double\" id=\"87\" value=\"2\" /></Item><Item type=\"GarteTo.Charts.SeriesVal" +
				"ue\" id=\"88\" Value=\"3\"><Argument type=\"System.Double\" id=\"89\" value=\"3\" /></Item" +
				"><Item type=\"GarteTo.Charts.SeriesValue\" id=\"90\" Value=\"2\"><Argument type=\"S" +
				"ystem.Double\" id=\"91\" value=\"4\" /></Item><Item type=\"GarteTo.Charts.SeriesVa" +
				"lue\" id=\"92\" Value=\"0.5\"><Argument type=\"System.Double\" id=\"93\" value=\"5\" /></I" +
				"tem><Item type=\"GarteTo.Charts.SeriesValue\" id=\"94\" Value=\"0.3\"><Argument t" +
				"ype=\"System.Double\" id=\"95\" value=\"6\" /></Item><Item type=\"GarteTo.Charts.S" +
				"eriesValue\" id=\"96\" Value=\"5\"><Argument type=\"System.Double\" id=\"97\" value=\"7\"" +
				" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"98\" Value=\"9\"><Argum" +
				"ent type=\"System.Double\" id=\"99\" value=\"8\" /></Item><Item type=\"GarteTo.Ch" +
				"arts.SeriesValue\" id=\"100\" Value=\"9.5\"><Argument type=\"System.Double\" id=\"101\" v" +
				"alue=\"9\" /></Item><Item type=\"GarteTo.Charts.SeriesValue\" id=\"102\" Value=\"3" +
				"\"><Argument type=\"System.Double\" id=\"103\" value=\"10\" /></Item></Values><Bindings" +
				" type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"104\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.Joint\" id=\"105\" Center=\"1309.375;800\" Radiu" +
				"s=\"508.16226114621037\" TotalAngle=\"80\" Name=\"Joint1\" StartAngle=\"230\"><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"106\"><Item type=\"" +
				"GarteTo.Instrumentation.Model.Scale\" id=\"107\" Maximum=\"50\" Name=\"Scale1\"><El" +
				"ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"108\"><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.Slider\" id=\"109\" Name=\"Slider3\"><Eleme" +
				"nts type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"110\"><Item ty" +
				"pe=\"GarteTo.Instrumentation.Model.Needle\" id=\"111\" StartPoint=\"1071.1418421" +
				"599262;516.08477826902879\" StartWidth=\"31.25\" EndPoint=\"986.73579416296252;415.49" +
				"356733196805\" EndWidth=\"0\" Name=\"Needle1\"><Fill type=\"GarteTo.Framework.Dr" +
				"awing.SolidFill\" id=\"112\" Color=\"Red\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"113\"><Item type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBinding\" id=\"114\" Expression=\"r(160.62px)\" PropertyN" +
				"ame=\"EndPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"\" id=\"115\" Expression=\"r(118.6px)\" PropertyName=\"StartPoint\" /></Expressions><Nee" +
				"dlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"116" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
				"sionBindingCollection\" id=\"117\" /></Item><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.Ticks\" id=\"118\" Divisions=\"5\" Distance=\"531.25\" Name=\"Ticks3\" SubDivision" +
				"s=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"119\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"120\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLab" +
				"els\" id=\"121\" TextAngle=\"90\" Divisions=\"5\" Distance=\"593.75\" Name=\"ScaleLabels3" +
				"\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id" +
				"=\"122\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuu" +
				"mSoft.Framework.Drawing.FontDescriptor\" id=\"123\" FamilyName=\"Microsoft Sans Serif" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"124\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"125\" /></Item></Elements><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"126\" /></It" +
				"em></Elements><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"127\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"128\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Pa" +
				"rameterCollection\" id=\"129\" /><Fill type=\"GarteTo.Framework.Drawing.MultiGra" +
				"dientFill\" id=\"130\" Angle=\"0\"><Colors type=\"GarteTo.Framework.Drawing.Gradie" +
				"ntColorCollection\" id=\"131\"><Item type=\"GarteTo.Framework.Drawing.GradientCo" +
				"lor\" id=\"132\" Portion=\"0\" Color=\"LightBlue\" /><Item type=\"GarteTo.Framewor" +
				"k.Drawing.GradientColor\" id=\"133\" Portion=\"0.3\" Color=\"LightCyan\" /><Item type=\"" +
				"GarteTo.Framework.Drawing.GradientColor\" id=\"134\" Portion=\"0.67\" Color=\"Lig" +
				"htBlue\" /><Item type=\"GarteTo.Framework.Drawing.GradientColor\" id=\"135\" Port" +
				"ion=\"1\" Color=\"LightCyan\" /></Colors></Fill><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"136\" /><Styles type=\"PerpetuumS" +
				"oft.Instrumentation.Styles.StyleCollection\" id=\"137\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(3, 16);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(782, 553);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAC9AADDAADIAAAKAAB4AAB3AACLAACBAACEAACDAACHAACMAA}";
			this.chartViewer1.TabIndex = 0;
			// 
			// ChartModelKitSampleControl
			// 
			this.Controls.Add(this.groupBox1);
			this.Name = "ChartModelKitSampleControl";
			this.Size = new System.Drawing.Size(788, 572);
			this.Load += new System.EventHandler(this.ChartModelKitSampleControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void ChartModelKitSampleControl_Load(object sender, System.EventArgs e)
		{
		
		}

	}
}
