// Stand-in for the OLAP library's grid painters: each fills a cell's background its own plain way
// from the cell style's colours.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarteTo.Olap.Windows.Forms
{
	/// <summary>Solid fill, or the style's gradient where it names one.</summary>
	public class Painter
	{
		protected internal virtual void DrawBackground(Graphics g, Rectangle r, CellStyle style)
		{
			Color back = CubeTable.Or(style.BackColor, Color.White);
			if (style.Gradient == GradientType.None || r.Width <= 0 || r.Height <= 0)
			{
				using (Brush brush = new SolidBrush(back)) g.FillRectangle(brush, r);
				return;
			}
			Fill(g, r, back, CubeTable.Or(style.GradientBackColor, Color.White), style.Gradient == GradientType.Vertical ? 90f : 0f);
		}

		protected static void Fill(Graphics g, Rectangle r, Color from, Color to, float angle)
		{
			if (r.Width <= 0 || r.Height <= 0) return;
			using (Brush brush = new LinearGradientBrush(r, from, to, angle)) g.FillRectangle(brush, r);
		}
	}

	public class ProfessionalPainter : Painter
	{
	}

	/// <summary>Flat colours only.</summary>
	public class OfficePainter : Painter
	{
		protected internal override void DrawBackground(Graphics g, Rectangle r, CellStyle style)
		{
			using (Brush brush = new SolidBrush(CubeTable.Or(style.BackColor, Color.White))) g.FillRectangle(brush, r);
		}
	}

	/// <summary>Every cell shaded from white down to its colour.</summary>
	public class SmoothPainter : Painter
	{
		protected internal override void DrawBackground(Graphics g, Rectangle r, CellStyle style)
		{
			Fill(g, r, Color.White, CubeTable.Or(style.BackColor, Color.White), 90f);
		}
	}

	/// <summary>Every cell shaded from its colour across to a lighter one.</summary>
	public class XPPainter : Painter
	{
		protected internal override void DrawBackground(Graphics g, Rectangle r, CellStyle style)
		{
			Color back = CubeTable.Or(style.BackColor, Color.White);
			Fill(g, r, back, ControlPaint.LightLight(back), 0f);
		}
	}
}
