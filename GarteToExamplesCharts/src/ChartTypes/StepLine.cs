/*
 * Draws two step-line series from an embedded chart definition and feeds them point lists built in
 * code. OnLoad registers both lists under the data source names the series use, then reloads the
 * viewer. RunDesigner hands off to the viewer's own designer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;


namespace GarteTo.Examples.Charts.ChartTypes 
{
	/// <summary>
	/// Summary description for StepLine.
	/// </summary>
	public class StepLine : BaseUserControl
	{
	private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public StepLine()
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
					components.Dispose();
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
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=" +
				"\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCo" +
				"llection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;6" +
				"06.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Chart" +
				"s.Axis\" id=\"5\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"6\"><Item type=\"GarteTo.Charts.GridLines\" id=\"7\" Origin=\"0\" Nam" +
				"e=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"8\"" +
				" Color=\"AliceBlue\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"9\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.Sol" +
				"idFill\" id=\"10\" Color=\"Moccasin\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Ticks\" id=\"11\" Length=\"25.624999999999996\" Dock=\"Outside\" Distance=\"0\" Origin=\"0\"" +
				" Name=\"Ticks1\" SubDivisions=\"1\" Step=\"0.5\"><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"12\" /><Stroke type=\"GarteTo.Framew" +
				"ork.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumen" +
				"tation.Model.ScaleLabels\" id=\"14\" Origin=\"0\" Dock=\"Outside\" Distance=\"56.125\" Name=\"Sca" +
				"leLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"37.5\" Step=\"0.5\"><Format type=" +
				"\"GarteTo.Framework.Text.TextFormat\" id=\"15\" UseCultureSettings=\"true\" UseGroupS" +
				"eparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"16\" " +
				"Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" " +
				"/><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"17\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" P" +
				"adding=\"15.625\" Dock=\"Inside\" Distance=\"-43.125\" Name=\"ScaleTitle2\" Text=\"Axis X\" Text" +
				"Alignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microso" +
				"ft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"21\" /></Item></Elements><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"22\" /><Stroke type=\"GarteTo.Fra" +
				"mework.Drawing.SimpleStroke\" id=\"23\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.Sharp" +
				"AngleAxisArrow\" id=\"24\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"25\" Direction" +
				"=\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Model.Ele" +
				"mentCollection\" id=\"26\"><Item type=\"GarteTo.Charts.GridLines\" id=\"27\" Origin=\"0\"" +
				" Name=\"GridLines2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"28\" /><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
				"Stroke\" id=\"29\" Width=\"1\" Color=\"Thistle\" /></Item><Item type=\"GarteTo.Instrument" +
				"ation.Model.Ticks\" id=\"30\" Length=\"21.875\" Dock=\"Inside\" Distance=\"0\" SubLength=\"9.375" +
				"\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"5\" Step=\"1\"><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"31\" /><Stroke type=\"PerpetuumSo" +
				"ft.Framework.Drawing.SimpleStroke\" id=\"32\" Width=\"1\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.ScaleLabels\" id=\"33\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.06" +
				"25\" Position=\"Far\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2" +
				"\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"34\" UseCultureSettings=\"tr" +
				"ue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"35\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"36\" /></Item><Item type=\"GarteTo.Instr" +
				"umentation.Model.ScaleTitle\" id=\"37\" Dock=\"Inside\" Distance=\"87.3125\" Name=\"ScaleTitle1" +
				"\" Text=\"Axis Y\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFo" +
				"rmat\" id=\"38\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"39\" FamilyName=\"Microsoft Sans Serif\" Itali" +
				"c=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"40\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo.Framework.Drawing.S" +
				"impleStroke\" id=\"42\" Width=\"3\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow" +
				"\" id=\"43\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"44\" Name=\"Series1\" Le" +
				"gendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points2\" ScaleType" +
				"=\"Numerical\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCol" +
				"lection\" id=\"45\" /><View type=\"GarteTo.Charts.StepLineSeriesView\" id=\"46\" Default" +
				"Color=\"Black\" DefaultLineWidth=\"3\" /><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"47\"><Item type=\"GarteTo.Charts.ValueMarkers\" id=\"48\" Size=" +
				"\"20;20\" Distance=\"0\" Name=\"ValueMarkers1\"><Shape type=\"GarteTo.Framework.Draw" +
				"ing.DiamondShape\" id=\"49\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Drawing.Simple" +
				"Stroke\" id=\"51\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=" +
				"\"52\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"53" +
				"\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"6\" Color" +
				"=\"DarkBlue\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"55\"><Ite" +
				"m type=\"GarteTo.Charts.SeriesBinding\" id=\"56\" PropertyName=\"Y\" SeriesValueName=\"" +
				"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"57\" PropertyName=\"X\" Serie" +
				"sValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"5" +
				"8\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource" +
				"=\"Points1\" ScaleType=\"Numerical\"><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"59\" /><View type=\"GarteTo.Charts.StepLineSeriesVi" +
				"ew\" id=\"60\" DefaultColor=\"Black\" DefaultLineWidth=\"3\" /><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"61\"><Item type=\"GarteTo.Charts.ValueMar" +
				"kers\" id=\"62\" Size=\"20;20\" Distance=\"0\" Name=\"ValueMarkers2\"><Shape type=\"GarteTo" +
				".Framework.Drawing.DiamondShape\" id=\"63\" /><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"64\" /><Stroke type=\"GarteTo.Framework.Dr" +
				"awing.SimpleStroke\" id=\"65\" Width=\"1\" /><Fill type=\"GarteTo.Framework.Drawing.Soli" +
				"dFill\" id=\"66\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollect" +
				"ion\" id=\"67\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"68\" Width" +
				"=\"6\" Color=\"Red\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"69\">" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"70\" PropertyName=\"Y\" SeriesValueNam" +
				"e=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"71\" PropertyName=\"X\" Se" +
				"riesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ScaleLabels\" id=\"72\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Forma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"73\" UseCultureSettings=\"true\" UseGr" +
				"oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"74" +
				"\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"75\" /></Item><Item type=\"GarteTo.Charts.Title" +
				"\" id=\"76\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012." +
				"5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"StepLine\" Alignment=\"" +
				"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"77\" Underline=\"O" +
				"ff\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"Perpetuu" +
				"mSoft.Framework.Drawing.SolidFill\" id=\"78\" Color=\"Black\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"79\" /></Item><Item type=\"Per" +
				"petuumSoft.Charts.Legend\" id=\"80\" DockingStyle=\"Outside\" Center=\"142.375;235.5\" BadgeInd" +
				"ent=\"0\" Size=\"284.75;188\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend" +
				"1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"81\"" +
				" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.Solid" +
				"Fill\" id=\"82\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Exp" +
				"ressionBindingCollection\" id=\"83\" /></Item></Elements><Expressions type=\"GarteTo.Ins" +
				"trumentation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Elements><Parameters t" +
				"ype=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"85\" /><Fill type=\"Perpe" +
				"tuumSoft.Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"LightCyan\" StartColor=\"" +
				"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"87\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection" +
				"\" id=\"88\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 1;
			// 
			// StepLine
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "StepLine";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		} 

		private IEnumerable GetDataForFirstSeries()
		{
			ArrayList res = new ArrayList();
			// Arguments run 0 to 5; this list is registered as Points1, which the chart's Series2
			// reads.
			double[] values = new double[]{3, 5, 10, 5.6, 7.5, 3.4};
			for(int i = 0; i < values.Length; i++)
				res.Add(new Point(i, values[i]));

			return res;
		}

		private IEnumerable GetDataForSecondSeries()
		{
			ArrayList res = new ArrayList();
			double[] values = new double[]{8, 6, 4, 5.6, 4.5, 3.4};
			for(int i = 0; i < values.Length; i++)
				res.Add(new Point(i + 0.5, values[i]));

			return res;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForFirstSeries(), "Points1"));
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSecondSeries(), "Points2"));
			// Reload runs after both sources are added, so both lists are in place when the chart
			// reads them.
			chartViewer1.Reload();
		}
	}
}
