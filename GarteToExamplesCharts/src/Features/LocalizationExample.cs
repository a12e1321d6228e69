/*
 * Lets the user switch the language of the chart's title and axis titles at run time. On load it
 * records the layout texts of three named elements as defaults. It then fills the list with a
 * Default entry plus one Language per readable localization XML file and binds four year/sales
 * points. Selecting an entry makes its Language current and, for each recorded name, looks the
 * text up in it with the recorded text as fallback, then writes it back to the element.
 * defaultTexts must be filled before any selection, since its keys decide which elements are
 * touched.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.Features
{
	/// <summary>
	/// Choosing a language in the list sets the current language, and the chart's texts are looked up
	/// in it (section "Charts.Examples", key = the element's name; the chart layout's text is the default).
	/// </summary>
	public class LocalizationExample : BaseUserControl
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox listBox1;
		private GarteTo.Charts.Windows.Forms.ChartViewer chartViewer1;
		/// <summary>The chart layout's texts by element name, the defaults of the lookups.</summary>
		private Hashtable defaultTexts = new Hashtable();
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LocalizationExample()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.chartViewer1 = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listBox1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(136, 440);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Languages";
			// 
			// listBox1
			// 
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox1.Location = new System.Drawing.Point(3, 16);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(130, 420);
			this.listBox1.TabIndex = 0;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>"
				+ @"<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" MeasureUnit=""Pixel"" Size=""1850;1112.5"" GridStep=""50"" Name=""Chart"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">"
				+ @"<Item type=""GarteTo.Charts.ChartArea"" id=""3"" Dock=""Client"" Name=""ChartArea1"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""5"" Name=""AxisX"" IsDiscrete=""true"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""6"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""7"" Dock=""Outside"" Distance=""15.625"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""8"" Dock=""Inside"" Distance=""-40.625"" Name=""ScaleTitle1"" Text=""Years"" TextAlignment=""Far"" TextRotationMode=""Screen"" />"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""9"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""10"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Axis"" id=""11"" Direction=""Y"" Name=""AxisY"" MinValue=""0"" MaxValue=""110%"">"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""12"">"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""13"" Dock=""Outside"" Distance=""-31.0625"" Name=""ScaleLabelsY"" Padding=""15.625"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""14"" Length=""19.375"" SubLength=""15.625"" Name=""TicksY"" SubDivisions=""5"" />"
				+ @"<Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""15"" Dock=""Inside"" Distance=""73.25"" Name=""ScaleTitleY"" Text=""Sales"" />"
				+ @"<Item type=""GarteTo.Charts.GridLines"" id=""16"" Name=""GridLinesY"">"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""17"" Width=""1"" Color=""Gainsboro"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""18"" Width=""1"" />"
				+ @"<Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""19"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Series"" id=""20"" Name=""Series1"" LegendExpression=""&quot;Series1&quot;"" AutoArgument=""false"" DataSource=""Sales"">"
				+ @"<View type=""GarteTo.Charts.BarSeriesView"" id=""21"" ViewType=""Bar3D"" />"
				+ @"<Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""22"">"
				+ @"<Item type=""GarteTo.Charts.ValueLabels"" id=""23"" Distance=""10"" Name=""ValueLabels1"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""24"" FamilyName=""Microsoft Sans Serif"" Size=""9"" Italic=""On"" />"
				+ @"<TextFormat type=""GarteTo.Framework.Text.TextFormat"" id=""25"" FormatMask=""0.##"" FormatStyle=""Custom"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""26"">"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""27"" PropertyName=""Y"" SeriesValueName=""Value"" />"
				+ @"<Item type=""GarteTo.Charts.SeriesBinding"" id=""28"" PropertyName=""X"" SeriesValueName=""Argument"" />"
				+ @"</Bindings>"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Title"" id=""29"" DockingStyle=""Outside"" DockingType=""Top"" Name=""Title1"" Text=""Sales by years"" Alignment=""Center"">"
				+ @"<Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""30"" FamilyName=""Arial"" Size=""15.75"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""31"" Color=""Black"" />"
				+ @"</Item>"
				+ @"<Item type=""GarteTo.Charts.Legend"" id=""32"" DockingStyle=""Outside"" DockingType=""Left"" Name=""Legend1"" Alignment=""Near"">"
				+ @"<Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""33"" Color=""White"" />"
				+ @"<TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""34"" Color=""Black"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Palette type=""GarteTo.Charts.PaletteRainbow"" id=""35"" />"
				+ @"</Item>"
				+ @"</Elements>"
				+ @"<Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""36"" EndColor=""LightCyan"" StartColor=""LavenderBlush"" />"
				+ @"</root>";
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(136, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(456, 440);
			this.chartViewer1.TabIndex = 1;
			// 
			// LocalizationExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.groupBox1);
			this.Name = "LocalizationExample";
			this.Size = new System.Drawing.Size(592, 440);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Default, then a language per localization file in the Localization folder beside the
		/// program; a file that can't be read is skipped.
		/// </summary>
		private void FillLocalizationList()
		{
			// Nothing is selected after filling, so the layout texts stay on the chart until the
			// user picks an entry.
			listBox1.Items.Add(new LocalizationInfo(Language.DefaultLanguage, "Default"));
			DirectoryInfo directory = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localization"));
			// Without the folder the list holds only the Default entry.
			if (!directory.Exists)
				return;
			foreach (FileInfo file in directory.GetFiles("*.xml"))
				try
				{
					LocalizationFile localizationFile = new LocalizationFile();
					// The stream is closed before the language is built, and the entry is added
					// only after a full read, so a failing file leaves no partial entry.
					using (Stream stream = file.OpenRead())
						localizationFile.Read(stream);
					Language language = new Language();
					language.AddLocalizationFile(localizationFile);
					listBox1.Items.Add(new LocalizationInfo(language, localizationFile.Description));
				}
				catch
				{
				}
		}

		private IEnumerable GetData()
		{
			ArrayList list = new ArrayList();
			double[] values = new double[] { 125, 190, 430, 510 };
			// Each point pairs year 2003 + i with values[i]; for example i = 3 gives X 2006 and Y
			// 510, and the series binds X as argument and Y as value.
			for (int i = 0; i < values.Length; i++)
				list.Add(new Point(2003 + i, values[i]));
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// These texts are read before any language is applied, so they are the layout's own
			// and serve as fallbacks when a language lacks a key.
			foreach (string name in new string[] { "Title1", "ScaleTitle1", "ScaleTitleY" })
				defaultTexts[name] = GetText(name);
			FillLocalizationList();
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(), "Sales"));
			chartViewer1.Reload();
		}

		private string GetText(string name)
		{
			Element element = chartViewer1.Chart.GetByName(name);
			// Any element that is not a Title is cast to ScaleTitle, so every recorded name must
			// name a Title or ScaleTitle or the cast throws InvalidCastException.
			return element is Title ? ((Title)element).Text : ((ScaleTitle)element).Text;
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when the selection is cleared; the current language and texts
			// are then left as they are.
			if (listBox1.SelectedIndex < 0)
				return;
			// CurrentLanguage is set on the Language type, not on this control, so the choice
			// outlives the handler.
			Language.CurrentLanguage = ((LocalizationInfo)listBox1.SelectedItem).Language;
			foreach (string name in defaultTexts.Keys)
			{
				string text = Language.CurrentLanguage.GetString("Charts.Examples", name, (string)defaultTexts[name]);
				Element element = chartViewer1.Chart.GetByName(name);
				if (element is Title)
					((Title)element).Text = text;
				else
					((ScaleTitle)element).Text = text;
			}
		}

		/// <summary>
		/// Pairs a language with the name shown for it in the list.
		/// </summary>
		private class LocalizationInfo
		{
			private string languageName;
			private ILanguage language;

			public LocalizationInfo(ILanguage language, string name)
			{
				this.language = language;
				this.languageName = name;
			}

			public ILanguage Language
			{
				get { return language; }
			}

			/// <summary>
			/// The ListBox shows items through ToString, so this name is the text the list
			/// displays.
			/// </summary>
			public override string ToString()
			{
				return languageName;
			}
		}
	}
}
