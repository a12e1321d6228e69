/*
 * Holds a pair of double coordinates that the constructor sets once and read-only properties
 * expose unchanged.
 */
namespace GarteTo.Examples.Charts
{
	/// <summary>
	/// Summary description for Point.
	/// </summary>
	public class Point
	{
		private double x = 0;
		private double y = 0;

		public Point(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public double X
		{
			get { return x; }
		}

		public double Y
		{
			get { return y; }
		}
	}
}
