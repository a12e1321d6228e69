namespace GarteTo.Examples.Charts.ChartTypes
{
	/// <summary>
	/// The samples' point under the chart types' own name (SpectrumAnalyser names it in full, and the
	/// other chart type samples take it by their namespace): the same X and Y as the shared Point.
	/// </summary>
	public class Point : GarteTo.Examples.Charts.Point
	{
		public Point(double x, double y) : base(x, y)
		{
		}
	}
}
