// Stand-in for the OLAP library's cell styles: a style sheet names the style of each kind of cell of
// the pivot table; GetStyles returns the built-in sheets (plain colour sets).
using System;
using System.Drawing;

namespace GarteTo.Olap
{
	public enum GradientType
	{
		None,
		Vertical,
		Horizontal
	}

	public class CellStyle
	{
		public CellStyle()
		{
		}

		public CellStyle(Color backColor, Color foreColor)
		{
			BackColor = backColor;
			ForeColor = foreColor;
		}

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; } = SystemFonts.DefaultFont;
		public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;
		public GradientType Gradient { get; set; }
		public Color GradientBackColor { get; set; }
		public Color ProgressBarColor { get; set; }

		internal CellStyle Clone()
		{
			return (CellStyle)MemberwiseClone();
		}
	}

	public class CellBorder
	{
		public Color HorizontalLineColor { get; set; }
		public Color VerticalLineColor { get; set; }
	}

	public class StyleSheet
	{
		public string Name { get; set; }
		public CellStyle ActiveCellStyle { get; set; } = new CellStyle(SystemColors.Highlight, SystemColors.HighlightText);
		public CellStyle OddRowFactStyle { get; set; } = new CellStyle();
		public CellStyle EvenRowFactStyle { get; set; } = new CellStyle();
		public CellStyle TotalStyle { get; set; } = new CellStyle();
		public CellStyle GroupTotalStyle { get; set; } = new CellStyle();
		public CellStyle MainTotalStyle { get; set; } = new CellStyle();
		public CellStyle FieldCaptionStyle { get; set; } = new CellStyle();
		public CellStyle TableCaptionStyle { get; set; } = new CellStyle();
		public CellStyle XDimensionStyle { get; set; } = new CellStyle();
		public CellStyle YDimensionStyle { get; set; } = new CellStyle();
		public CellBorder FactBorder { get; set; } = new CellBorder();
		public CellBorder DimensionBorder { get; set; } = new CellBorder();

		/// <summary>The built-in sheets: name, then the colours of captions, dimensions, totals and rows.</summary>
		public static StyleSheet[] GetStyles()
		{
			object[][] sets = {
				new object[] { "Professional 1", "SteelBlue", "LightSteelBlue", "Lavender", "LightSlateGray", "White", "AliceBlue" },
				new object[] { "Professional 2", "DarkOliveGreen", "DarkKhaki", "Beige", "Olive", "White", "Ivory" },
				new object[] { "Professional 3", "DarkSlateGray", "CadetBlue", "PowderBlue", "Teal", "White", "Azure" },
				new object[] { "Gradient 1", "Navy", "CornflowerBlue", "LightBlue", "RoyalBlue", "White", "GhostWhite" },
				new object[] { "Gradient 2", "Maroon", "IndianRed", "MistyRose", "Firebrick", "White", "Snow" },
				new object[] { "Gradient 3", "DarkGreen", "MediumSeaGreen", "Honeydew", "SeaGreen", "White", "MintCream" },
				new object[] { "Style1", "Black", "Gray", "Gainsboro", "DimGray", "White", "WhiteSmoke" },
				new object[] { "Style2", "Indigo", "MediumPurple", "Thistle", "DarkViolet", "White", "Lavender" },
				new object[] { "Style3", "SaddleBrown", "Peru", "Wheat", "Sienna", "White", "OldLace" },
				new object[] { "Style4", "Blue", "DarkGray", "LightSkyBlue", "DodgerBlue", "White", "LightBlue" },
			};
			StyleSheet[] sheets = new StyleSheet[sets.Length];
			for (int i = 0; i < sets.Length; i++)
			{
				Color[] c = new Color[6];
				for (int j = 0; j < 6; j++)
				{
					c[j] = Color.FromName((string)sets[i][j + 1]);
				}
				StyleSheet s = new StyleSheet();
				s.Name = (string)sets[i][0];
				s.TableCaptionStyle = new CellStyle(c[0], Color.White);
				s.FieldCaptionStyle = new CellStyle(c[1], Color.White);
				s.XDimensionStyle = new CellStyle(c[1], Color.White);
				s.YDimensionStyle = new CellStyle(c[1], Color.White);
				s.GroupTotalStyle = new CellStyle(c[2], Color.Black);
				s.TotalStyle = new CellStyle(c[3], Color.White);
				s.MainTotalStyle = new CellStyle(c[0], Color.White);
				s.OddRowFactStyle = new CellStyle(c[4], Color.Black);
				s.EvenRowFactStyle = new CellStyle(c[5], Color.Black);
				if (s.Name.StartsWith("Gradient"))
				{
					foreach (CellStyle style in new CellStyle[] { s.XDimensionStyle, s.YDimensionStyle, s.TotalStyle, s.MainTotalStyle })
					{
						style.Gradient = GradientType.Vertical;
						style.GradientBackColor = c[2];
					}
				}
				s.DimensionBorder.HorizontalLineColor = s.DimensionBorder.VerticalLineColor = c[3];
				s.FactBorder.HorizontalLineColor = s.FactBorder.VerticalLineColor = Color.Gainsboro;
				sheets[i] = s;
			}
			return sheets;
		}
	}
}
