/*
 * A user control showing a bar chart fed from a list of plain Sale objects. The chart layout comes
 * from the designer's XML stream, whose series reads a data source named "Sales". That series
 * binds Count to each point's value and getYear(Date) to its argument. OnLoad then registers a
 * ChartDataSource under that exact name, wrapping the list from GetData, and reloads the viewer so
 * the series finds it.
 */
using System;
using System.Collections;
using GarteTo.Charts.Windows.Forms;
using System.ComponentModel;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// “еперь рассмотрим, как можно использовать пользовательские объекты, в качестве источника данных.
	/// <para>
	/// сначала нужно определить класс данных. во всех случа€х класс данных должен хранить сведени€ динамически.
	/// “.е. любые изменени€ свойств объекта должны мгновенно отображатьс€ на графике. Ёто очень удобно.
	/// ”прощает работу с вводом данных. 
	/// </para>
	/// </summary>
	public class CustomBusinessObject : BaseUserControl
	{
		#region ChartDesigner generated code
		private ChartDataSource chartDataSource;
		private ChartViewer chartViewer1;
		/// <summary>
		/// Registered in the viewer's DataSources under the name "Data".
		/// </summary>
		private ChartDataSource chartDataSource1;
		private IContainer components;

		/// <summary>
		/// Constructor
		/// </summary> 
		public CustomBusinessObject()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource( this.components );
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource( this.components );
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSourceName = "ChartDataSource";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumS" +
				"oft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1287.5\" " +
				"GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.E" +
				"lementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center" +
				"=\"925;643.75\" Dock=\"Client\" Size=\"1850;1287.5\" Name=\"ChartArea1\"><Elements type" +
				"=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpe" +
				"tuumSoft.Charts.Series\" id=\"5\" Name=\"Series1\" DisplayingInLegendType=\"Values\" Auto" +
				"Argument=\"false\" DataSource=\"Sales\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"6\" /><View type=\"GarteTo.Charts." +
				"BarSeriesView\" id=\"7\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\"" +
				" id=\"8\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Model.Eleme" +
				"ntCollection\" id=\"9\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"10\" Distance" +
				"=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontDescri" +
				"ptor\" id=\"11\" Underline=\"Off\" Size=\"12\" Bold=\"Off\" FamilyName=\"Microsoft Sans Se" +
				"rif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"12\"" +
				" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"13\" Color=\"Black" +
				"\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"14\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"15\"" +
				" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"16\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Values type=\"Perpetuum" +
				"Soft.Charts.SeriesValueCollection\" id=\"17\" /><Bindings type=\"GarteTo.Charts." +
				"SeriesBindingCollection\" id=\"18\"><Item type=\"GarteTo.Charts.SeriesBinding\" id" +
				"=\"19\" PropertyName=\"Count\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Char" +
				"ts.SeriesBinding\" id=\"20\" PropertyName=\"getYear(Date)\" SeriesValueName=\"Argument\" " +
				"/></Bindings><Palette type=\"GarteTo.Charts.PaletteContrast\" id=\"21\" /></Item><I" +
				"tem type=\"GarteTo.Charts.Axis\" id=\"22\" IsDiscrete=\"true\" Name=\"AxisX\"><Element" +
				"s type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><Item type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ScaleLabels\" id=\"24\" Dock=\"Outside\" Distance=\"0\" " +
				"Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=" +
				"\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
				" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ScaleTitle\" id=\"28\" Padding=\"15.625\" Dock=\"Inside\" Dis" +
				"tance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Years\" TextAlignment=\"Far\" TextRotationM" +
				"ode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextF" +
				"ormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Seri" +
				"f\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollecti" +
				"on\" id=\"31\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"32\" /><Stroke type=\"GarteTo.Framework.Drawin" +
				"g.SimpleStroke\" id=\"33\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisAr" +
				"row\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"35\" Direction=\"Y\"" +
				" MaxValue=\"110%\" Name=\"AxisY\" MinValue=\"0\"><Elements type=\"GarteTo.Instrument" +
				"ation.Model.ElementCollection\" id=\"36\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.ScaleLabels\" id=\"37\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-31.0625" +
				"\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"GarteTo.F" +
				"ramework.Text.TextFormat\" id=\"38\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"39\" FamilyName=" +
				"\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
				"ssionBindingCollection\" id=\"40\" /></Item><Item type=\"GarteTo.Instrumentation.Mo" +
				"del.Ticks\" id=\"41\" Length=\"19.375\" Origin=\"0\" Distance=\"0\" Name=\"Ticks1\" Step=\"100\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"42\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=" +
				"\"1\" /></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"44\" Pad" +
				"ding=\"15.625\" Dock=\"Inside\" Distance=\"73.25\" Name=\"ScaleTitle2\" Text=\"Sales\" OddLab" +
				"elsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"45\" UseC" +
				"ultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework" +
				".Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /></Item></" +
				"Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColle" +
				"ction\" id=\"48\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"49\"" +
				" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"50\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"51\" Distance=\"0\" Na" +
				"me=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.T" +
				"extFormat\" id=\"52\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=" +
				"\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"53\" FamilyName=\"Microsoft Sans S" +
				"erif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"54\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"55\" Padding=\"62.5" +
				"; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;136.5" +
				"\" DockingType=\"Top\" Name=\"Title1\" Text=\"Busines objects source\"><Font type=\"Pe" +
				"rpetuumSoft.Framework.Drawing.FontDescriptor\" id=\"56\" Underline=\"Off\" Size=\"15.75\" " +
				"Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework" +
				".Drawing.SolidFill\" id=\"57\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"58\" /></Item><Item type=\"PerpetuumS" +
				"oft.Charts.Legend\" id=\"59\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;100\" D" +
				"ockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font" +
				" type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"60\" FamilyName=\"Microsoft" +
				" Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"61\" Colo" +
				"r=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
				"ollection\" id=\"62\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRai" +
				"nbow\" id=\"63\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"64\" /></Item></Elements><Parameters type=\"GarteTo.Instrumenta" +
				"tion.Model.ParameterCollection\" id=\"65\" /><Fill type=\"GarteTo.Framework.Drawing." +
				"LinearGradientFill\" id=\"66\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"67\" " +
				"/><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"68\" /></root" +
				">";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange( new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                                                                                                                  this.chartDataSource1
                                                                                                              } );
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point( 0, 0 );
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size( 592, 440 );
			this.chartViewer1.TabIndex = 1;
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// CustomBusinessObject
			// 
			this.Controls.Add( this.chartViewer1 );
			this.Name = "CustomBusinessObject";
			this.Size = new System.Drawing.Size( 592, 440 );
			this.ResumeLayout( false );

		}
		#endregion

		///<inheritdoc/>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds a new list on every call. Two sales share March 2005 (180 and 70), and several
		/// fall in each year, so one year argument on the discrete X axis receives several values.
		/// </summary>
		private IEnumerable GetData()
		{
			ArrayList list = new ArrayList();
			list.Add( new Sale( 50, new DateTime( 2003, 11, 1 ) ) );
			list.Add( new Sale( 75, new DateTime( 2003, 12, 1 ) ) );
			list.Add( new Sale( 80, new DateTime( 2004, 3, 1 ) ) );
			list.Add( new Sale( 110, new DateTime( 2004, 4, 1 ) ) );
			list.Add( new Sale( 250, new DateTime( 2005, 1, 1 ) ) );
			list.Add( new Sale( 200, new DateTime( 2005, 2, 1 ) ) );
			list.Add( new Sale( 180, new DateTime( 2005, 3, 1 ) ) );
			list.Add( new Sale( 70, new DateTime( 2005, 3, 1 ) ) );
			list.Add( new Sale( 270, new DateTime( 2006, 1, 1 ) ) );
			list.Add( new Sale( 230, new DateTime( 2006, 2, 1 ) ) );
			list.Add( new Sale( 240, new DateTime( 2006, 3, 1 ) ) );

			return list;
		}

		///<inheritdoc/>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			//ј затем нужно создать DataSource, который бы мог работать с нашими объектами.
			//Ётот DataSource не занимаетс существенной обработкой данных, а просто включает
			//все свойства в контексте выражений. в данном случае мы передаем в выражение //только одно свойство - Date, которой в своей работе использует //в выражении getYear(Date).

			chartViewer1.DataSources.Add( new ChartDataSource( GetData(), "Sales" ) );
			// Runs after the "Sales" source is added, so the reload can resolve the series binding
			// against it.
			chartViewer1.Reload();
		}
	}
}
