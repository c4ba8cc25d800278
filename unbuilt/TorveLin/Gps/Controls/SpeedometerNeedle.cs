using System.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// SpeedometerNeedle is a convenient needle type for tracking speed on a speedometer. The object
	/// tracks speed with a minimum speed of 0 to a max speed of 100.
	/// </summary>
	public sealed class SpeedometerNeedle : Needle
	{
		public SpeedometerNeedle()
			:this(0, 100)
		{
		}

		public SpeedometerNeedle(double minSpeedValue, double maxSpeedValue)
			:base(minSpeedValue,  Calculate0Value(minSpeedValue, maxSpeedValue), maxSpeedValue,  Calculate360Value(minSpeedValue, maxSpeedValue), new Percent(-.3f), new Percent(.9f), PointF.Empty, Percent.TenPercent, new Percent(.12f), new Percent(.12f), new Percent(.01f), Color.Black, Color.White, Color.White, Color.White)
		{
		}
	}
}
