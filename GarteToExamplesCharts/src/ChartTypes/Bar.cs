/*
 * A WinForms control that shows a two-series bar chart built from a serialized chart definition,
 * with a drop-down that switches the bar view type. On load it fills the drop-down with the
 * ViewType enum values, selects Bar3D, registers two in-memory point lists as data sources and
 * reloads the viewer. Picking a drop-down entry applies the chosen view type to both series.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public class Bar : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.ComponentModel.Container components = null;

		#region Initialize
		public Bar()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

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
			this.panel1.Size = new System.Drawing.Size(648, 48);
			this.panel1.TabIndex = 2;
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
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "View type:";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart" +
				"\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1062.5\" GridStep=\"50\" Name=\"C" +
				"hart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><" +
				"Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;531.25\" Dock=\"Client\" " +
				"Size=\"2025;1062.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Mod" +
				"el.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Ser" +
				"ies1\" LegendExpression=\"&quot;Series1&quot;\" AutoArgument=\"false\" DataSource=\"Poi" +
				"nts1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"6\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"7\" ViewType=\"Bar3D\"><Stro" +
				"ke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"8\" Width=\"1\" /></View><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"9\"><Item type=\"Perpetu" +
				"umSoft.Charts.ValueLabels\" id=\"10\" Distance=\"10\" Name=\"ValueLabels1\" Shift=\"-18.75;0\"><" +
				"Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"11\" Underline=\"Off\" Size" +
				"=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"PerpetuumS" +
				"oft.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill type=\"GarteTo.Framework.Drawin" +
				"g.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing." +
				"EmptyStroke\" id=\"15\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" " +
				"FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyl" +
				"e=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\"" +
				" id=\"17\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"18\"><Item ty" +
				"pe=\"GarteTo.Charts.SeriesBinding\" id=\"19\" PropertyName=\"Y\" SeriesValueName=\"Value" +
				"\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName=\"X\" SeriesValue" +
				"Name=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Series\" id=\"21\" Name" +
				"=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource" +
				"=\"Points2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"22\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"23\" ViewType=\"Bar3D" +
				"\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /></View" +
				"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"25\"><Item type" +
				"=\"GarteTo.Charts.ValueLabels\" id=\"26\" Distance=\"10\" Name=\"ValueLabels2\" Shift=\"18." +
				"75;0\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"27\" Underline=\"Off\" " +
				"Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"Perpetu" +
				"umSoft.Framework.Drawing.EmptyFill\" id=\"28\" /><TextFill type=\"GarteTo.Framework.Draw" +
				"ing.SolidFill\" id=\"29\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"30\" /><Stroke type=\"GarteTo.Framework.Drawing." +
				"EmptyStroke\" id=\"31\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" " +
				"FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyl" +
				"e=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\"" +
				" id=\"33\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"34\"><Item ty" +
				"pe=\"GarteTo.Charts.SeriesBinding\" id=\"35\" PropertyName=\"Y\" SeriesValueName=\"Value" +
				"\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"36\" PropertyName=\"X\" SeriesValue" +
				"Name=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"37\" IsDisc" +
				"rete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"38\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"39\" MinLimit=" +
				"\"0\" Length=\"22.5\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLength=\"11.25\" Name=\"Ticks" +
				"2\" SubDivisions=\"2\" Step=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"41\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLab" +
				"els\" id=\"42\" Dock=\"Outside\" Distance=\"22.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen" +
				"\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"43\" Us" +
				"eCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Dra" +
				"wing.FontDescriptor\" id=\"44\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"45\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleTitle\" id=\"46\" Dock=\"Inside\" Distance=\"-28.000000000000004" +
				"\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" " +
				"OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"47\" UseCul" +
				"tureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"48\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sa" +
				"ns Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionB" +
				"indingCollection\" id=\"49\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"51\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArro" +
				"w\" id=\"52\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"53\" Direction=\"Y\" MaxValu" +
				"e=\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"54\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" i" +
				"d=\"55\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3" +
				"\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"56\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"57\" FamilyName=\"Microsoft Sans Serif\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"59\" Length=\"22.5\" Origin=\"0\" Dis" +
				"tance=\"0\" SubLength=\"11.25\" Name=\"Ticks1\" Step=\"2\"><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"60\" /><Stroke type=\"GarteTo.Frame" +
				"work.Drawing.SimpleStroke\" id=\"61\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumenta" +
				"tion.Model.ScaleTitle\" id=\"62\" Dock=\"Inside\" Distance=\"73.25\" Name=\"ScaleTitle2\" Text=\"Ax" +
				"is Y\" TextAlignment=\"Near\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=" +
				"\"GarteTo.Framework.Text.TextFormat\" id=\"63\" UseCultureSettings=\"true\" UseGroupSepar" +
				"ator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"64\" Underline" +
				"=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"66\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"67\" Width=\"1" +
				"\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"68\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleLabels\" id=\"69\" Distance=\"0\" Name=\"ScaleLabels2\" Odd" +
				"LabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"70\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.Font" +
				"Descriptor\" id=\"71\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"72\" /></Item><Item type=\"PerpetuumSof" +
				"t.Charts.Title\" id=\"73\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Cent" +
				"er=\"1012.5;68.25\" Size=\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Bar\"><Font type" +
				"=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"74\" Underline=\"Off\" Size=\"15.75\" B" +
				"old=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawi" +
				"ng.SolidFill\" id=\"75\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
				"el.ExpressionBindingCollection\" id=\"76\" /></Item><Item type=\"GarteTo.Charts.Legend\" " +
				"id=\"77\" DockingStyle=\"Outside\" Center=\"138.625;225.5\" Size=\"277.25;178\" DockingType=\"Lef" +
				"t\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo" +
				".Framework.Drawing.FontDescriptor\" id=\"78\" FamilyName=\"Microsoft Sans Serif\" /><TextFill ty" +
				"pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Black\" /><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item></Element" +
				"s><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"81\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"82\" /></Item></Elements><Para" +
				"meters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"83\" /><Fill type=\"" +
				"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"84\" EndColor=\"LightCyan\" StartColo" +
				"r=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBinding" +
				"Collection\" id=\"85\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" i" +
				"d=\"86\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 368);
			this.chartViewer1.TabIndex = 3;
			// 
			// Bar
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "Bar";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Override RunDesigner method.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region Data emulation

		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			// Each value is paired with its index as the argument, so the third value gives the
			// point (2, 10).
			double[] array = { 3, 5, 10, 5.6, 7.5, 3.4 };
			for (int i = 0; i < array.Length; i++)
				list.Add(new Point(i, array[i]));

			return list;
		}
	
		private IEnumerable GetDataForSeries2()
		{
			ArrayList list = new ArrayList();
			double[] array = { 6, 4, 3, 6, 7.5, 9 };
			for (int i = 0; i < array.Length; i++)
				list.Add(new Point(i, array[i]));

			return list;
		}

		#endregion

		#region Applying users' settings

		private void FillViewTypes()
		{
			foreach (object item in Enum.GetValues(typeof(ViewType)))
				viewTypes.Items.Add(item);
		}

		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			FillViewTypes();
			// Setting the index here raises SelectedIndexChanged, which applies Bar3D to both
			// series.
			viewTypes.SelectedIndex = viewTypes.Items.IndexOf(ViewType.Bar3D);

			// The names "Points1" and "Points2" must match the DataSource attributes of the series
			// in ChartStream. Reload is called only after both sources are added, so the series
			// can bind to them.
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries2(), "Points2"));
			chartViewer1.Reload();
		}

		private void viewTypes_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Series series = chartViewer1.Chart.GetByName("Series1") as Series;
			// A series that is missing or has a non-bar view is left unchanged.
			if (series != null && series.View is BarSeriesViewBase)
				((BarSeriesViewBase)series.View).ViewType = (ViewType)viewTypes.Items[viewTypes.SelectedIndex];

			series = chartViewer1.Chart.GetByName("Series2") as Series;
			if (series != null && series.View is BarSeriesViewBase)
				((BarSeriesViewBase)series.View).ViewType = (ViewType)viewTypes.Items[viewTypes.SelectedIndex];
		}
	}
}
