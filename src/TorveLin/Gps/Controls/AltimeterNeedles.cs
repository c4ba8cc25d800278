using System;

using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The AltimeterTenThousandsNeedle is a subclass of a needle that is
	/// configured to act like an altimeter ten thousands needle.
	/// </summary>
	public class AltimeterTenThousandsNeedle : Needle
	{
		/// <summary>Creates an <see cref="AltimeterTenThousandsNeedle"/>.</summary>
		/// <exception cref="ArgumentOutOfRangeException">When both radii are Zero.</exception>
		public AltimeterTenThousandsNeedle() : base(
			0, 100000,
			Percent.Zero, new Percent(0.5f),
			Percent.TenPercent, new Percent(0.0f),
			new Percent(0.15f), new Percent(0.03f),
			Color.Red, Color.Red, Color.Red, Color.Black) { }
	}

	/// <summary>
	/// The AltimeterThousandsNeedle is a subclass of a needle that is configured
	/// to act like an altimeter thousands needle.
	/// </summary>
	public class AltimeterThousandsNeedle : Needle
	{
		/// <summary>Creates an <see cref="AltimeterThousandsNeedle"/>.</summary>
		/// <exception cref="ArgumentOutOfRangeException">When both radii are Zero.</exception>
		public AltimeterThousandsNeedle() : base(
			0, 10000,
			new Percent(-0.1f), new Percent(0.8f),
			Percent.TenPercent, new Percent(0.01f),
			new Percent(0.12f), new Percent(0.01f),
			Color.White, Color.White, Color.White, Color.White) { }
	}

	/// <summary>
	/// The AltimeterHundredsNeedle is a subclass of a needle that is configured
	/// to act like an altimeter hundreds needle.
	/// </summary>
	public class AltimeterHundredsNeedle : Needle
	{
		/// <summary>Creates an <see cref="AltimeterHundredsNeedle"/>.</summary>
		public AltimeterHundredsNeedle() : base(
			0, 1000,
			new Percent(-0.3f), new Percent(0.9f),
			Percent.TenPercent, new Percent(0.12f),
			new Percent(0.12f), new Percent(0.01f),
			Color.Black, Color.White, Color.White, Color.White) { }
	}
}
