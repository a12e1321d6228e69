/*
 * Shows a stacked bar chart example, with a top panel holding a drop-down of view types and a
 * ChartViewer filling the rest. The chart layout comes from the XML in ChartStream, including two
 * series fed from data sources named Points1 and Points2. On load the drop-down is filled, both
 * named sources are attached from in-memory arrays, and the viewer reloads. Choosing another view
 * type applies it to both series.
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
	public class StackedBar : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.Windows.Forms.Label label1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		public StackedBar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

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
			this.panel1 = new System.Windows.Forms.Panel();
			this.viewTypes = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.viewTypes);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(560, 48);
			this.panel1.TabIndex = 5;
			// 
			// viewTypes
			// 
			this.viewTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.viewTypes.Location = new System.Drawing.Point(92, 12);
			this.viewTypes.Name = "viewTypes";
			this.viewTypes.Size = new System.Drawing.Size(212, 21);
			this.viewTypes.TabIndex = 1;
			this.viewTypes.SelectedIndexChanged += new System.EventHandler(this.viewTypes_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "View type:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Cha" +
				"rts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1750;1062.5\" GridStep=\"50\" " +
				"Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection" +
				"\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"875;531.25\"" +
				" Margins=\"10; 10; 10; 62.5\" Dock=\"Client\" Size=\"1750;1062.5\" Name=\"ChartArea1\"><E" +
				"lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item " +
				"type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.Ticks\" id=\"7\" Length=\"25.624999999999996\" Origin=\"0" +
				"\" Dock=\"Outside\" Distance=\"0\" SubLength=\"14.374999999999998\" Name=\"Ticks2\" SubDivis" +
				"ions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"9\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Sca" +
				"leLabels\" id=\"10\" Dock=\"Outside\" Distance=\"25.624999999999996\" Name=\"ScaleLabels1\" T" +
				"extRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework" +
				".Text.TextFormat\" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microso" +
				"ft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\"" +
				" SubLinesCount=\"0\" Origin=\"0.5\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo" +
				".Framework.Drawing.SolidFill\" id=\"15\" Color=\"MistyRose\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"17\" Color=\"Lavender\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625" +
				"\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=" +
				"\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.F" +
				"ramework.Text.TextFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=" +
				"\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"21\" /><Colorizer type=\"GarteTo.Instrum" +
				"entation.Model.Drawing.SingleColorColorizer\" id=\"22\" Color=\"Blue\" /></Item></Element" +
				"s><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" " +
				"id=\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width" +
				"=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item" +
				" type=\"GarteTo.Charts.Axis\" id=\"26\" Direction=\"Y\" MaxValue=\"110%\" Name=\"AxisY" +
				"\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollecti" +
				"on\" id=\"27\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"28\" Pa" +
				"dding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Position=\"Far\" Name=\"S" +
				"caleLabels3\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text" +
				".TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans" +
				" Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"31\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"" +
				"32\" Length=\"25.624999999999996\" Origin=\"0\" Distance=\"0\" SubLength=\"14.374999999999998" +
				"\" Name=\"Ticks1\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"33\" /><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
				"leStroke\" id=\"34\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleTitle\" id=\"35\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle" +
				"2\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Perpe" +
				"tuumSoft.Framework.Text.TextFormat\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparat" +
				"or=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"37\" Underl" +
				"ine=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"38\" /><Colorizer type=\"" +
				"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"39\" Color=\"Blue" +
				"\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStrok" +
				"e\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"42" +
				"\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43\" Name=\"Series1\" LegendExpre" +
				"ssion=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Points1\"><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><View t" +
				"ype=\"GarteTo.Charts.StackedBarSeriesView\" id=\"45\" ViewType=\"Bar3D\" /><Elements t" +
				"ype=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"46\"><Item type=\"Perpe" +
				"tuumSoft.Charts.ValueLabels\" id=\"47\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;" +
				"0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"48\" Underline=\"Of" +
				"f\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=" +
				"\"GarteTo.Framework.Drawing.EmptyFill\" id=\"49\" /><TextFill type=\"GarteTo." +
				"Framework.Drawing.SolidFill\" id=\"50\" Color=\"Black\" /><Expressions type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"51\" /><Stroke type=\"Perpetuu" +
				"mSoft.Framework.Drawing.EmptyStroke\" id=\"52\" /><TextFormat type=\"GarteTo.Framewo" +
				"rk.Text.TextFormat\" id=\"53\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.V" +
				"alueLabels\" id=\"54\" Distance=\"10\" Position=\"Center\" Name=\"ValueLabels3\"><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"55\" Underline=\"Off\" Size=\"12\" B" +
				"old=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo." +
				"Framework.Drawing.EmptyFill\" id=\"56\" /><TextFill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"57\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation." +
				"Model.ExpressionBindingCollection\" id=\"58\" /><Stroke type=\"GarteTo.Framework.Dra" +
				"wing.EmptyStroke\" id=\"59\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" " +
				"id=\"60\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesVa" +
				"lueCollection\" id=\"61\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection" +
				"\" id=\"62\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"63\" PropertyName=\"Y\"" +
				" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"64\" Pr" +
				"opertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"PerpetuumSo" +
				"ft.Charts.Series\" id=\"65\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" Auto" +
				"Argument=\"false\" DataSource=\"Points2\"><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"66\" /><View type=\"GarteTo.Charts.Stack" +
				"edBarSeriesView\" id=\"67\" ViewType=\"Bar3D\" /><Elements type=\"GarteTo.Instrumentat" +
				"ion.Model.ElementCollection\" id=\"68\"><Item type=\"GarteTo.Charts.ValueLabels\" id" +
				"=\"69\" Distance=\"10\" Position=\"Center\" Name=\"ValueLabels2\"><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"70\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" Fami" +
				"lyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawi" +
				"ng.EmptyFill\" id=\"71\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
				"=\"72\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"73\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStrok" +
				"e\" id=\"74\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"75\" Forma" +
				"tMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=" +
				"\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" i" +
				"d=\"76\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"77\"><Item " +
				"type=\"GarteTo.Charts.SeriesBinding\" id=\"78\" PropertyName=\"Y\" SeriesValueName=\"V" +
				"alue\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"79\" PropertyName=\"X\" Seri" +
				"esValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Mod" +
				"el.ScaleLabels\" id=\"80\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Forma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"81\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
				"\"82\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"83\" /></Item><Item type=\"GarteTo.Chart" +
				"s.Title\" id=\"84\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=" +
				"\"875;68.25\" Size=\"1750;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Stacked Bar\"><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"85\" Underline=\"Off\" Size=" +
				"\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"86\" Color=\"Black\" /><Expressions type=\"GarteTo." +
				"Instrumentation.Model.ExpressionBindingCollection\" id=\"87\" /></Item><Item type=\"Perpet" +
				"uumSoft.Charts.Legend\" id=\"88\" DockingStyle=\"Outside\" Center=\"138.625;225.5\" Size=\"27" +
				"7.25;178\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"N" +
				"ear\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"89\" FamilyName=\"" +
				"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"90\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
				"ndingCollection\" id=\"91\" /></Item></Elements><Palette type=\"GarteTo.Charts.Pale" +
				"tteRainbow\" id=\"92\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"93\" /></Item></Elements><Parameters type=\"PerpetuumSof" +
				"t.Instrumentation.Model.ParameterCollection\" id=\"94\" /><Fill type=\"GarteTo.Framew" +
				"ork.Drawing.LinearGradientFill\" id=\"95\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"96\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"9" +
				"7\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(560, 368);
			this.chartViewer1.TabIndex = 0;
			// 
			// StackedBar
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "StackedBar";
			this.Size = new System.Drawing.Size(560, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hands off to the viewer's own designer for the chart it shows.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds one point per array entry, with X as the index and Y as the value, so six values
		/// give X from 0 to 5.
		/// </summary>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList refArrayList = new ArrayList();
			double[] refTestArray = { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i = 0; i < refTestArray.Length; i++)
				refArrayList.Add(new Point(i, refTestArray[i]));
			return refArrayList;
		}
		private IEnumerable GetDataForSeries2()
		{
			ArrayList refArrayList = new ArrayList();
			double[] refTestArray = { 6, 4, 3, 6, 7.5, 9 };
			for (int i = 0; i < refTestArray.Length; i++)
				refArrayList.Add(new Point(i, refTestArray[i]));
			return refArrayList;
		}


		void FillViewTypes()
		{
			viewTypes.Items.Add(ViewType.Bar);
			viewTypes.Items.Add(ViewType.Bar3D);
			viewTypes.Items.Add(ViewType.Cylinder);

			// Setting index 1 (Bar3D) raises SelectedIndexChanged, which applies Bar3D to both
			// series before any data is attached.
			viewTypes.SelectedIndex = 1;
		}


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			FillViewTypes();
			// Подключаем источники данных
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));

			chartViewer1.Reload();
		}

		private void viewTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each series is changed only if it is found by name and its view derives from
			// BarSeriesViewBase. Otherwise it is left as it is.
			Series series = chartViewer1.Chart.GetByName("Series1") as Series;
			if (series != null)
				if (series.View is BarSeriesViewBase)
					((BarSeriesViewBase)series.View).ViewType = (ViewType)viewTypes.Items[viewTypes.SelectedIndex];

			series = chartViewer1.Chart.GetByName("Series2") as Series;
			if (series != null)
				if (series.View is BarSeriesViewBase)
					((BarSeriesViewBase)series.View).ViewType = (ViewType)viewTypes.Items[viewTypes.SelectedIndex];
		}
	}
}
