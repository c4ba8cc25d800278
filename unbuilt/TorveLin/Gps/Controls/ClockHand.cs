using System.Drawing;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// A ClockHand defines a <see cref="Needle"/> which applies to simple clocks.
	/// </summary>
	public class ClockHand : Needle
	{
		public ClockHand(double maxValue, Percent outerRadius, Percent baseWidth, Color hubColor, Color pointerColor, Color outlineColor)
			:base(0, maxValue, Percent.Zero, outerRadius, new Percent(baseWidth.Value * 0.5f), Percent.Zero, baseWidth, new Percent(baseWidth.Value * 0.5f), hubColor, pointerColor, Color.Empty, outlineColor)
		{
		}
	}
}
