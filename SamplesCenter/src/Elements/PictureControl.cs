/*
 * Lays out two instrument widgets side by side. The left group shows a picture element beside a
 * property grid that edits it. The right group shows a sample instrument whose slider starts at 65
 * on a 0 to 100 range. The handlers in PictureControl.Handlers.cs select the element on Load and
 * hide some of its properties.
 */
using System.Windows.Forms;

namespace SamplesCenter.Elements
{
	public partial class PictureControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent has to run before the Load event, because the Load handler reads
		/// indicatorWidget1 and propertyGrid1.
		/// </summary>
		public PictureControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the managed components in the container are released, and only on an explicit
			// Dispose call; a finalizer call passes false and skips this step.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base call runs in both cases so that the child controls and the window handle
			// are always released.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.indicatorWidget1,
																					this.splitter1,
																					this.propertyGrid1});
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(528, 628);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Element properties";
			// 
			// indicatorWidget1
			// 
			this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"937.5;" +
                "1875\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instrumenta" +
                "tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Picture\" id" +
                "=\"2\" Center=\"468.75;375\" Size=\"828.125;203.125\" Name=\"Picture1\"><Image type=\"System.Drawin" +
                "g.Bitmap\" id=\"3\">R0lGODlhCQFBAPcAAP///wB//+Xl5bfR6om871yo9S6T+iiR+mat89Xe5+Lk5cLV6d3h5guE/" +
                "r/U6Ye78J/G7V6p9B6M/JHA7kGc+MrZ6AiD/pTB7kmf96rL7JrD7gOA/9Ld53e08lal9T6b+BaJ/TmY+bLO6xiK/Jz" +
                "F7Q2F/cfY6DaX+eDj5ny28SOP+4y971Sk9gWB/n+38brS6hCG/djf526w8o+/71mn9bXP63Gx8nm18U6i9huL/KzM6" +
                "0uh9r3T6jCV+UOd94S68HSz8trg5jOW+WGq9CuS+qLH7cXX6Vem9SaQ+7DN683a6JfC7qTI7IG58Nvh5uPk5afJ7CC" +
                "N+0ae9wADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEF" +
                "AUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAk" +
                "AAAAHFAIAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAA" +
                "AACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAA" +
                "DFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAGFBAAAAACF" +
                "AAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAY" +
                "AAAACFAAAAAADFAgAAAACFAkAAAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAA" +
                "AAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAHFCH5BAEAAAAALAAAAAAJAUE" +
                "AAAj/AAEIHEiwoMGDCBMqXMiwocOHUVgAuVCjhhIBCSqSSEGjx8OPIEOKHEmypMmTKFNawHDhooCXMGPGTECCBoyUO" +
                "HPq3Mmzp0+CRH4kkEm0KEwUJHz8XMq0qdOnIHuQMEq1ag0MULNq3cq15IgLVcNaJdK1rNmzW2kMFcu2KIoUFtDKnUv" +
                "XJIypbfMWdRClrt+/gAsSMaK3MFEGWAMrXlw2xFrDkF+ioMG4smWmPhhE3gxTxuXPoFH20My5dIHQZodUXM26tevXs" +
                "GOzZrKitu3buHPr3s37NkcaQEiXLv2DhvHjyI2n6M28uXPbTGRLn0694pAow7Nr3869u/fv4MP2/yUcvrz58+jTqzd" +
                "qRCDe9fDjy59PPyYJgSnq69/Pv//mFALR4N+ABBboHwsC9WDgggw2aJ5HAFggnIMUVmhhWwzE5d6FHHbooQD3DUQEC" +
                "h+WaCKBKJBF0BAntujifEMclN+LNNYIHhAJFUCijTz2CBkKpylERA0+FmkkVTWoyBANLh3pZI9KUPaRBTSQ9+SVJxp" +
                "Bg4Yi+cAElmByyIRSKI0AhJVhpumfETKMwBMRZ6op53xGAKHkT3ASOeee4dVg51YjsEDCY3wWChlNLLiJFhEFrOCAo" +
                "ZBW5cAKBdzplwUhDHEBmpHKacQFQ4TA5WeYavpop046AKqoqCm0QQ80/P+gA6GofpiADsX1sEGrI43gwxAr1DBhrQU" +
                "yUMMKQ/igKK86RfFrsLQSu15GyPrQF7NZwQBrChRFK+1wGV3AUQ83YVuXBT3sAKwOnH5blRE6ILtDD6Oa+1kUPbAQa" +
                "7CndurAscWx0MO19haMELo+0ADsCjrU0K+N/8aLLA0+0GvwxTkJSKEOydEQQg89WIrxyD1t0OSCKCxL8spZAeGgDiz" +
                "HnNUIOy64g8w4O7UCgw7smvPPPkVRM4EIAm00Tz8Y2PPRTOcEg7f1oRBC01SnxAKBP1St9UlL+OdAvVuH/ZAF7crHg" +
                "Mhip80QEVCrh8LNasf90Gj1BSn33QxlNp9nePdTvZBj8E3m9+BClg0eYoQnjtBd6PGl+OMHqRXeW2BDDvlX3yVp+eY" +
                "HSbXdVZyHflBQbYuFFJmip17QShdwkBdNNqkue0IRTVTRRRnVQEITHc2uUEAAOw==</Image><Expressions type" +
                "=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"1\" /></Item></Elements><P" +
                "arameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions t" +
                "ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"Gar" +
                "teTo.Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
			this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(307, 609);
			this.indicatorWidget1.TabIndex = 5;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitter1.Location = new System.Drawing.Point(310, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 609);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(313, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 609);
			this.propertyGrid1.TabIndex = 3;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(528, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 628);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.indicatorWidget2});
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(531, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(349, 628);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentatio" +
                "n.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"1031.2" +
                "5;1031.25\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\"><Elements type=\"GarteTo.Instru" +
                "mentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Circle" +
                "\" id=\"14\" Center=\"515.625;515.625\" Radius=\"496.875\" Name=\"Circle1\"><Fill type=\"GarteTo.Fra" +
                "mework.Drawing.SphericalFill\" id=\"11\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225" +
                "\" Delta=\"0.6\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"12\" Width=\"1\" Co" +
                "lor=\"Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\"" +
                " id=\"13\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"17\" Center=\"515.62" +
                "5;515.625\" Radius=\"471.875\" Name=\"Circle2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill" +
                "\" id=\"15\" Color=\"Beige\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindi" +
                "ngCollection\" id=\"16\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Joint\" id=\"43\" Ce" +
                "nter=\"515.625;515.625\" Radius=\"496.875\" StartAngle=\"135\" TotalAngle=\"270\" Name=\"Joint1\"><E" +
                "lements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"41\"><Item type=\"GarteTo" +
                ".Instrumentation.Model.Scale\" id=\"40\" Minimum=\"0\" Maximum=\"100\" Name=\"Scale1\"><Elements ty" +
                "pe=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"38\"><Item type=\"GarteTo.Instrumen" +
                "tation.Model.Ticks\" id=\"20\" Dock=\"Inside\" Distance=\"459.375\" Length=\"25\" SubLength=\"12.5\" " +
                "Divisions=\"10\" SubDivisions=\"5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.Simp" +
                "leStroke\" id=\"18\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mod" +
                "el.ExpressionBindingCollection\" id=\"19\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
                ".ScaleLabels\" id=\"25\" Distance=\"415.625\" Divisions=\"10\" Name=\"ScaleLabels1\" TextRotationMo" +
                "de=\"Screen\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"21\" UseCultureSettings=\"t" +
                "rue\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"" +
                "22\" FamilyName=\"Microsoft Sans Serif\" Size=\"8\" /><Fill type=\"GarteTo.Framework.Drawing.Sol" +
                "idFill\" id=\"23\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
                "nBindingCollection\" id=\"24\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=" +
                "\"37\" Value=\"65\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollec" +
                "tion\" id=\"35\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"31\" StartWidth=\"12.5\" " +
                "EndWidth=\"3.125\" Style=\"Needle\" Name=\"Needle1\"><NeedlePoints type=\"GarteTo.Instrumentation" +
                ".Model.NeedlePointCollection\" id=\"26\" /><Expressions type=\"GarteTo.Instrumentation.Model.E" +
                "xpressionBindingCollection\" id=\"30\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBi" +
                "nding\" id=\"27\" Expression=\"r(-10px)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBinding\" id=\"28\" Expression=\"r(143px)\" PropertyName=\"EndPoint\" " +
                "/><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"29\" Expression=\"if(Pres" +
                "sed, &quot;NeedlePressed&quot;, &quot;Needle&quot;)\" PropertyName=\"Style\" /></Expressions>" +
                "</Item><Item type=\"GarteTo.Instrumentation.Model.Circle\" id=\"34\" Radius=\"21.875\" Style=\"Ca" +
                "p\" Name=\"Circle3\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
                "tion\" id=\"33\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"32\" Express" +
                "ion=\"Center\" PropertyName=\"Center\" /></Expressions></Item><Item type=\"GarteTo.Instrumentat" +
                "ion.Model.Picture\" id=\"7\" Center=\"515.625;375\" Size=\"84.375;84.375\" Name=\"Picture2\"><Image" +
                " type=\"System.Drawing.Bitmap\" id=\"8\">iVBORw0KGgoAAAANSUhEUgAAABsAAAAbCAYAAACN1PRVAAAAAXNSR" +
                "0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAA" +
                "AB/pJREFUSEudlgtQVNcZx5WHlPieRI3iVCWNpnWattGoMb5Sn8iCCiLPlcVl2WWXfbHsg30vuOyyLLAs8n7uAivvl" +
                "64IC4qCAoqiaDG2HZtErdO0jZ2J0Sriv0ea2maSOpo795tz586Z8/v+//t951z3Ka9xeXh4eHl7e8+cNXv2fPI8bQq" +
                "AiYmJp6+xxMunzpo1a8GadWv302LjcnXGzL6c4oqxsqPN9wptjj+arfkDIpm8ejeFwvFZvPjnPxrq5TVt+patW5i69" +
                "Ixhe1s3qjrOo7rrImydwyQuwdEzguazV9ExMArXuWHUt7TdozMYGT4+i14PushnwS+5Ql6TrbEdZe19qDgxhJquYdg" +
                "7L6LcOUBiEJXknb3rOfQK6ntH0Tl4Hb2Dl1BcVnZ9w8aPQ19J5c+WL9miTlUM2xqPobC1DyXHh+DouoCjrouoIeocx" +
                "06jqrUHNcfPoLpjADXdI5PApjOj6B66hv4LI6hravpqx67tnJcC582fu0Km4g5V1h5FUVM38lrPo6SZLN52GnWdg6g" +
                "jUEfHIKqOnyfgIZLAZdSfuoqG01fR1n8NncTSHmKp09WL2saGB+vWrz3wg0APT3fvCJpfdUFZJoqqHThSfxLZlc3IO" +
                "VKG0ppWVJ8YhMNFVHRfJUpGUdf7OzScGUNL3xjazo3BOTAG1+A1dJw+j6NNTtQ2H4PZknltydLFv/4e8Fer3gnPyBU" +
                "hK1eDIyUWGM1GqGTJSFPrUFDRiGpSFA1nb6B96BZOXL4N1+hd9Fy/Nzl2XbmNnpFbODfyKU73D6GxvQO22pbnRQM6I" +
                "7rkOzB3DzcvGnOnM6dQBWt+KkxmBZIETIjYcdCIRLBm5aGxexh9N/6CK3cf4vf3n+LOowncffwMnz+cwB++Gsf1z/+" +
                "OoZEx9PYPwtnVQ5QdJ9GG/GLrX4m6D14A31n+9jZDDuNZdoEcpRU5SNPLIODQIRbEQyslMEManCe6cefL+3j0FCD35" +
                "DXxbTx5Btx/+AQ3/3QbFy5fReepXrSdOInG1nbYa20ICaUYXsA2bV0pMeXFIbOID2uxGkolG4k8OlTJXBzWSpGbmYp" +
                "6eykuDQ7gH19/jafj49/i/js8nZjAnT9/gdHr19Db14fjJ0+iobkBdkcx5Gr2WQ8Pd69JYEjURzUZRQyYSxOg0jPBY" +
                "kSCn0CHJJEFnVoEc7oGtjILOo7VYvRSP+7e+hTfPPgS4+P/JPEET548wsNHD3Dz5hV0d7ejrb0RLe1NpCIrUVdvgTV" +
                "X+tmcuTN9pjyvwhjOxgFjQQwySwRIlMQgIjQIsTGRYMZGQ0SsTNFKkJOtQ2lxJlqaKnCqpwmDA05cGHRh+KIL5/qdc" +
                "Lla0NxUhorybBQWmFBXl4/GJguc7RmoqUl5tHTZwg+neHi4eVPj119WmMOQlsMCM+4A9lH8ERocBGpEGGJp0eCxmcT" +
                "SRJiMSuTlGWCzW8gCVlTZrWhszIPdloPiYhMKCvSwWDSwZqvR1pCJLqcZXcdMZL768TLfhR9NcXd38wo5uKo/Of0AV" +
                "KZo0KIDsHf3TuwLoBBgMKLCw0CjRhGVh8DjsCBO5BGwCJYMNarLzXBUmYnidBQW6nEkX4fsLBUyjMmwletR60hDtV0" +
                "HyxHhNz6L3/p3v+2gvGdXpQVBZ4pCLCMAATu2ItDPD8F7AhG2nwDDQnGIABkxNAKlgx3HAJ+A5Ul8qGVCGFNkyCeKL" +
                "GYliqykT7OTUZivR2VFBspLVdCmHro1Y6b3/EnYBx/6iMSanVASYIKAgsAdmxG4fSuC/P0QQoCRIcGgRYQilhqBOBo" +
                "VLDoNXBZpDV4clCIWjBourJlCZJsEyMtKRG4WH1UVajhsSlSWJoHNDXQRBz0nYYsWz9zIlW54LDm8C2INBdHhmxDhv" +
                "xnUoO2ICfUHI3IPuPT9EMWHQcKLhFIcDUMKk1jJRfZk8GDJ5iLLzCHAeNgK+WioSkKznY+SIg627fyN8kWfublN9fQ" +
                "PXt4qUG+ANGUXEuJ/C+re9aCHbwHr4A4kHKJAlBCEZHEoNKqDpDrp0BOYyZiIrCw5iWRkZSYhI52ATVyUF4lQXcZFb" +
                "Vk8dKnhX8xbMPu7Z5zvu3P3cqSrxxWpu6FVhYMb6wcmbRM4h7aBz6JAzA8lxREDuZwLhZwFpTQWWiUXhjQJjGmJMKS" +
                "yodexYTZJYM0Ro8DKRn4uHZR9q63f24inTp3qttVvWak6JZB8cCaUwgiiaCdR9gnYMbsg4h2EXKmAVp9OstVBpRBBL" +
                "iEFokjEYY2QgATQp4pgMEhIAkKkG+hI4O0afnPezBU/eMzMnvOTpVExa/rS9XFIkUZDIQhHAm034iKIlWRXSU5WQq0" +
                "zkkiDSqWGRq0mLsiQokqCVsGDRsmDVs2HVsOEWLbnb8vfezvwpQfogoUzVh+M3tCrlVMhF4RBzAkFPzYEXEYUhHwhW" +
                "UQDiSIVSo0eqSkk1Aro5CIoJRwoZRyolCywE/w/W/n+oshX+jUgCn0DA1dXSkVBE0kJwRCyQsGLJ00tEEIgUyNRpYd" +
                "Ua4BKoyOq5NAQmELKgYy4EUndOLDM902/VwL9Z9LzCv3FyoURwUGrXdx4v2fcuGACjCYbdByEAi6kYiGSRRxIhAwIe" +
                "AdApX5yY806X/X0GdMWvhbofyd7errN+OmS2dvXrl2Sstvv/fbgoLUXww5suBGy/+MrAQGrujdvWVH07vK3wt+Y7vn" +
                "jIf8vOw9Ptze8vNznPE/idRX8C+1xL+Al46e8AAAAAElFTkSuQmCC</Image><Expressions type=\"GarteTo.In" +
                "strumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentati" +
                "on.Model.ExpressionBinding\" id=\"9\" Expression=\"r(140px)\" PropertyName=\"Center\" /></Express" +
                "ions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingC" +
                "ollection\" id=\"36\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Ex" +
                "pressionBindingCollection\" id=\"39\" /></Item></Elements><Expressions type=\"GarteTo.Instrume" +
                "ntation.Model.ExpressionBindingCollection\" id=\"42\" /></Item></Elements><Parameters type=\"G" +
                "arteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Inst" +
                "rumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentat" +
                "ion.Styles.StyleCollection\" id=\"5\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"4" +
                "5\" Name=\"Needle\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"44\" Color=\"DarkBlue\"" +
                " /></Item><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"47\" Name=\"NeedlePressed\"><" +
                "Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"46\" Color=\"Lime\" /></Item><Item type=\"" +
                "GarteTo.Instrumentation.Styles.Style\" id=\"49\" Name=\"Cap\"><Fill type=\"GarteTo.Framework.Dra" +
                "wing.SphericalFill\" id=\"48\" StartColor=\"DimGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0" +
                ".6\" /></Item></Styles></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 65;
			// 
			// PictureControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter2,
																		  this.groupBox1});
			this.Name = "PictureControl";
			this.Size = new System.Drawing.Size(880, 628);
			this.Load += new System.EventHandler(this.PictureControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


	}
}
