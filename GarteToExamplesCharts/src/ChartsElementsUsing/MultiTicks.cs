/*
 * A Windows Forms user control that shows a spline chart with several tick, label and title layers
 * on each axis. InitializeComponent rebuilds the whole chart from the XML in ChartStream. When the
 * control loads, OnLoad registers the points from GetDataForSeries1 under the name "Points1" and
 * reloads the chart so the series can bind to them. RunDesigner passes through to the viewer.
 */
using System;
using System.Collections;
using GarteTo.Charts;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Drawing;
using GarteTo.Framework.Drawing;


namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Сводное описание для MultiTicks.
	/// </summary>
	public class MultiTicks : BaseUserControl
	{
		/// <summary>
		/// Hosts the chart that InitializeComponent restores from the serialized ChartStream.
		/// </summary>
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MultiTicks()
		{
			//
			// Требуется для поддержки конструктора форм Windows
			//
			InitializeComponent();

		}

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true, meaning Dispose was
			// called explicitly rather than from a finalizer; the base call below runs in both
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
		/// Метод поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo." +
				"Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"50" +
				"\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;6" +
				"06.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"" +
				"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" MaxValue=" +
				"\"100%\" Name=\"AxisX1\" MinValue=\"0\" CrossValue=\"0\"><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrume" +
				"ntation.Model.Ticks\" id=\"7\" MinLimit=\"7\" Length=\"75\" Dock=\"Outside\" Distance=\"0\" SubL" +
				"ength=\"37.5\" Origin=\"0\" Name=\"Ticks3\" MaxLimit=\"12\" SubDivisions=\"10\" Step=\"1\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /><C" +
				"olorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id" +
				"=\"10\" Color=\"0, 64, 0\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Sc" +
				"aleLabels\" id=\"11\" Dock=\"Outside\" Distance=\"75\" MinLimit=\"7\" Name=\"ScaleLabels1\" MaxL" +
				"imit=\"12\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"14\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Ticks\" id=\"15\" Length=\"0\" Dock=\"Inside\" Distance=\"-25\" SubLength=\"25\" Origin=\"0\" Na" +
				"me=\"Ticks1\" SubDivisions=\"5\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework" +
				".Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.Ticks\" id=\"18\" Length=\"62.5\" Distance=\"-62.5\" SubLength=\"9.375\" Origin=\"0\" N" +
				"ame=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" /><Colorizer type=\"Pe" +
				"rpetuumSoft.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"21\"><ColorSections" +
				" type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"22\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"23\" Portio" +
				"n=\"0.18990384615384615\" Color=\"Lime\" /><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.Drawing.ColorSection\" id=\"24\" Portion=\"0.65625\" Color=\"Yellow\" /><Item type=\"Perpet" +
				"uumSoft.Instrumentation.Model.Drawing.ColorSection\" id=\"25\" Portion=\"1\" Color=\"Red\" /" +
				"></ColorSections></Colorizer></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleLabels\" id=\"26\" Distance=\"-87.5\" MinLimit=\"1\" Name=\"ScaleLabels2\" MaxLimit=\"6\" P" +
				"adding=\"3.125\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" FamilyName=\"M" +
				"icrosoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"29\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.ScaleLabels\" id=\"30\" Distance=\"-87.5\" MinLimit=\"13\" Name=\"ScaleLabels4\" MaxLimit=\"1" +
				"3\" Padding=\"3.125\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perpetu" +
				"umSoft.Framework.Text.TextFormat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator=\"" +
				"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"32\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
				"pressionBindingCollection\" id=\"33\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.ScaleTitle\" id=\"34\" Padding=\"62.5\" Dock=\"Inside\" Distance=\"-115\" Name=\"ScaleTit" +
				"le1\" Text=\"Axis Y\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"35\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescripto" +
				"r\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" /><Colorizer type=" +
				"\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"38\" Color=\"Blu" +
				"e\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"40\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id" +
				"=\"41\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"42\" Direction=\"Y\" Name=\"Axis" +
				"Y1\" CrossValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
				"ection\" id=\"43\"><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"44\" " +
				"Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis X\" Tex" +
				"tRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Te" +
				"xt.TextFormat\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Se" +
				"rif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"indingCollection\" id=\"47\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Dra" +
				"wing.SingleColorColorizer\" id=\"48\" Color=\"Blue\" /></Item><Item type=\"GarteTo.Ins" +
				"trumentation.Model.Ticks\" id=\"49\" MinLimit=\"0\" Length=\"50\" Dock=\"Outside\" Distance=\"-50" +
				"\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks4\" SubTicksPosition=\"Far\" Step=\"2\"><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"51\" Width=\"1\" /><Colori" +
				"zer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"52\" Co" +
				"lor=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"5" +
				"3\" Origin=\"0\" Dock=\"Outside\" Distance=\"-81.0625\" Position=\"Far\" MinLimit=\"0\" Name=\"" +
				"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"Perpetu" +
				"umSoft.Framework.Text.TextFormat\" id=\"54\" UseCultureSettings=\"true\" UseGroupSeparator" +
				"=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"55\" FamilyNam" +
				"e=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"56\" /></Item><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Ticks\" id=\"57\" Length=\"50\" Dock=\"Inside\" Distance=\"146.5\" SubLength=\"25\" Orig" +
				"in=\"0\" Name=\"Ticks5\" MaxLimit=\"-0.01\" Step=\"2\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Stroke type=\"GarteTo." +
				"Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1\" /><Colorizer type=\"GarteTo.In" +
				"strumentation.Model.Drawing.SingleColorColorizer\" id=\"60\" Color=\"Blue\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"61\" Origin=\"0\" Dock=\"Insi" +
				"de\" Distance=\"212.125\" Position=\"Far\" Name=\"ScaleLabels5\" MaxLimit=\"-1\" Padding=\"15." +
				"625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextF" +
				"ormat\" id=\"62\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpe" +
				"tuumSoft.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /" +
				"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
				" id=\"64\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"65\" /><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"66\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow" +
				"\" id=\"67\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"68\" Name=\"Series1\" Leg" +
				"endExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxi" +
				"s=\"5\" ValueAxis=\"42\"><Expressions type=\"GarteTo.Instrumentation.Model.Express" +
				"ionBindingCollection\" id=\"69\" /><View type=\"GarteTo.Charts.SplineSeriesView\" id=" +
				"\"70\" DefaultColor=\"Black\" DefaultLineWidth=\"8\"><Stroke type=\"GarteTo.Framework" +
				".Drawing.SimpleStroke\" id=\"71\" Width=\"10\" Color=\"Silver\" /></View><Elements type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ElementCollection\" id=\"72\" /><Values type=\"PerpetuumSof" +
				"t.Charts.SeriesValueCollection\" id=\"73\" /><Bindings type=\"GarteTo.Charts.SeriesBi" +
				"ndingCollection\" id=\"74\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"75\" Prope" +
				"rtyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" i" +
				"d=\"76\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"Pe" +
				"rpetuumSoft.Charts.Title\" id=\"77\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextA" +
				"ngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Te" +
				"xt=\"Multi Ticks\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"78\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=" +
				"\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Bla" +
				"ck\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"80\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"81\" DockingStyl" +
				"e=\"Outside\" Center=\"131.4375;198.5\" BadgeIndent=\"0\" Size=\"262.875;114\" DockingType=\"Le" +
				"ft\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"Perpetuu" +
				"mSoft.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /><T" +
				"extFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"83\" Color=\"Black\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8" +
				"4\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"85\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"86\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.Param" +
				"eterCollection\" id=\"87\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFi" +
				"ll\" id=\"88\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"89\" /><Styles type=" +
				"\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"90\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{REGISTRATION_KEY}";
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTicks
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiTicks";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Opens the chart designer on the viewer's own chart.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds the points for the "Points1" data source; the X value is the position in the
		/// array, so 14 values give X from 0 to 13.
		/// </summary>
		private System.Collections.IEnumerable GetDataForSeries1()
		{
			ArrayList result = new ArrayList();

			// The series in ChartStream has AutoArgument off and binds X to Argument and Y to
			// Value. So the entry 1.5 at index 6 plots at argument 6 with value 1.5.
			double[] values = 
				{ 8, 11, 11, 7, 3, 2, 1.5, 0, -3, -7, -3, -6, 0, 3 };

			for (int i = 0; i < values.Length; i++)
				result.Add(new Point(i, values[i]));

			// ChartDataSource receives this list as a plain IEnumerable.
			return result;
		}

		/// <summary>
		/// The data source must be added before Reload, because the series only finds "Points1"
		/// when the chart is reloaded.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			//DataBinding

			this.chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(
				this.GetDataForSeries1(), "Points1"));
			// Without this reload the chart keeps the empty series it was built with.
			this.chartViewer1.Reload();
		}
	}
}
