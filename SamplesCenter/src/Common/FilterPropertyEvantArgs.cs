/*
 * Defines the delegate that handlers of a property-filter event must match.
 */
namespace SamplesCenter.Common
{
	public delegate void FilterPropertyEventHandler( object sender, FilterPropertyEvantArgs e );
}
