/*
 * Gauge interpolation levels; Automatic is zero, the rest explicit integers.
 */
namespace TorveLin.Controls
{
	public enum GaugeInterpolationRate
	{
		Automatic = 0,
		LowConfidence = 10,
		Average = 5,
		HighConfidence = 1
	}
}
