/*
 * Shows two pie series from an embedded chart definition and lets the user switch how they are
 * placed. On load the combo box is filled with every PieSeriesPlacingType value and set to
 * StackedStatic. Two point lists are then registered as Points1 and Points2, the data source names
 * the chart's series read, and the viewer is reloaded. Each selection change writes the chosen
 * placing type to the pie views of both Series1 and Series2.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using GarteTo.Charts;


namespace GarteTo.Examples.Charts.ChartTypes 
{
	/// <summary>
	/// Summary description for PieViewTypes.
	/// </summary>
	public class PieViewTypes : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox viewTypes;
		private System.Windows.Forms.Label label1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PieViewTypes()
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
			this.panel1.TabIndex = 3;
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1062.5\" GridStep=" +
				"\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCo" +
				"llection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;5" +
				"31.25\" Margins=\"156.25; 156.25; 156.25; 156.25\" Dock=\"Client\" Size=\"2025;1062.5\" Name=\"C" +
				"hartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4" +
				"\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" LegendExpression=\"Argu" +
				"ment &amp; &quot; : &quot; &amp; Value\" DisplayingInLegendType=\"Values\" AutoArgument=\"false" +
				"\" DataSource=\"Points1\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts.PieSeriesView\" id=\"7\" Intern" +
				"alRadius=\"0.1\" StartAngle=\"0\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
				"\" id=\"8\" Width=\"3\" /></View><Elements type=\"GarteTo.Instrumentation.Model.Element" +
				"Collection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance=\"10\" P" +
				"osition=\"Center\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDesc" +
				"riptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\"" +
				" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\" /><TextFill" +
				" type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black\" /><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /><Stroke " +
				"type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\" /><TextFormat type=\"PerpetuumSo" +
				"ft.Framework.Text.TextFormat\" id=\"16\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"tru" +
				"e\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"Perpetu" +
				"umSoft.Charts.SeriesValueCollection\" id=\"17\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"18\" Width=\"3\" /><Bindings type=\"GarteTo.Charts.SeriesBinding" +
				"Collection\" id=\"19\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"20\" PropertyName" +
				"=\"Shift\" SeriesValueName=\"Shift\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"21" +
				"\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBindi" +
				"ng\" id=\"22\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"Perp" +
				"etuumSoft.Charts.PaletteRed\" id=\"23\" /></Item><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ScaleLabels\" id=\"24\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Forma" +
				"t type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true\" UseGr" +
				"oupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"26" +
				"\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.M" +
				"odel.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=\"GarteTo.Charts.Title" +
				"\" id=\"28\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012." +
				"5;68.25\" Size=\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Pie\"><Font type=\"Perp" +
				"etuumSoft.Framework.Drawing.FontDescriptor\" id=\"29\" Underline=\"Off\" Size=\"15.75\" Bold=" +
				"\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"30\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"31\" /></Item><Item type=\"GarteTo.Charts.Series" +
				"\" id=\"32\" Name=\"Series2\" LegendExpression=\"Argument &amp; &quot; : &quot; &amp; Value\" Di" +
				"splayingInLegendType=\"Values\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /><View type" +
				"=\"GarteTo.Charts.PieSeriesView\" id=\"34\" InternalRadius=\"0.1\" Sta" +
				"rtAngle=\"0\" Radius=\"60%\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id" +
				"=\"35\" Width=\"3\" /></View><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"36\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"37\" Distance=\"10\" Posit" +
				"ion=\"Center\" Name=\"ValueLabels2\"><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"38\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Ital" +
				"ic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"39\" /><TextFill typ" +
				"e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"40\" Color=\"Black\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke typ" +
				"e=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"42\" /><TextFormat type=\"GarteTo." +
				"Framework.Text.TextFormat\" id=\"43\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true" +
				"\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"Perpetuu" +
				"mSoft.Charts.SeriesValueCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.Drawi" +
				"ng.SimpleStroke\" id=\"45\" Width=\"3\" /><Bindings type=\"GarteTo.Charts.SeriesBindingC" +
				"ollection\" id=\"46\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"47\" PropertyName=" +
				"\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"48\" Pro" +
				"pertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings><Palette type=\"GarteTo.Charts." +
				"PaletteContrast\" id=\"49\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"50\" Dockin" +
				"gStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" DockingType=\"Left\" ItemMargins" +
				"=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Dr" +
				"awing.FontDescriptor\" id=\"51\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Perpetu" +
				"umSoft.Framework.Drawing.SolidFill\" id=\"52\" Color=\"Black\" /><Expressions type=\"Perpetuum" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /></Item></Elements><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"54\" /" +
				"></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollecti" +
				"on\" id=\"55\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"56\" En" +
				"dColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"57\" /><Styles type=\"GarteTo.Instrumen" +
				"tation.Styles.StyleCollection\" id=\"58\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 48);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 368);
			this.chartViewer1.TabIndex = 4;
			// 
			// PieViewTypes
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Name = "PieViewTypes";
			this.Size = new System.Drawing.Size(648, 416);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetData1()
		{
			ArrayList res = new ArrayList();
			// Six values, each with a shift of 0.15; the shift is read with the same index, so
			// both arrays must keep equal length. Each point's argument is its index, 0 to 5.
			double[] values = new double[]{3, 5, 10, 5.6, 7.5, 3.4};
			double[] shift = new double[]{0.15, 0.15, 0.15, 0.15, 0.15, 0.15};
			for(int i = 0; i < values.Length; i++)
				res.Add(new PiePoint(i, values[i], shift[i]));

			return res;
		}

		private IEnumerable GetData2()
		{
			ArrayList res = new ArrayList();
			double[] values = new double[]{6, 9, 12, 3, 5};
			double[] shift = new double[]{0.05, 0.05, 0.05, 0.05, 0.05};
			for(int i = 0; i < values.Length; i++)
				res.Add(new PiePoint(i, values[i], shift[i]));

			return res;
		}

		private void FillViewTypes()
		{
			// The items are the enum values themselves, so the selection handler can cast them
			// straight back.
			foreach (PieSeriesPlacingType pt in Enum.GetValues(typeof(PieSeriesPlacingType)))
				viewTypes.Items.Add(pt);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			FillViewTypes();
			// This runs after the list is filled, since IndexOf finds StackedStatic only once it
			// is an item; assigning the index raises SelectedIndexChanged here.
			viewTypes.SelectedIndex = viewTypes.Items.IndexOf(PieSeriesPlacingType.StackedStatic);
			// These names must match the DataSource names in ChartStream, and Reload then reads
			// the points into the series.
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetData1(), "Points1"));
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetData2(), "Points2"));
			chartViewer1.Reload();
		}

		private void viewTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			Series serie1 = chartViewer1.Chart.GetByName("Series1") as Series;
			// The name lookup and type test skip a series that is missing or not drawn as a pie.
			if(serie1 != null && serie1.View is PieSeriesView)
				((PieSeriesView) serie1.View).PlacingType = (PieSeriesPlacingType) viewTypes.Items[viewTypes.SelectedIndex];

			Series serie2 = chartViewer1.Chart.GetByName("Series2") as Series;
			if(serie2 != null && serie2.View is PieSeriesView)
				((PieSeriesView) serie2.View).PlacingType = (PieSeriesPlacingType) viewTypes.Items[viewTypes.SelectedIndex];
		}
	}
}
