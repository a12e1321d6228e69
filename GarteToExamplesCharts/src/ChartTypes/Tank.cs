/*
 * Hosts a chart viewer that fills the control and takes its whole layout from an XML chart stream
 * set during initialization. On load, six sample points are registered under the data source name
 * that the stream's series refers to. The viewer is then reloaded so the tank series draws them.
 * RunDesigner just passes through to the viewer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using GarteTo.Charts.Windows.Forms;


namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// Class shows how to create chart with 
	/// Tank series view.
	/// </summary>
	public class Tank : GarteTo.Examples.Charts.BaseUserControl
	{
		/// <summary>
		/// Created in InitializeComponent, so it stays null until the constructor has run; OnLoad
		/// and RunDesigner rely on it.
		/// </summary>
		GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;
	
		public Tank()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal; the base call still runs
			// either way.
			if( disposing )
				if(components != null)
					components.Dispose();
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?>" +
				"<root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel" +
				"\" Size=\"2025;1212.5\" GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.In" +
				"strumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.Char" +
				"tArea\" id=\"3\" Center=\"1012.5;606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"Chart" +
				"Area1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4" +
				"\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series2\" LegendExpression" +
				"=\"&quot;Series2&quot;\" AutoArgument=\"false\" DataSource=\"Points2\"><Expressions type=\"" +
				"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"6\" /><View type" +
				"=\"GarteTo.Charts.TankSeriesView\" id=\"7\" TankWidth=\"18.75\" AreaWidth=\"0.5\" Tan" +
				"kColor=\"Gainsboro\" Effect3D=\"Raised\" Depth=\"93.75\" /><Elements type=\"GarteTo.I" +
				"nstrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Charts.Value" +
				"Labels\" id=\"9\" Distance=\"10\" Name=\"ValueLabels2\" Shift=\"-15.625;43.75\"><Font type=\"" +
				"GarteTo.Framework.Drawing.FontDescriptor\" id=\"10\" Underline=\"Off\" Size=\"12\" Bo" +
				"ld=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.F" +
				"ramework.Drawing.EmptyFill\" id=\"11\" /><TextFill type=\"GarteTo.Framework.Drawing" +
				".SolidFill\" id=\"12\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation" +
				".Model.ExpressionBindingCollection\" id=\"13\" /><Stroke type=\"GarteTo.Framework." +
				"Drawing.EmptyStroke\" id=\"14\" /><TextFormat type=\"GarteTo.Framework.Text.TextFo" +
				"rmat\" id=\"15\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparat" +
				"or=\"true\" FormatStyle=\"Custom\" /></Item></Elements><Values type=\"GarteTo.Charts" +
				".SeriesValueCollection\" id=\"16\" /><Bindings type=\"GarteTo.Charts.SeriesBinding" +
				"Collection\" id=\"17\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"18\" Property" +
				"Name=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" i" +
				"d=\"19\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item type=\"P" +
				"erpetuumSoft.Charts.Axis\" id=\"20\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"21\"><Item type=\"GarteTo" +
				".Instrumentation.Model.Ticks\" id=\"22\" MinLimit=\"0\" Length=\"22.5\" Dock=\"Outside\" Dist" +
				"ance=\"0\" SubLength=\"11.25\" Origin=\"0\" Name=\"Ticks2\" SubDivisions=\"2\" Step=\"2\"><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23" +
				"\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /></" +
				"Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"25\" Dock=\"Outsi" +
				"de\" Distance=\"22.5\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=" +
				"\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"26\" UseCultureSetting" +
				"s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"27\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ScaleTitle\" id=\"29\" Dock=\"Inside\" Distance=\"-30.50" +
				"0000000000004\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationMod" +
				"e=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextForma" +
				"t\" id=\"30\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetu" +
				"umSoft.Framework.Drawing.FontDescriptor\" id=\"31\" Underline=\"Off\" Size=\"11.25\" Bold=" +
				"\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /></Item></Elements><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"3" +
				"3\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"34\" Width=\"1\" /" +
				"><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"35\" /></Item><Item type=\"" +
				"GarteTo.Charts.Axis\" id=\"36\" Margins=\"78.125; 0; 0; 0\" Direction=\"Y\" MaxValue=" +
				"\"110%\" Name=\"AxisY\" MinValue=\"-10%\"><Elements type=\"GarteTo.Instrumentation.M" +
				"odel.ElementCollection\" id=\"37\"><Item type=\"GarteTo.Instrumentation.Model.Scale" +
				"Labels\" id=\"38\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625\" Name=\"ScaleLabels3\" " +
				"Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\"><Format type=\"GarteTo.Framewor" +
				"k.Text.TextFormat\" id=\"39\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Fon" +
				"t type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"40\" FamilyName=\"Microsof" +
				"t Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
				"ngCollection\" id=\"41\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Ticks\" " +
				"id=\"42\" Length=\"22.5\" Distance=\"0\" SubLength=\"11.25\" Origin=\"0\" Name=\"Ticks1\" Step" +
				"=\"2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection" +
				"\" id=\"43\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"44\" Width" +
				"=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"45\" Doc" +
				"k=\"Inside\" Distance=\"73.25\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextAlignment=\"Near\" T" +
				"extRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework." +
				"Text.TextFormat\" id=\"46\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font t" +
				"ype=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"47\" Underline=\"Off\" Size=\"11" +
				".25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"48\" /></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"49\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"50\" Widt" +
				"h=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"51\" /></Item><Item" +
				" type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"52\" Distance=\"0\" Name=\"Sca" +
				"leLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat" +
				"\" id=\"53\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Perpetuum" +
				"Soft.Framework.Drawing.FontDescriptor\" id=\"54\" FamilyName=\"Microsoft Sans Serif\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"55" +
				"\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"56\" Padding=\"62.5; 0; 0; 0\" Do" +
				"ckingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType" +
				"=\"Top\" Name=\"Title1\" Text=\"Tank\" Alignment=\"Center\"><Font type=\"GarteTo.Frame" +
				"work.Drawing.FontDescriptor\" id=\"57\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyN" +
				"ame=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\"" +
				" id=\"58\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"59\" /></Item></Elements><Palette type=\"GarteTo.Charts" +
				".PaletteRainbow\" id=\"60\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"61\" /></Item></Elements><Parameters type=\"GarteTo.I" +
				"nstrumentation.Model.ParameterCollection\" id=\"62\" /><Fill type=\"GarteTo.Framewor" +
				"k.Drawing.LinearGradientFill\" id=\"63\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\"" +
				" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"64\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"65\" /" +
				"></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// Tank
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "Tank";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region Data preparing methods
		/// <summary>
		/// Six points with X as the index 0 to 5 and Y as the value; the series takes X as its
		/// argument, since AutoArgument is off.
		/// </summary>
		private IEnumerable GetDataForSeries2()
		{
			ArrayList array = new ArrayList();
			double[] values = new double[]{6, 4, 3, 6, 7.5, 9};
			// Index i becomes X, so the fifth value sits at X = 4.
			for (int i = 0; i < values.Length; i++)
				array.Add(new Point(i, values[i]));
			return array;
		}

		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The name "Points2" must match the series DataSource in ChartStream, or the tank
			// series gets no data.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries2(), "Points2"));
			// Reload after adding the source so the chart picks up the new data.
			chartViewer1.Reload();
		}
	}
}
