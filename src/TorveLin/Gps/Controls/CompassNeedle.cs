using System;

using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The CompassNeedle is a subclass of a needle that is configured
	/// to act like a compass needle.
	/// </summary>
	public class CompassNeedle : Needle
	{
		/// <summary>Creates a <see cref="CompassNeedle"/>.</summary>
		/// <exception cref="ArgumentOutOfRangeException">When both radii are Zero.</exception>
		public CompassNeedle() : base(
			0, 360,
			new Percent(-0.8f), new Percent(0.9f),
			Percent.TenPercent, new Percent(0.01f),
			new Percent(0.15f), new Percent(0.01f),
			Color.Red, Color.Red, Color.White, Color.Red) { }
	}
}
