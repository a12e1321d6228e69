/*
 * Shows a spline-area chart whose axes, series, title and legend are all fixed by the XML assigned
 * to ChartStream in InitializeComponent. On load, GetData builds a list of points, which is
 * registered as a named data source before the viewer reloads; the series binds each point's X and
 * Y to its argument and value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class SplineArea : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public SplineArea()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Designer components are released only when disposing is true, while the base class is
		/// always called.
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
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo" +
				".Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridSte" +
				"p=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCol" +
				"lection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;6" +
				"06.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=\"PerpetuumSo" +
				"ft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts." +
				"Axis\" id=\"5\" Direction=\"Y\" MaxValue=\"115%\" Name=\"AxisY\" MinValue=\"0%\"><Elements ty" +
				"pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Perpet" +
				"uumSoft.Charts.GridLines\" id=\"7\" Origin=\"0\" Name=\"GridLines2\" Step=\"1\"><Fill type=\"P" +
				"erpetuumSoft.Framework.Drawing.SolidFill\" id=\"8\" Color=\"AliceBlue\" /><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><Stroke " +
				"type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Style=\"Dot\" Width=\"1\" Colo" +
				"r=\"Indigo\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"11\"" +
				" Color=\"SeaShell\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"1" +
				"2\" Length=\"25\" Dock=\"Outside\" Distance=\"-25\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks" +
				"1\" SubTicksPosition=\"Far\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"13\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"14\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation." +
				"Model.ScaleLabels\" id=\"15\" Origin=\"0\" Dock=\"Outside\" Distance=\"-56.0625\" Position=\"Far" +
				"\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"Pe" +
				"rpetuumSoft.Framework.Text.TextFormat\" id=\"16\" UseCultureSettings=\"true\" UseGroupSeparat" +
				"or=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"17\" Family" +
				"Name=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"18\" /></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.ScaleTitle\" id=\"19\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTit" +
				"le2\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Text" +
				"Format\" id=\"20\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"21\" FamilyName=\"Microsoft Sans Serif\" Italic" +
				"=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"22\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColori" +
				"zer\" id=\"23\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"24\" /><Stroke type=\"GarteTo.Framewor" +
				"k.Drawing.SimpleStroke\" id=\"25\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngl" +
				"eAxisArrow\" id=\"26\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"27\" Name=\"AxisX" +
				"\" MinValue=\"-2%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
				" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"29\" Length=\"25\" Do" +
				"ck=\"Outside\" Distance=\"0\" SubLength=\"12.5\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"1\" S" +
				"tep=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"30\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"31\" Width=" +
				"\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"32\" Origin" +
				"=\"0\" Dock=\"Outside\" Distance=\"52.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddL" +
				"abelsDistance=\"0\" Step=\"1\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"33" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framewo" +
				"rk.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /></Item><Ite" +
				"m type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"36\" Padding=\"15.625\" Dock=\"I" +
				"nside\" Distance=\"-43.125\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRota" +
				"tionMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextF" +
				"ormat\" id=\"37\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microsoft Sans Serif\" Italic" +
				"=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"39\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColori" +
				"zer\" id=\"40\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo.Framewor" +
				"k.Drawing.SimpleStroke\" id=\"42\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngl" +
				"eAxisArrow\" id=\"43\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"44\" Name=\"Se" +
				"ries1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points\"><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"45" +
				"\" /><View type=\"GarteTo.Charts.SplineAreaSeriesView\" id=\"46\" /><Fill type=\"Perpetu" +
				"umSoft.Framework.Drawing.MultiGradientFill\" id=\"47\" Angle=\"-90\"><Colors type=\"Perpetuu" +
				"mSoft.Framework.Drawing.GradientColorCollection\" id=\"48\"><Item type=\"GarteTo.Frame" +
				"work.Drawing.GradientColor\" id=\"49\" Portion=\"0\" Color=\"Green\" /><Item type=\"PerpetuumSo" +
				"ft.Framework.Drawing.GradientColor\" id=\"50\" Portion=\"0.5\" Color=\"Yellow\" /><Item type=\"" +
				"GarteTo.Framework.Drawing.GradientColor\" id=\"51\" Portion=\"1\" Color=\"Red\" /></Colors" +
				"></Fill><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"52\"><" +
				"Item type=\"GarteTo.Charts.ValueMarkers\" id=\"53\" Size=\"20;20\" Distance=\"0\" Name=\"" +
				"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Drawing.DiamondShape\" id=\"54\" /><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"55\" " +
				"/><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"56\" Width=\"1\" /><Fill " +
				"type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"57\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.ValueLabels\" id=\"58\" Angle=\"0\" Distance=\"25.624999999999996\" Name=\"ValueLabe" +
				"ls1\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"59\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"60\" Color" +
				"=\"PaleGreen\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" Color=" +
				"\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"62\" /><LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"63\" W" +
				"idth=\"1\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"64\" /><TextFo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"65\" UseCultureSettings=\"true\" Us" +
				"eGroupSeparator=\"true\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValue" +
				"Collection\" id=\"66\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"67" +
				"\" Width=\"1\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"68\"><Ite" +
				"m type=\"GarteTo.Charts.SeriesBinding\" id=\"69\" PropertyName=\"Y\" SeriesValueName=\"V" +
				"alue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"70\" PropertyName=\"X\" SeriesV" +
				"alueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts.PaletteRed\" id=\"71\"" +
				" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"72\" Distance=\"" +
				"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text" +
				".TextFormat\" id=\"73\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"P" +
				"erpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"74\" FamilyName=\"Microsoft Sans Serif" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"75\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"76\" Padding=\"62.5; 0; 0; 0\"" +
				" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingTyp" +
				"e=\"Top\" Name=\"Title1\" Text=\"SplineArea\" Alignment=\"Center\"><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"77\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyN" +
				"ame=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
				"=\"78\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"79\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"80\" Doc" +
				"kingStyle=\"Outside\" Center=\"142.375;198.5\" BadgeIndent=\"0\" Size=\"284.75;114\" DockingType" +
				"=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"Perpet" +
				"uumSoft.Framework.Drawing.FontDescriptor\" id=\"81\" FamilyName=\"Microsoft Sans Serif\" /><Te" +
				"xtFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"82\" Color=\"Black\" /><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"83\" /></It" +
				"em></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"84\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model" +
				".ParameterCollection\" id=\"85\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradien" +
				"tFill\" id=\"86\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Per" +
				"petuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"87\" /><Styles type=\"Per" +
				"petuumSoft.Instrumentation.Styles.StyleCollection\" id=\"88\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 1;
			// 
			// SplineArea
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "SplineArea";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// The nine fixed values yield nine points, with X running from 0 to 8.
		/// </summary>
		private IEnumerable	GetData()
		{
			ArrayList lst = new ArrayList();
			double[] values = new double[] {4,6,11,6.6,8.5,4.4,6,7.5,8.5} ;

			// Each value's index becomes its X position, e.g. 11 plots at X = 2.
			for (int i = 0; i < values.Length ; i++)
				lst.Add(new Point(i, values[i]));

			return lst;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The name "Points" must match the series' DataSource in ChartStream, or the series
			// gets no data.
			this.chartViewer1.DataSources.Add ( new ChartDataSource(GetData (), "Points") );
			// Reload only after the source is added, so the chart picks it up.
			this.chartViewer1.Reload();
		}

	}
}
