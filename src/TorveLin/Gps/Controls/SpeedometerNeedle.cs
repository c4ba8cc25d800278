/*
 * A speedometer needle whose speed range is passed as its minimum and maximum values. The
 * zero-degree and full-turn response values are taken from Calculate0Value and Calculate360Value
 * for that range, and the default range is 0 to 100.
 */
using System.Drawing;

using TorveLin.Controls;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The SpeedometerNeedle is a specialized needle for use with the speedometer.
	/// </summary>
	public sealed class SpeedometerNeedle : Needle
	{
		public SpeedometerNeedle() : this(0, 100) { }
		public SpeedometerNeedle(double minSpeedValue, double maxSpeedValue) : base(
			minSpeedValue, Calculate0Value(minSpeedValue, maxSpeedValue),
			maxSpeedValue, Calculate360Value(minSpeedValue, maxSpeedValue),
			new Percent(-0.30f), new Percent(0.90f), PointF.Empty,
			Percent.TenPercent, new Percent(0.12f), new Percent(0.12f), new Percent(0.01f),
			Color.Black, Color.White, Color.White, Color.White) { }
	}
}
