/*
 * Shows a bar chart of running processes by total processor time, refreshed from
 * Process.GetProcesses on load and every two seconds while the control is visible. UpdateData
 * clears the viewer's data sources, adds a fresh snapshot named "Proceses" and reloads the chart.
 * OnLoad and the timer's Elapsed handler both call it, and visibility switches the timer on and
 * off.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Demonstrates the work with non-dataset object.
	/// </summary>
	public class SystemBusinessObject : BaseUserControl
	{
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Timers.Timer timer1;
		private System.ComponentModel.IContainer components;

		public SystemBusinessObject()
		{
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.timer1 = new System.Timers.Timer();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			this.SuspendLayout();
			this.chartDataSource.DataSourceName = "ChartDataSource";
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"PerpetuumSo" +
				"ft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1112.5\" GridStep=\"50" +
				"\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;556.25\" Mar" +
				"gins=\"31.25; 62.5; 31.25; 31.25\" Dock=\"Client\" Size=\"1850;1112.5\" Name=\"ChartArea1\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"Perpetu" +
				"umSoft.Charts.Series\" id=\"5\" Name=\"Series1\" AutoArgument=\"false\" SeriesSplitter=\"Proce" +
				"ssName\" Sort=\"ProcessName\" DataSource=\"Proceses\" ArgumentAxis=\"6\" SortingType=\"Descendi" +
				"ng\" ValueAxis=\"7\"><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"8\" /><View type=\"GarteTo.Charts.BarSeriesView\" id=\"9\"><Str" +
				"oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" /></View><El" +
				"ements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"11\"><Item ty" +
				"pe=\"GarteTo.Charts.ValueLabels\" id=\"12\" Distance=\"10\" Name=\"ValueLabels1\"><Font ty" +
				"pe=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" Underline=\"Off\" Size=\"8\" B" +
				"old=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Fill type=\"GarteTo.Fra" +
				"mework.Drawing.EmptyFill\" id=\"14\" /><TextFill type=\"GarteTo.Framework.Drawing.Sol" +
				"idFill\" id=\"15\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.E" +
				"mptyStroke\" id=\"17\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"18" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /></Item></Elements><Values type=" +
				"\"GarteTo.Charts.SeriesValueCollection\" id=\"19\" /><Bindings type=\"GarteTo.C" +
				"harts.SeriesBindingCollection\" id=\"20\"><Item type=\"GarteTo.Charts.SeriesBinding\" " +
				"id=\"21\" PropertyName=\"TotalProcessorTime.TotalMilliseconds\" SeriesValueName=\"Value\" /><Item" +
				" type=\"GarteTo.Charts.SeriesBinding\" id=\"22\" PropertyName=\"ProcessName\" SeriesVal" +
				"ueName=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"7\" IsD" +
				"iscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instrumentation.Model.Elemen" +
				"tCollection\" id=\"23\"><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=" +
				"\"24\" TextAngle=\"90\" Dock=\"Outside\" Distance=\"0\" Name=\"ScaleLabels1\" TextRotationMode=" +
				"\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" i" +
				"d=\"25\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.F" +
				"ramework.Drawing.FontDescriptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressio" +
				"ns type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></I" +
				"tem><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"28\" Padding=\"15.625\" Doc" +
				"k=\"Inside\" Distance=\"-40.625000000000014\" Name=\"ScaleTitle1\" Text=\"Total processor time(ms)\" TextAl" +
				"ignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"PerpetuumS" +
				"oft.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSeparator=\"tru" +
				"e\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" Bold=\"On\" Fami" +
				"lyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"31\" /></Item></Elements><Expressions type=\"PerpetuumS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /><Stroke type=\"Perpetu" +
				"umSoft.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" /><Arrow type=\"GarteTo.C" +
				"harts.SharpAngleAxisArrow\" id=\"34\" /></Item><Item type=\"GarteTo.Charts.Axis\" id=\"6" +
				"\" IsDiscrete=\"true\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.Instrume" +
				"ntation.Model.ElementCollection\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Mode" +
				"l.ScaleLabels\" id=\"36\" Padding=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-15.625\" Position=" +
				"\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" Step=\"100\"><Format type=\"PerpetuumSof" +
				"t.Framework.Text.TextFormat\" id=\"37\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" Size=\"8\" Family" +
				"Name=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model." +
				"ExpressionBindingCollection\" id=\"39\" /></Item><Item type=\"GarteTo.Instrumentation" +
				".Model.Ticks\" id=\"40\" MinLimit=\"0\" Length=\"19.375\" Origin=\"0\" Distance=\"0\" UseDescreteV" +
				"alues=\"true\" Name=\"Ticks1\" MaxLimit=\"100%\" SubDivisions=\"1\" Step=\"1\"><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"41\" /><Stroke t" +
				"ype=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"42\" Width=\"1\" /></Item><Item typ" +
				"e=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"43\" Padding=\"15.625\" Dock=\"Inside\" Dis" +
				"tance=\"112.3125\" Position=\"Far\" Name=\"ScaleTitle2\" Text=\"Proceses\" TextRotationMode=\"Scre" +
				"en\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"44" +
				"\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framew" +
				"ork.Drawing.FontDescriptor\" id=\"45\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Expre" +
				"ssions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"46\" />" +
				"</Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBind" +
				"ingCollection\" id=\"47\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=" +
				"\"48\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"49\" /></Item" +
				"><Item type=\"GarteTo.Charts.Title\" id=\"50\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"O" +
				"utside\" TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;136.5\" DockingType=\"Top\" Name=\"Tit" +
				"le1\" Text=\"Process perfomance\"><Font type=\"GarteTo.Framework.Drawing.FontDescrip" +
				"tor\" id=\"51\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\"" +
				" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Color=\"Black\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"53" +
				"\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"54\" /><Exp" +
				"ressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"55\" " +
				"/></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Model.ParameterColle" +
				"ction\" id=\"56\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"57\"" +
				" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Inst" +
				"rumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Styles type=\"GarteTo.Ins" +
				"trumentation.Styles.StyleCollection\" id=\"59\" /></root>";
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
																										 this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 384);
			this.chartViewer1.TabIndex = 3;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 2000;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// SystemBusinessObject
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "SystemBusinessObject";
			this.Size = new System.Drawing.Size( 592, 384 );
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// Loads the first snapshot before any tick, so the chart is filled without waiting two
			// seconds.
			UpdateData();
			base.OnLoad (e);
		}

		private void UpdateData() 
		{
			// Clearing first also drops chartDataSource1 from InitializeComponent, so only the
			// process snapshot stays bound.
			this.chartViewer1.DataSources.Clear();
			// "Proceses" must match the series DataSource name in ChartStream, or the bars lose
			// their data.
			this.chartViewer1.DataSources.Add(new ChartDataSource(Process.GetProcesses(), "Proceses"));
			this.chartViewer1.Reload();
		}

		/// <summary>
		/// Runs on the UI thread because SynchronizingObject is this control, so the chart can be
		/// touched directly.
		/// </summary>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			UpdateData();	
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);
            // The two-second refresh runs only while the panel is shown.
            timer1.Enabled = this.Visible;
		}
	}
}
