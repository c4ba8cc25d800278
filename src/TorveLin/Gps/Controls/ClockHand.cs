/*
 * A tailless clock hand: values run from zero, a zero inner radius builds no tail, and baseWidth
 * sets the hub diameter while the pointer is half as wide, so 0.10 gives a 0.05 pointer.
 */
using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The ClockHand is a secondary component that is used as the base
	/// for sub-class clock hands like HourHand, MinuteHand, and SecondHand.
	/// </summary>
	public class ClockHand : Needle
	{
		public ClockHand(double maxValue, Percent outerRadius, Percent baseWidth,
			Color hubColor, Color pointerColor, Color outlineColor)
			: base(
				0, maxValue,
				Percent.Zero, outerRadius,
				new Percent(baseWidth.Value * 0.5f), Percent.Zero, baseWidth,
				new Percent(baseWidth.Value * 0.5f),
				hubColor, pointerColor, Color.Empty, outlineColor) { }
	}
}
