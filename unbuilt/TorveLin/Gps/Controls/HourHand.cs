using System.Drawing;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// HourHand is a convenient class for creating an hour hand on a simple analog clock.
	/// </summary>
	public sealed class HourHand : ClockHand
	{
		public HourHand()
			:this(12)
		{
		}

		public HourHand(int maxValue)
			:base(maxValue, Percent.FiftyPercent, new Percent(0.1f), Color.Black, Color.Black, Color.Black)
		{
		}
	}
}
