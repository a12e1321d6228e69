/*
 * Adds a double Shift value to a point whose x and y go to the base constructor.
 */
using GarteTo.Charts;

namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// Summary description for PiePoint.
	/// </summary>
	public class PiePoint : Point
	{
		private double shift;

		public double Shift
		{
			get { return shift; }
			set { shift = value; }
		}

		public PiePoint(double x, double y, double shift) : base(x, y)
		{
			Shift = shift;
		}
	}
}
