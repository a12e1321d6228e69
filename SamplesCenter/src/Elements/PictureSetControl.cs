/*
 * Builds an 880 by 628 control with a left "Element properties" box and a right "Sample" box,
 * separated by a splitter. The left box shows an instrument widget loaded from an embedded XML
 * stream next to a property grid; the Load handler binds that grid to the element named
 * "PictureSet1". The right widget's stream binds its picture set's ImageIndex to the widget Value,
 * which is limited here to 0 through 1.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for PictureSetControl.
	/// </summary>
	public partial class PictureSetControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Sits at x 528, just past groupBox1's 528-pixel width, so dragging it resizes the left
		/// box.
		/// </summary>
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.GroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.ComponentModel.Container components = null;

		public PictureSetControl()
		{
			// Builds the group boxes, splitters, widgets and property grid; every field stays null
			// until this runs, so nothing may touch them before it.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container is created only by designer code; when no component needs it the
				// field stays null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control always frees its handle.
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
                "tion.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.PictureSet\"" +
                " id=\"12\" Center=\"468.75;375\" Size=\"187.5;187.5\" ImageIndex=\"0\" Name=\"PictureSet1\"><Images " +
                "type=\"GarteTo.Instrumentation.Model.ImageCollection\" id=\"13\"><Item type=\"System.Drawing.Bi" +
                "tmap\" id=\"14\">iVBORw0KGgoAAAANSUhEUgAAABsAAAAbCAYAAACN1PRVAAAAAXNSR0IArs4c6QAAAARnQU1BAACx" +
                "jwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAB/pJREFUSEudlgtQVNcZx5" +
                "WHlPieRI3iVCWNpnWattGoMb5Sn8iCCiLPlcVl2WWXfbHsg30vuOyyLLAs8n7uAivvl64IC4qCAoqiaDG2HZtErdO0" +
                "jZ2J0Sriv0ea2maSOpo795tz586Z8/v+//t951z3Ka9xeXh4eHl7e8+cNXv2fPI8bQqAiYmJp6+xxMunzpo1a8GadW" +
                "v302LjcnXGzL6c4oqxsqPN9wptjj+arfkDIpm8ejeFwvFZvPjnPxrq5TVt+patW5i69Ixhe1s3qjrOo7rrImydwyQu" +
                "wdEzguazV9ExMArXuWHUt7TdozMYGT4+i14PushnwS+5Ql6TrbEdZe19qDgxhJquYdg7L6LcOUBiEJXknb3rOfQK6n" +
                "tH0Tl4Hb2Dl1BcVnZ9w8aPQ19J5c+WL9miTlUM2xqPobC1DyXHh+DouoCjrouoIeocx06jqrUHNcfPoLpjADXdI5PA" +
                "pjOj6B66hv4LI6hravpqx67tnJcC582fu0Km4g5V1h5FUVM38lrPo6SZLN52GnWdg6gjUEfHIKqOnyfgIZLAZdSfuo" +
                "qG01fR1n8NncTSHmKp09WL2saGB+vWrz3wg0APT3fvCJpfdUFZJoqqHThSfxLZlc3IOVKG0ppWVJ8YhMNFVHRfJUpG" +
                "Udf7OzScGUNL3xjazo3BOTAG1+A1dJw+j6NNTtQ2H4PZknltydLFv/4e8Fer3gnPyBUhK1eDIyUWGM1GqGTJSFPrUF" +
                "DRiGpSFA1nb6B96BZOXL4N1+hd9Fy/Nzl2XbmNnpFbODfyKU73D6GxvQO22pbnRQM6I7rkOzB3DzcvGnOnM6dQBWt+" +
                "KkxmBZIETIjYcdCIRLBm5aGxexh9N/6CK3cf4vf3n+LOowncffwMnz+cwB++Gsf1z/+OoZEx9PYPwtnVQ5QdJ9GG/G" +
                "LrX4m6D14A31n+9jZDDuNZdoEcpRU5SNPLIODQIRbEQyslMEManCe6cefL+3j0FCD35DXxbTx5Btx/+AQ3/3QbFy5f" +
                "ReepXrSdOInG1nbYa20ICaUYXsA2bV0pMeXFIbOID2uxGkolG4k8OlTJXBzWSpGbmYp6eykuDQ7gH19/jafj49/i/j" +
                "s8nZjAnT9/gdHr19Db14fjJ0+iobkBdkcx5Gr2WQ8Pd69JYEjURzUZRQyYSxOg0jPBYkSCn0CHJJEFnVoEc7oGtjIL" +
                "Oo7VYvRSP+7e+hTfPPgS4+P/JPEET548wsNHD3Dz5hV0d7ejrb0RLe1NpCIrUVdvgTVX+tmcuTN9pjyvwhjOxgFjQQ" +
                "wySwRIlMQgIjQIsTGRYMZGQ0SsTNFKkJOtQ2lxJlqaKnCqpwmDA05cGHRh+KIL5/qdcLla0NxUhorybBQWmFBXl4/G" +
                "Jguc7RmoqUl5tHTZwg+neHi4eVPj119WmMOQlsMCM+4A9lH8ERocBGpEGGJp0eCxmcTSRJiMSuTlGWCzW8gCVlTZrW" +
                "hszIPdloPiYhMKCvSwWDSwZqvR1pCJLqcZXcdMZL768TLfhR9NcXd38wo5uKo/Of0AVKZo0KIDsHf3TuwLoBBgMKLC" +
                "w0CjRhGVh8DjsCBO5BGwCJYMNarLzXBUmYnidBQW6nEkX4fsLBUyjMmwletR60hDtV0HyxHhNz6L3/p3v+2gvGdXpQ" +
                "VBZ4pCLCMAATu2ItDPD8F7AhG2nwDDQnGIABkxNAKlgx3HAJ+A5Ul8qGVCGFNkyCeKLGYliqykT7OTUZivR2VFBspL" +
                "VdCmHro1Y6b3/EnYBx/6iMSanVASYIKAgsAdmxG4fSuC/P0QQoCRIcGgRYQilhqBOBoVLDoNXBZpDV4clCIWjBourJ" +
                "lCZJsEyMtKRG4WH1UVajhsSlSWJoHNDXQRBz0nYYsWz9zIlW54LDm8C2INBdHhmxDhvxnUoO2ICfUHI3IPuPT9EMWH" +
                "QcKLhFIcDUMKk1jJRfZk8GDJ5iLLzCHAeNgK+WioSkKznY+SIg627fyN8kWfublN9fQPXt4qUG+ANGUXEuJ/C+re9a" +
                "CHbwHr4A4kHKJAlBCEZHEoNKqDpDrp0BOYyZiIrCw5iWRkZSYhI52ATVyUF4lQXcZFbVk8dKnhX8xbMPu7Z5zvu3P3" +
                "cqSrxxWpu6FVhYMb6wcmbRM4h7aBz6JAzA8lxREDuZwLhZwFpTQWWiUXhjQJjGmJMKSyodexYTZJYM0Ro8DKRn4uHZ" +
                "R9q63f24inTp3qttVvWak6JZB8cCaUwgiiaCdR9gnYMbsg4h2EXKmAVp9OstVBpRBBLiEFokjEYY2QgATQp4pgMEhI" +
                "AkKkG+hI4O0afnPezBU/eMzMnvOTpVExa/rS9XFIkUZDIQhHAm034iKIlWRXSU5WQq0zkkiDSqWGRq0mLsiQokqCVs" +
                "GDRsmDVs2HVsOEWLbnb8vfezvwpQfogoUzVh+M3tCrlVMhF4RBzAkFPzYEXEYUhHwhWUQDiSIVSo0eqSkk1Aro5CIo" +
                "JRwoZRyolCywE/w/W/n+oshX+jUgCn0DA1dXSkVBE0kJwRCyQsGLJ00tEEIgUyNRpYdUa4BKoyOq5NAQmELKgYy4EU" +
                "ndOLDM902/VwL9Z9LzCv3FyoURwUGrXdx4v2fcuGACjCYbdByEAi6kYiGSRRxIhAwIeAdApX5yY806X/X0GdMWvhbo" +
                "fyd7errN+OmS2dvXrl2Sstvv/fbgoLUXww5suBGy/+MrAQGrujdvWVH07vK3wt+Y7vnjIf8vOw9Ptze8vNznPE/idR" +
                "X8C+1xL+Al46e8AAAAAElFTkSuQmCC</Item><Item type=\"System.Drawing.Bitmap\" id=\"15\">R0lGODlhCQ" +
                "FBAPcAAP///wB//+Xl5bfR6om871yo9S6T+iiR+mat89Xe5+Lk5cLV6d3h5guE/r/U6Ye78J/G7V6p9B6M/JHA7kGc" +
                "+MrZ6AiD/pTB7kmf96rL7JrD7gOA/9Ld53e08lal9T6b+BaJ/TmY+bLO6xiK/JzF7Q2F/cfY6DaX+eDj5ny28SOP+4" +
                "y971Sk9gWB/n+38brS6hCG/djf526w8o+/71mn9bXP63Gx8nm18U6i9huL/KzM60uh9r3T6jCV+UOd94S68HSz8trg" +
                "5jOW+WGq9CuS+qLH7cXX6Vem9SaQ+7DN683a6JfC7qTI7IG58Nvh5uPk5afJ7CCN+0ae9wADFAcAAAACFAkAAAAEFA" +
                "YAAAACFAAAAAADFAgAAAACFAkAAAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkA" +
                "AAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAHFAIAAAACFAAAAAADFAcAAA" +
                "ACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAAD" +
                "FAgAAAACFAkAAAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFA" +
                "AAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAGFBAAAAACFAAAAAADFAcAAAACFAkAAAAEFAUA" +
                "AAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAA" +
                "AFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAAC" +
                "FAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAHFCH5BAEAAAAALAAAAAAJAUEAAAj/AAEIHEiwoMGDCBMqXMiwoc" +
                "OHUVgAuVCjhhIBCSqSSEGjx8OPIEOKHEmypMmTKFNawHDhooCXMGPGTECCBoyUOHPq3Mmzp0+CRH4kkEm0KEwUJHz8" +
                "XMq0qdOnIHuQMEq1ag0MULNq3cq15IgLVcNaJdK1rNmzW2kMFcu2KIoUFtDKnUvXJIypbfMWdRClrt+/gAsSMaK3MF" +
                "EGWAMrXlw2xFrDkF+ioMG4smWmPhhE3gxTxuXPoFH20My5dIHQZodUXM26tevXsGOzZrKitu3buHPr3s37NkcaQEiX" +
                "Lv2DhvHjyI2n6M28uXPbTGRLn0694pAow7Nr3869u/fv4MP2/yUcvrz58+jTqzdqRCDe9fDjy59PPyYJgSnq69/Pv/" +
                "/mFALR4N+ABBboHwsC9WDgggw2aJ5HAFggnIMUVmhhWwzE5d6FHHbooQD3DUQECh+WaCKBKJBF0BAntujifEMclN+L" +
                "NNYIHhAJFUCijTz2CBkKpylERA0+FmkkVTWoyBANLh3pZI9KUPaRBTSQ9+SVJxpBg4Yi+cAElmByyIRSKI0AhJVhpu" +
                "mfETKMwBMRZ6op53xGAKHkT3ASOeee4dVg51YjsEDCY3wWChlNLLiJFhEFrOCAoZBW5cAKBdzplwUhDHEBmpHKacQF" +
                "Q4TA5WeYavpop046AKqoqCm0QQ80/P+gA6GofpiADsX1sEGrI43gwxAr1DBhrQUyUMMKQ/igKK86RfFrsLQSu15GyP" +
                "rQF7NZwQBrChRFK+1wGV3AUQ83YVuXBT3sAKwOnH5blRE6ILtDD6Oa+1kUPbAQa7CndurAscWx0MO19haMELo+0ADs" +
                "CjrU0K+N/8aLLA0+0GvwxTkJSKEOydEQQg89WIrxyD1t0OSCKCxL8spZAeGgDizHnNUIOy64g8w4O7UCgw7smvPPPk" +
                "VRM4EIAm00Tz8Y2PPRTOcEg7f1oRBC01SnxAKBP1St9UlL+OdAvVuH/ZAF7crHgMhip80QEVCrh8LNasf90Gj1BSn3" +
                "3QxlNp9nePdTvZBj8E3m9+BClg0eYoQnjtBd6PGl+OMHqRXeW2BDDvlX3yVp+eYHSbXdVZyHflBQbYuFFJmip17QSh" +
                "dwkBdNNqkue0IRTVTRRRnVQEITHc2uUEAAOw==</Item></Images><Expressions type=\"GarteTo.Instrumen" +
                "tation.Model.ExpressionBindingCollection\" id=\"11\" /></Item></Elements><Parameters type=\"Ga" +
                "rteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=\"GarteTo.Instr" +
                "umentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo.Instrumentati" +
                "on.Styles.StyleCollection\" id=\"5\" /></root>";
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
                "mentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Rectan" +
                "gle\" id=\"28\" Center=\"515.625;515.625\" Size=\"1000;1000\" Name=\"Rectangle1\"><Fill type=\"Garte" +
                "To.Framework.Drawing.LinearGradientFill\" id=\"25\" StartColor=\"White\" EndColor=\"LightGray\" A" +
                "ngle=\"90\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"26\" Width=\"1\" Color=" +
                "\"Gray\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
                "\"27\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"24\" StartPoint=\"125;812" +
                ".5\" EndPoint=\"906.25;812.5\" Name=\"Guide1\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
                "ementCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"21\" Minimum=" +
                "\"0\" Maximum=\"1\" Name=\"Scale1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
                "ion\" id=\"19\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"3\" Divisions=\"1\" SubDivi" +
                "sions=\"1\" Length=\"37.5\" Name=\"Ticks1\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke" +
                "\" id=\"1\" Width=\"1\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expres" +
                "sionBindingCollection\" id=\"2\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Slider\" i" +
                "d=\"18\" Value=\"0\" Step=\"1\" Name=\"Slider1\"><Elements type=\"GarteTo.Instrumentation.Model.Ele" +
                "mentCollection\" id=\"16\"><Item type=\"GarteTo.Instrumentation.Model.RoundedRectangle\" id=\"8\"" +
                " Size=\"93.75;125\" Name=\"RoundedRectangle1\"><Fill type=\"GarteTo.Framework.Drawing.Spherical" +
                "Fill\" id=\"4\" StartColor=\"DarkGray\" EndColor=\"Gainsboro\" Angle=\"225\" Delta=\"0.6\" /><Stroke " +
                "type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"5\" Width=\"1\" Color=\"Gray\" /><Expressions" +
                " type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"7\"><Item type=\"Garte" +
                "To.Instrumentation.Model.ExpressionBinding\" id=\"6\" Expression=\"r(0)\" PropertyName=\"Center\"" +
                " /></Expressions></Item><Item type=\"GarteTo.Instrumentation.Model.PictureSet\" id=\"12\" Cent" +
                "er=\"515.625;375\" Size=\"187.5;187.5\" ImageIndex=\"0\" Name=\"PictureSet1\"><Images type=\"GarteT" +
                "o.Instrumentation.Model.ImageCollection\" id=\"13\"><Item type=\"System.Drawing.Bitmap\" id=\"14" +
                "\">iVBORw0KGgoAAAANSUhEUgAAABsAAAAbCAYAAACN1PRVAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAg" +
                "Y0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAB/pJREFUSEudlgtQVNcZx5WHlPieRI3iVC" +
                "WNpnWattGoMb5Sn8iCCiLPlcVl2WWXfbHsg30vuOyyLLAs8n7uAivvl64IC4qCAoqiaDG2HZtErdO0jZ2J0Sriv0ea" +
                "2maSOpo795tz586Z8/v+//t951z3Ka9xeXh4eHl7e8+cNXv2fPI8bQqAiYmJp6+xxMunzpo1a8GadWv302LjcnXGzL" +
                "6c4oqxsqPN9wptjj+arfkDIpm8ejeFwvFZvPjnPxrq5TVt+patW5i69Ixhe1s3qjrOo7rrImydwyQuwdEzguazV9Ex" +
                "MArXuWHUt7TdozMYGT4+i14PushnwS+5Ql6TrbEdZe19qDgxhJquYdg7L6LcOUBiEJXknb3rOfQK6ntH0Tl4Hb2Dl1" +
                "BcVnZ9w8aPQ19J5c+WL9miTlUM2xqPobC1DyXHh+DouoCjrouoIeocx06jqrUHNcfPoLpjADXdI5PApjOj6B66hv4L" +
                "I6hravpqx67tnJcC582fu0Km4g5V1h5FUVM38lrPo6SZLN52GnWdg6gjUEfHIKqOnyfgIZLAZdSfuoqG01fR1n8Nnc" +
                "TSHmKp09WL2saGB+vWrz3wg0APT3fvCJpfdUFZJoqqHThSfxLZlc3IOVKG0ppWVJ8YhMNFVHRfJUpGUdf7OzScGUNL" +
                "3xjazo3BOTAG1+A1dJw+j6NNTtQ2H4PZknltydLFv/4e8Fer3gnPyBUhK1eDIyUWGM1GqGTJSFPrUFDRiGpSFA1nb6" +
                "B96BZOXL4N1+hd9Fy/Nzl2XbmNnpFbODfyKU73D6GxvQO22pbnRQM6I7rkOzB3DzcvGnOnM6dQBWt+KkxmBZIETIjY" +
                "cdCIRLBm5aGxexh9N/6CK3cf4vf3n+LOowncffwMnz+cwB++Gsf1z/+OoZEx9PYPwtnVQ5QdJ9GG/GLrX4m6D14A31" +
                "n+9jZDDuNZdoEcpRU5SNPLIODQIRbEQyslMEManCe6cefL+3j0FCD35DXxbTx5Btx/+AQ3/3QbFy5fReepXrSdOInG" +
                "1nbYa20ICaUYXsA2bV0pMeXFIbOID2uxGkolG4k8OlTJXBzWSpGbmYp6eykuDQ7gH19/jafj49/i/js8nZjAnT9/gd" +
                "Hr19Db14fjJ0+iobkBdkcx5Gr2WQ8Pd69JYEjURzUZRQyYSxOg0jPBYkSCn0CHJJEFnVoEc7oGtjILOo7VYvRSP+7e" +
                "+hTfPPgS4+P/JPEET548wsNHD3Dz5hV0d7ejrb0RLe1NpCIrUVdvgTVX+tmcuTN9pjyvwhjOxgFjQQwySwRIlMQgIj" +
                "QIsTGRYMZGQ0SsTNFKkJOtQ2lxJlqaKnCqpwmDA05cGHRh+KIL5/qdcLla0NxUhorybBQWmFBXl4/GJguc7RmoqUl5" +
                "tHTZwg+neHi4eVPj119WmMOQlsMCM+4A9lH8ERocBGpEGGJp0eCxmcTSRJiMSuTlGWCzW8gCVlTZrWhszIPdloPiYh" +
                "MKCvSwWDSwZqvR1pCJLqcZXcdMZL768TLfhR9NcXd38wo5uKo/Of0AVKZo0KIDsHf3TuwLoBBgMKLCw0CjRhGVh8Dj" +
                "sCBO5BGwCJYMNarLzXBUmYnidBQW6nEkX4fsLBUyjMmwletR60hDtV0HyxHhNz6L3/p3v+2gvGdXpQVBZ4pCLCMAAT" +
                "u2ItDPD8F7AhG2nwDDQnGIABkxNAKlgx3HAJ+A5Ul8qGVCGFNkyCeKLGYliqykT7OTUZivR2VFBspLVdCmHro1Y6b3" +
                "/EnYBx/6iMSanVASYIKAgsAdmxG4fSuC/P0QQoCRIcGgRYQilhqBOBoVLDoNXBZpDV4clCIWjBourJlCZJsEyMtKRG" +
                "4WH1UVajhsSlSWJoHNDXQRBz0nYYsWz9zIlW54LDm8C2INBdHhmxDhvxnUoO2ICfUHI3IPuPT9EMWHQcKLhFIcDUMK" +
                "k1jJRfZk8GDJ5iLLzCHAeNgK+WioSkKznY+SIg627fyN8kWfublN9fQPXt4qUG+ANGUXEuJ/C+re9aCHbwHr4A4kHK" +
                "JAlBCEZHEoNKqDpDrp0BOYyZiIrCw5iWRkZSYhI52ATVyUF4lQXcZFbVk8dKnhX8xbMPu7Z5zvu3P3cqSrxxWpu6FV" +
                "hYMb6wcmbRM4h7aBz6JAzA8lxREDuZwLhZwFpTQWWiUXhjQJjGmJMKSyodexYTZJYM0Ro8DKRn4uHZR9q63f24inTp" +
                "3qttVvWak6JZB8cCaUwgiiaCdR9gnYMbsg4h2EXKmAVp9OstVBpRBBLiEFokjEYY2QgATQp4pgMEhIAkKkG+hI4O0a" +
                "fnPezBU/eMzMnvOTpVExa/rS9XFIkUZDIQhHAm034iKIlWRXSU5WQq0zkkiDSqWGRq0mLsiQokqCVsGDRsmDVs2HVs" +
                "OEWLbnb8vfezvwpQfogoUzVh+M3tCrlVMhF4RBzAkFPzYEXEYUhHwhWUQDiSIVSo0eqSkk1Aro5CIoJRwoZRyolCyw" +
                "E/w/W/n+oshX+jUgCn0DA1dXSkVBE0kJwRCyQsGLJ00tEEIgUyNRpYdUa4BKoyOq5NAQmELKgYy4EUndOLDM902/Vw" +
                "L9Z9LzCv3FyoURwUGrXdx4v2fcuGACjCYbdByEAi6kYiGSRRxIhAwIeAdApX5yY806X/X0GdMWvhbofyd7errN+OmS" +
                "2dvXrl2Sstvv/fbgoLUXww5suBGy/+MrAQGrujdvWVH07vK3wt+Y7vnjIf8vOw9Ptze8vNznPE/idRX8C+1xL+Al46" +
                "e8AAAAAElFTkSuQmCC</Item><Item type=\"System.Drawing.Bitmap\" id=\"15\">R0lGODlhCQFBAPcAAP///w" +
                "B//+Xl5bfR6om871yo9S6T+iiR+mat89Xe5+Lk5cLV6d3h5guE/r/U6Ye78J/G7V6p9B6M/JHA7kGc+MrZ6AiD/pTB" +
                "7kmf96rL7JrD7gOA/9Ld53e08lal9T6b+BaJ/TmY+bLO6xiK/JzF7Q2F/cfY6DaX+eDj5ny28SOP+4y971Sk9gWB/n" +
                "+38brS6hCG/djf526w8o+/71mn9bXP63Gx8nm18U6i9huL/KzM60uh9r3T6jCV+UOd94S68HSz8trg5jOW+WGq9CuS" +
                "+qLH7cXX6Vem9SaQ+7DN683a6JfC7qTI7IG58Nvh5uPk5afJ7CCN+0ae9wADFAcAAAACFAkAAAAEFAYAAAACFAAAAA" +
                "ADFAgAAAACFAkAAAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAAC" +
                "FAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAHFAIAAAACFAAAAAADFAcAAAACFAkAAAAEFA" +
                "UAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkA" +
                "AAAFFAQAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAA" +
                "ACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAGFBAAAAACFAAAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAAD" +
                "FAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYAAAACFAAAAAADFAgAAAACFAkAAAAFFAQAAAACFA" +
                "AAAAADFAcAAAACFAkAAAAEFAUAAAACFAAAAAADFAgAAAACFAkAAAAEFBEAAAACFAAAAAADFAcAAAACFAkAAAAEFAYA" +
                "AAACFAAAAAADFAgAAAACFAkAAAAHFCH5BAEAAAAALAAAAAAJAUEAAAj/AAEIHEiwoMGDCBMqXMiwocOHUVgAuVCjhh" +
                "IBCSqSSEGjx8OPIEOKHEmypMmTKFNawHDhooCXMGPGTECCBoyUOHPq3Mmzp0+CRH4kkEm0KEwUJHz8XMq0qdOnIHuQ" +
                "MEq1ag0MULNq3cq15IgLVcNaJdK1rNmzW2kMFcu2KIoUFtDKnUvXJIypbfMWdRClrt+/gAsSMaK3MFEGWAMrXlw2xF" +
                "rDkF+ioMG4smWmPhhE3gxTxuXPoFH20My5dIHQZodUXM26tevXsGOzZrKitu3buHPr3s37NkcaQEiXLv2DhvHjyI2n" +
                "6M28uXPbTGRLn0694pAow7Nr3869u/fv4MP2/yUcvrz58+jTqzdqRCDe9fDjy59PPyYJgSnq69/Pv//mFALR4N+ABB" +
                "boHwsC9WDgggw2aJ5HAFggnIMUVmhhWwzE5d6FHHbooQD3DUQECh+WaCKBKJBF0BAntujifEMclN+LNNYIHhAJFUCi" +
                "jTz2CBkKpylERA0+FmkkVTWoyBANLh3pZI9KUPaRBTSQ9+SVJxpBg4Yi+cAElmByyIRSKI0AhJVhpumfETKMwBMRZ6" +
                "op53xGAKHkT3ASOeee4dVg51YjsEDCY3wWChlNLLiJFhEFrOCAoZBW5cAKBdzplwUhDHEBmpHKacQFQ4TA5WeYavpo" +
                "p046AKqoqCm0QQ80/P+gA6GofpiADsX1sEGrI43gwxAr1DBhrQUyUMMKQ/igKK86RfFrsLQSu15GyPrQF7NZwQBrCh" +
                "RFK+1wGV3AUQ83YVuXBT3sAKwOnH5blRE6ILtDD6Oa+1kUPbAQa7CndurAscWx0MO19haMELo+0ADsCjrU0K+N/8aL" +
                "LA0+0GvwxTkJSKEOydEQQg89WIrxyD1t0OSCKCxL8spZAeGgDizHnNUIOy64g8w4O7UCgw7smvPPPkVRM4EIAm00Tz" +
                "8Y2PPRTOcEg7f1oRBC01SnxAKBP1St9UlL+OdAvVuH/ZAF7crHgMhip80QEVCrh8LNasf90Gj1BSn33QxlNp9nePdT" +
                "vZBj8E3m9+BClg0eYoQnjtBd6PGl+OMHqRXeW2BDDvlX3yVp+eYHSbXdVZyHflBQbYuFFJmip17QShdwkBdNNqkue0" +
                "IRTVTRRRnVQEITHc2uUEAAOw==</Item></Images><Expressions type=\"GarteTo.Instrumentation.Model" +
                ".ExpressionBindingCollection\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Model.Expression" +
                "Binding\" id=\"9\" Expression=\"Value\" PropertyName=\"ImageIndex\" /><Item type=\"GarteTo.Instrum" +
                "entation.Model.ExpressionBinding\" id=\"10\" Expression=\"[165px, 120px]\" PropertyName=\"Center" +
                "\" /></Expressions></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expre" +
                "ssionBindingCollection\" id=\"17\" /></Item></Elements><Expressions type=\"GarteTo.Instrumenta" +
                "tion.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements><Expressions type=\"Gar" +
                "teTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item></Elements><Param" +
                "eters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"3\" /><Expressions type=" +
                "\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"4\" /><Styles type=\"GarteTo" +
                ".Instrumentation.Styles.StyleCollection\" id=\"5\" /></root>";
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 1;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(343, 609);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 0;
			// 
			// PictureSetControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox2,
																		  this.splitter2,
																		  this.groupBox1});
			this.Name = "PictureSetControl";
			this.Size = new System.Drawing.Size(880, 628);
			this.Load += new System.EventHandler(this.PictureSetControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
