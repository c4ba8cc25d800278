/*
 * Three fixed clock-hand presets built on ClockHand. The hour hand is half the radius long, with a
 * 0.10 hub and a 0.05 pointer. The minute and second hands reach 0.75, with a 0.04 hub and a 0.02
 * pointer; the second hand differs only by its red pointer and outline.
 */
using System.Drawing;

using TorveLin.Controls;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The HourHand is a ClockHand component for an hour hand.
	/// </summary>
	public sealed class HourHand : ClockHand
	{
		public HourHand() : this(12) { }
		public HourHand(int maxValue) : base(maxValue,
			Percent.FiftyPercent, new Percent(0.10f),
			Color.Black, Color.Black, Color.Black) { }
	}

	/// <summary>
	/// The MinuteHand is a ClockHand component for a minute hand.
	/// </summary>
	public sealed class MinuteHand : ClockHand
	{
		public MinuteHand() : this(60) { }
		public MinuteHand(int maxValue) : base(maxValue,
			new Percent(0.75f), new Percent(0.04f),
			Color.Black, Color.Blue, Color.Black) { }
	}

	/// <summary>
	/// The SecondHand is a ClockHand component for a second hand.
	/// </summary>
	public sealed class SecondHand : ClockHand
	{
		public SecondHand() : this(60) { }
		public SecondHand(int maxValue) : base(maxValue,
			new Percent(0.75f), new Percent(0.04f),
			Color.Black, Color.Red, Color.Red) { }
	}
}
