namespace GarteTo.Examples.Charts.Common
{
	/// <summary>
	/// The namespace that ChartTypes/Points.cs imports; the samples keep nothing else in it.
	/// </summary>
	internal sealed class Common
	{
		private Common()
		{
		}
	}
}
