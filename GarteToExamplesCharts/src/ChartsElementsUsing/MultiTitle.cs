/*
 * Shows a chart whose whole layout, including a series bound to a data source named "Points1", is
 * read from the XML stream set in InitializeComponent. On load, the control supplies that data
 * source and reloads the viewer. RunDesigner hands off to the viewer's designer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// MultiTitle example shows how to use multiple Title elements.
	/// <see ref="MultiTitle">
	/// <para> Assigns title to the bottom of the chart </para>
	/// <para> Demonstrates working with the MultiTitle component </para>
	/// <para> Demonstrates an interaction between Legend and Title elements rendered in different docking style </para>
	/// </see>
	/// 
	/// </summary>
	public class MultiTitle : BaseUserControl
	{
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public MultiTitle()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components is null unless designer-added components create the container, so the
			// check avoids a null dereference.
			if( disposing && components != null )
			{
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
																  "umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212" +
																  ".5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation." +
																  "Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3" +
																  "\" Center=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><" +
																  "Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><" +
																  "Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"AxisY\"><Elem" +
																  "ents type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item " +
																  "type=\"GarteTo.Charts.GridLines\" id=\"7\" Name=\"GridLines1\"><Fill type=\"Perpe" +
																  "tuumSoft.Framework.Drawing.SolidFill\" id=\"8\" Color=\"LemonChiffon\" /><Expressions" +
																  " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /" +
																  "><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" /></I" +
																  "tem><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"11\" Length=\"37.5" +
																  "\" Smooth=\"false\" Origin=\"0\" Dock=\"Outside\" Distance=\"-37.5\" SubLength=\"18.75" +
																  "\" RecalculateAll=\"true\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"5\"" +
																  " Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
																  "Collection\" id=\"12\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
																  "e\" id=\"13\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Sc" +
																  "aleLabels\" id=\"14\" Origin=\"0\" Dock=\"Outside\" Distance=\"-52.9375\" Name=\"ScaleLab" +
																  "els3\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type=\"Perp" +
																  "etuumSoft.Framework.Text.TextFormat\" id=\"15\" UseCultureSettings=\"true\" UseGroupSe" +
																  "parator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"1" +
																  "6\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumen" +
																  "tation.Model.ExpressionBindingCollection\" id=\"17\" /></Item><Item type=\"PerpetuumSo" +
																  "ft.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Dista" +
																  "nce=\"35.75\" Name=\"ScaleTitle2\" Text=\"Y\" TextRotationMode=\"Screen\" OddLabelsDistan" +
																  "ce=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCulture" +
																  "Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dra" +
																  "wing.FontDescriptor\" id=\"20\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName" +
																  "=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumenta" +
																  "tion.Model.ExpressionBindingCollection\" id=\"21\" /><Colorizer type=\"GarteTo.I" +
																  "nstrumentation.Model.Drawing.SingleColorColorizer\" id=\"22\" Color=\"Blue\" /></Item><" +
																  "/Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
																  "llection\" id=\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
																  "\"24\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /" +
																  "></Item><Item type=\"GarteTo.Charts.Axis\" id=\"26\" Name=\"AxisX\" MinValue=\"0%\"" +
																  "><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"27\"><It" +
																  "em type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"28\" Length=\"43.75\" Smooth" +
																  "=\"false\" Dock=\"Inside\" Distance=\"-43.75\" SubLength=\"18.75\" RecalculateAll=\"true" +
																  "\" Name=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions ty" +
																  "pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /><S" +
																  "troke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"1\" /></Ite" +
																  "m><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"31\" Origin=\"0\" " +
																  "Dock=\"Outside\" Distance=\"25\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLab" +
																  "elsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" i" +
																  "d=\"32\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"PerpetuumS" +
																  "oft.Framework.Drawing.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /" +
																  "><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
																  "\" id=\"34\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=" +
																  "\"35\" Dock=\"Inside\" Distance=\"-71.75\" Name=\"ScaleTitle1\" Text=\"X\" TextRotationMo" +
																  "de=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextF" +
																  "ormat\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"P" +
																  "erpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"37\" Underline=\"Off\" Size=\"11.2" +
																  "5\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=" +
																  "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /><Colori" +
																  "zer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"39\"" +
																  " Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.M" +
																  "odel.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.D" +
																  "rawing.SimpleStroke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAng" +
																  "leAxisArrow\" id=\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43\" Nam" +
																  "e=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=" +
																  "\"Points1\" ArgumentAxis=\"26\" ScaleType=\"Numerical\" ValueAxis=\"5\"><Expressions type" +
																  "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><View " +
																  "type=\"GarteTo.Charts.SplineSeriesView\" id=\"45\" DefaultLineWidth=\"6\"><Stroke" +
																  " type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"46\" Width=\"6\" Color=\"Tom" +
																  "ato\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\"" +
																  " id=\"47\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"48\" /><Bi" +
																  "ndings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"49\"><Item type=\"Perp" +
																  "etuumSoft.Charts.SeriesBinding\" id=\"50\" PropertyName=\"Y\" SeriesValueName=\"Value\" /" +
																  "><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"51\" PropertyName=\"X\" SeriesVa" +
																  "lueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Mod" +
																  "el.ScaleLabels\" id=\"52\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Fo" +
																  "rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"53\" UseCultureSettings=\"tr" +
																  "ue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
																  "riptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumSo" +
																  "ft.Instrumentation.Model.ExpressionBindingCollection\" id=\"55\" /></Item><Item type=\"" +
																  "GarteTo.Charts.Title\" id=\"56\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1" +
																  "012.5;52.625\" Margins=\"15.625; 15.625; 15.625; 15.625\" Size=\"2025;105.25\" DockingTy" +
																  "pe=\"Top\" Name=\"Title1\" Text=\"MultiTitle\"><Font type=\"GarteTo.Framework.Drawi" +
																  "ng.FontDescriptor\" id=\"57\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Ari" +
																  "al\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill" +
																  "\" id=\"58\" EndColor=\"Cornsilk\" Angle=\"30\" StartColor=\"LightSkyBlue\" /><TextFill t" +
																  "ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"59\" Color=\"Black\" /><Expressio" +
																  "ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"60\" /" +
																  "><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"61\" Width=\"1\" /></" +
																  "Item><Item type=\"GarteTo.Charts.Title\" id=\"62\" TextAngle=\"-15\" Center=\"450;1" +
																  "350\" Margins=\"15.625; 15.625; 15.625; 15.625\" Size=\"548.80113093993862;216.5493321" +
																  "2990954\" Name=\"Title2\" Text=\"It is a Title too.\"><Font type=\"GarteTo.Framewo" +
																  "rk.Drawing.FontDescriptor\" id=\"63\" Underline=\"Off\" Size=\"11.25\" Bold=\"On\" Family" +
																  "Name=\"Courier New\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.Solid" +
																  "Fill\" id=\"64\" Color=\"230, 0, 200, 200\" /><TextFill type=\"GarteTo.Framework.Dr" +
																  "awing.SolidFill\" id=\"65\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumen" +
																  "tation.Model.ExpressionBindingCollection\" id=\"66\" /><Stroke type=\"GarteTo.Fra" +
																  "mework.Drawing.SimpleStroke\" id=\"67\" Style=\"Dot\" Width=\"1\" Color=\"Chocolate\" /></I" +
																  "tem><Item type=\"GarteTo.Charts.Title\" id=\"68\" DockingStyle=\"Outside\" TextAngl" +
																  "e=\"0\" Center=\"1012.5;1161.375\" Margins=\"15.625; 15.625; 15.625; 15.625\" Size=\"2025" +
																  ";102.25\" DockingType=\"Bottom\" Name=\"Title3\" Text=\"MultiTitle Example\"><Font type=\"" +
																  "GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" Underline=\"On\" Size=\"15.75" +
																  "\" Bold=\"Off\" FamilyName=\"Bookman Old Style\" Italic=\"On\" /><Fill type=\"PerpetuumSof" +
																  "t.Framework.Drawing.SolidFill\" id=\"70\" Color=\"Cornsilk\" /><TextFill type=\"PerpetuumS" +
																  "oft.Framework.Drawing.SolidFill\" id=\"71\" Color=\"Black\" /><Expressions type=\"PerpetuumS" +
																  "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" /><Stroke type=\"Perpet" +
																  "uumSoft.Framework.Drawing.SimpleStroke\" id=\"73\" Style=\"Dash\" Width=\"8\" Color=\"Red\"" +
																  " /></Item><Item type=\"GarteTo.Charts.Title\" id=\"74\" DockingStyle=\"Outside\" Tex" +
																  "tAngle=\"90\" Center=\"1973.875;607.75\" Margins=\"15.625; 15.625; 15.625; 15.625\" Size=" +
																  "\"102.25000000000001;1005\" DockingType=\"Right\" Name=\"Title4\" Text=\"Right Title\"><Fon" +
																  "t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" Underline=\"Off\" Siz" +
																  "e=\"15.75\" Bold=\"Off\" FamilyName=\"Times New Roman\" Italic=\"Off\" /><Fill type=\"Perpet" +
																  "uumSoft.Framework.Drawing.SolidFill\" id=\"76\" Color=\"Wheat\" /><TextFill type=\"Perpetu" +
																  "umSoft.Framework.Drawing.SolidFill\" id=\"77\" Color=\"Black\" /><Expressions type=\"Perpetu" +
																  "umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"78\" /></Item><Item type=" +
																  "\"GarteTo.Charts.Legend\" id=\"79\" DockingStyle=\"Outside\" Center=\"127.6875;159.75" +
																  "\" Size=\"255.375;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1" +
																  "\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
																  "\"80\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Dr" +
																  "awing.SolidFill\" id=\"81\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumen" +
																  "tation.Model.ExpressionBindingCollection\" id=\"82\" /></Item></Elements><Palette type=" +
																  "\"GarteTo.Charts.PaletteRainbow\" id=\"83\" /><Expressions type=\"GarteTo.In" +
																  "strumentation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Elements><Param" +
																  "eters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"85\" /><Fil" +
																  "l type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"Light" +
																  "Cyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation" +
																  ".Model.ExpressionBindingCollection\" id=\"87\" /><Styles type=\"GarteTo.Instrumen" +
																  "tation.Styles.StyleCollection\" id=\"88\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTitle
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiTitle";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1() 
		{ 
			ArrayList list = new ArrayList(); 
			int[] dataY = new int[] { 3, -5, 8, 10, 7, 3, 6, 7 }; 

			for(int i=0; i< dataY.Length; i++) 
			{ 
				// The X value steps by 5, so index 2 gives Point(10, 8).
				list.Add(new Point(i * 5, dataY[i])); 
			} 
			return list;
		}

		#region MultiTitleExample
		private Title GetTitle()
		{
			Title title = null;
			Chart chart = this.chartViewer1.Chart;
			if( chart != null )
			{
				// Returns null if no element has this name, or if the element is not a Title.
				title = chart.GetByName("Title1") as Title;
			}
			return title;
		}
		#endregion MultiTitleExample

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The name must match the series' DataSource in the chart stream. Reload is called
			// afterwards so the series picks up the new points.
			this.chartViewer1.DataSources.Add( new ChartDataSource( GetDataForSeries1(), "Points1" ) );
			this.chartViewer1.Reload();
		}
	}
}
