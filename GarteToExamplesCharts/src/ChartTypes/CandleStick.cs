/*
 * A user control that shows two candlestick series in a chart viewer and lets the user pick their
 * reduction value from a drop-down. The chart's axes, series, views and bindings come from the
 * serialized ChartStream set in InitializeComponent. On load it fills the drop-down, which pushes
 * the default choice onto both series' financial views. It then registers two in-memory point
 * lists under the names the series expect and reloads the chart. Each later selection change
 * re-applies the chosen value to both series.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.ChartTypes
{
	public partial class CandleStick : BaseUserControl
	{
		/// <summary>
		/// Docked to the top, this panel holds the label and drop-down, and the chart viewer fills
		/// the area below it.
		/// </summary>
		private System.Windows.Forms.Panel panel;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.Windows.Forms.Label reductionLabel;
		private System.Windows.Forms.ComboBox reductionComboBox;
		/// <summary>
		/// Stays null unless the designer adds components, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components;

		public CandleStick()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only when called through Dispose(), but the base class is
			// disposed in either case.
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
            this.panel = new System.Windows.Forms.Panel();
            this.reductionLabel = new System.Windows.Forms.Label();
            this.reductionComboBox = new System.Windows.Forms.ComboBox();
            this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.reductionLabel);
            this.panel.Controls.Add(this.reductionComboBox);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(456, 40);
            this.panel.TabIndex = 0;
            // 
            // reductionLabel
            // 
            this.reductionLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.reductionLabel.Location = new System.Drawing.Point(8, 8);
            this.reductionLabel.Name = "reductionLabel";
            this.reductionLabel.Size = new System.Drawing.Size(88, 23);
            this.reductionLabel.TabIndex = 1;
            this.reductionLabel.Text = "Reduction Value";
            // 
            // reductionComboBox
            // 
            this.reductionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reductionComboBox.Location = new System.Drawing.Point(104, 8);
            this.reductionComboBox.Name = "reductionComboBox";
            this.reductionComboBox.Size = new System.Drawing.Size(121, 21);
            this.reductionComboBox.TabIndex = 0;
            this.reductionComboBox.SelectedIndexChanged += new System.EventHandler(this.reductionComboBox_SelectedIndexChanged);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.C" +
                "harts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1425;987.5\" GridStep=\"" +
                "50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
                "ion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"712.5;493.7" +
                "5\" Dock=\"Client\" Size=\"1425;987.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo." +
                "Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts." +
                "Axis\" id=\"5\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumen" +
                "tation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Charts.GridLines" +
                "\" id=\"7\" Origin=\"0.5\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framewo" +
                "rk.Drawing.SolidFill\" id=\"8\" Color=\"WhiteSmoke\" /><Expressions type=\"GarteTo" +
                ".Instrumentation.Model.ExpressionBindingCollection\" id=\"9\" /><AlternativeFill type" +
                "=\"GarteTo.Framework.Drawing.SolidFill\" id=\"10\" /></Item><Item type=\"Perpetuum" +
                "Soft.Instrumentation.Model.ScaleLabels\" id=\"11\" Dock=\"Outside\" Distance=\"0\" Name=\"Sca" +
                "leLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"46.875\"><Format type=\"Perpe" +
                "tuumSoft.Framework.Text.TextFormat\" id=\"12\" FormatMask=\"d\" UseCultureSettings=\"true" +
                "\" UseGroupSeparator=\"true\" FormatStyle=\"Date\" /><Font type=\"GarteTo.Framework." +
                "Drawing.FontDescriptor\" id=\"13\" Size=\"9\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
                "ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14" +
                "\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColoriz" +
                "er\" id=\"15\" Color=\"Blue\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Tic" +
                "ks\" id=\"16\" Length=\"25.624999999999996\" Dock=\"Inside\" Distance=\"-25.624999999999996" +
                "\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\"><Expressions type=\"PerpetuumS" +
                "oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /><Stroke type=\"Perpe" +
                "tuumSoft.Framework.Drawing.SimpleStroke\" id=\"18\" Width=\"1\" /></Item><Item type=\"Perpetu" +
                "umSoft.Instrumentation.Model.ScaleTitle\" id=\"19\" Dock=\"Inside\" Distance=\"-53.125\" Name" +
                "=\"ScaleTitle1\" Text=\"Date\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDi" +
                "stance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"20\" UseCultureS" +
                "ettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawin" +
                "g.FontDescriptor\" id=\"21\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /><Co" +
                "lorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"2" +
                "3\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation." +
                "Model.ExpressionBindingCollection\" id=\"24\" /><Stroke type=\"GarteTo.Framework.D" +
                "rawing.SimpleStroke\" id=\"25\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngl" +
                "eAxisArrow\" id=\"26\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"27\" Direction" +
                "=\"Y\" Name=\"AxisY\" MinValue=\"18\"><Elements type=\"GarteTo.Instrumentation.Model" +
                ".ElementCollection\" id=\"28\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" i" +
                "d=\"29\" Length=\"25.624999999999996\" Dock=\"Outside\" Distance=\"-25.624999999999996\" Sub" +
                "Length=\"18.75\" Origin=\"0\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"5\" Ste" +
                "p=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"30\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"31\" W" +
                "idth=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"32" +
                "\" Origin=\"20\" Dock=\"Outside\" Distance=\"-35\" Name=\"ScaleLabels2\" Padding=\"9.375\" OddL" +
                "abelsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
                "\"33\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
                "ramework.Drawing.FontDescriptor\" id=\"34\" FamilyName=\"Microsoft Sans Serif\" /><Expressi" +
                "ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"35\" /><" +
                "/Item><Item type=\"GarteTo.Charts.GridLines\" id=\"36\" Origin=\"20\" Name=\"GridLines" +
                "2\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCo" +
                "llection\" id=\"37\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"38" +
                "\" Style=\"Dot\" Width=\"1\" Color=\"DarkGray\" /></Item><Item type=\"GarteTo.Instrumen" +
                "tation.Model.ScaleTitle\" id=\"39\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"68.5625\" Na" +
                "me=\"ScaleTitle2\" Text=\"Price\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format" +
                " type=\"GarteTo.Framework.Text.TextFormat\" id=\"40\" UseCultureSettings=\"true\" Use" +
                "GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=" +
                "\"41\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"PerpetuumSof" +
                "t.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><Colorizer type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"43\" Color=\"Blue\" />" +
                "</Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
                "dingCollection\" id=\"44\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"" +
                " id=\"45\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"46\"" +
                " /></Item><Item type=\"GarteTo.Charts.Series\" id=\"47\" Name=\"Series1\" LegendExpres" +
                "sion=\"&quot;Series1&quot;\" AutoArgument=\"false\" Sort=\"Argument\" DataSource=\"Points1\" " +
                "SortingType=\"Ascending\"><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"48\" /><View type=\"GarteTo.Charts.CandleStickSeriesVi" +
                "ew\" id=\"49\" ReductionColor=\"Tomato\" LineWidth=\"30\" Color=\"MediumSlateBlue\" /><Element" +
                "s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"50\" /><Values type" +
                "=\"GarteTo.Charts.SeriesValueCollection\" id=\"51\" /><Bindings type=\"GarteTo" +
                ".Charts.SeriesBindingCollection\" id=\"52\"><Item type=\"GarteTo.Charts.SeriesBindi" +
                "ng\" id=\"53\" PropertyName=\"Hi\" SeriesValueName=\"Hi\" /><Item type=\"GarteTo.Chart" +
                "s.SeriesBinding\" id=\"54\" PropertyName=\"Lo\" SeriesValueName=\"Lo\" /><Item type=\"Perpetu" +
                "umSoft.Charts.SeriesBinding\" id=\"55\" PropertyName=\"Open\" SeriesValueName=\"Open\" /><Ite" +
                "m type=\"GarteTo.Charts.SeriesBinding\" id=\"56\" PropertyName=\"Close\" SeriesValueNa" +
                "me=\"Close\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"57\" PropertyName=\"Ar" +
                "gument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts" +
                ".Series\" id=\"58\" Name=\"Series2\" LegendExpression=\"&quot;Series2&quot;\" AutoArgument=\"f" +
                "alse\" Sort=\"Argument\" DataSource=\"Points2\" SortingType=\"Ascending\"><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"59\" /><View type" +
                "=\"GarteTo.Charts.CandleStickSeriesView\" id=\"60\" LineWidth=\"6\" Color=\"Blue\" /><E" +
                "lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"61\" /><Values" +
                " type=\"GarteTo.Charts.SeriesValueCollection\" id=\"62\" /><Bindings type=\"Perpetuu" +
                "mSoft.Charts.SeriesBindingCollection\" id=\"63\"><Item type=\"GarteTo.Charts.Series" +
                "Binding\" id=\"64\" PropertyName=\"Hi\" SeriesValueName=\"Hi\" /><Item type=\"GarteTo.Ch" +
                "arts.SeriesBinding\" id=\"65\" PropertyName=\"Lo\" SeriesValueName=\"Lo\" /><Item type=\"Perp" +
                "etuumSoft.Charts.SeriesBinding\" id=\"66\" PropertyName=\"Open\" SeriesValueName=\"Open\" /><" +
                "Item type=\"GarteTo.Charts.SeriesBinding\" id=\"67\" PropertyName=\"Close\" SeriesVal" +
                "ueName=\"Close\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"68\" PropertyName=" +
                "\"Argument\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Ch" +
                "arts.Title\" id=\"69\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"712.5;88.1875\" Margin" +
                "s=\"78.125; 31.25; 31.25; 31.25\" Size=\"1425;176.375\" DockingType=\"Top\" Name=\"Title\" Text" +
                "=\"Candle Stick\" Alignment=\"Center\"><Font type=\"GarteTo.Framework.Drawing.FontDes" +
                "criptor\" id=\"70\" Size=\"12\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"Perpet" +
                "uumSoft.Framework.Drawing.SolidFill\" id=\"71\" Color=\"DarkRed\" /><Expressions type=\"Perpe" +
                "tuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" /></Item><Item type" +
                "=\"GarteTo.Charts.Legend\" id=\"73\" DockingStyle=\"Outside\" Center=\"142.375;270.375" +
                "\" BadgeIndent=\"0\" Size=\"284.75;188\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" N" +
                "ame=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
                "tor\" id=\"74\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framewo" +
                "rk.Drawing.SolidFill\" id=\"75\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBindingCollection\" id=\"76\" /></Item></Elements><Palette type=" +
                "\"GarteTo.Charts.PaletteContrast\" id=\"77\" /><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"78\" /></Item></Elements><Parameters" +
                " type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"79\" /><Fill type=\"" +
                "GarteTo.Framework.Drawing.SolidFill\" id=\"80\" /><Expressions type=\"GarteTo." +
                "Instrumentation.Model.ExpressionBindingCollection\" id=\"81\" /><Styles type=\"PerpetuumSo" +
                "ft.Instrumentation.Styles.StyleCollection\" id=\"82\" /></root>";
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 40);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(456, 344);
            this.chartViewer1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.chartViewer1.TabIndex = 1;
            // 
            // CandleStick
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel);
            this.Name = "CandleStick";
            this.Size = new System.Drawing.Size(456, 384);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Forwards to the viewer so a host can open the chart designer on this control's chart.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds one FinancialPoint per day from Jan 1 to Jan 11, 2006, in date order.
		/// </summary>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();

			// Points bind by the Hi, Lo, Open, Close and Argument names in ChartStream, and each
			// series sorts by Argument ascending. The lowest value here, 20.5, stays above the Y
			// axis MinValue of 18.
			list.Add(new FinancialPoint(new DateTime(2006, 1, 1), 25, 28, 26.5, 26));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 2), 24.5, 28.5, 26.5, 25.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 3), 22.8, 25.5, 25.5, 23.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 4), 21, 24, 23.5, 22));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 5), 20.5, 23, 22, 21));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 6), 22, 24, 22, 23));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 7), 22.5, 25.7, 23, 23.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 8), 23.5, 25.6, 23.5, 25.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 9), 25, 28, 25.5, 27));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 10), 24.5, 30, 27, 28.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 11), 24, 32, 28.5, 30));

			return list;
		}

		/// <summary>
		/// Builds eleven daily points whose values lie between 37.5 and 48, well above the first
		/// series.
		/// </summary>
		private IEnumerable GetDataForSeries2()
		{
			ArrayList list = new ArrayList();

			// These dates overlap the first series from Jan 4 to Jan 11 and run three days past
			// it.
			list.Add(new FinancialPoint(new DateTime(2006, 1, 4), 44, 47, 45, 46));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 5), 43, 48, 46, 47.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 6), 44.5, 47, 46, 45));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 7), 43.5, 45, 45, 43.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 8), 40, 46, 43.5, 43));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 9), 43, 45, 43, 43.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 10), 40, 44, 43.5, 41));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 11), 38, 41, 41, 39));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 12), 37.5, 40, 39, 38));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 13), 38, 41, 40.5, 41.5));
			list.Add(new FinancialPoint(new DateTime(2006, 1, 14), 40, 42.5, 40.5, 41.5));

			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Setting SelectedIndex raises SelectedIndexChanged, so that handler runs before
			// either data source is added.
			FillReductionValues();

			// The names Points1 and Points2 must match the DataSource of Series1 and Series2 in
			// ChartStream; Reload then binds the series to them.
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetDataForSeries2(), "Points2"));
			chartViewer1.Reload();
		}

		private void FillReductionValues()
		{
			// Enum.GetValues returns the members sorted by their underlying value, so the
			// drop-down lists them in that order.
			foreach (ReductionValue reductionValue in Enum.GetValues(typeof(ReductionValue)))
			{
				this.reductionComboBox.Items.Add(reductionValue);
			}
			// High is the default choice; if High were not listed, IndexOf would give -1 and
			// nothing would be selected.
			this.reductionComboBox.SelectedIndex =
				this.reductionComboBox.Items.IndexOf(ReductionValue.High);
		}

		/// <summary>
		/// Runs once during OnLoad as well as on each user change.
		/// </summary>
		private void reductionComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// As the bar samples set the view type: series that are missing, or whose view is not a
			// financial view, are skipped.
			foreach (string name in new string[] {"Series1", "Series2"})
			{
				// GetByName searches the chart loaded from ChartStream, and the "as" cast turns a
				// missing or non-Series element into null.
				Series series = chartViewer1.Chart.GetByName(name) as Series;
				if (series != null && series.View is FinancialSeriesViewBase)
					((FinancialSeriesViewBase)series.View).ReductionValue = (ReductionValue)reductionComboBox.SelectedItem;
			}
		}
	}
}
