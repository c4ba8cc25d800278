/*
 * Named gauge framerate levels with explicit integer values.
 */
namespace TorveLin.Controls
{
	public enum GaugeFramerate
	{
		Lowest = 1,
		Low = 4,
		Default = 10,
		High = 25
	}
}
