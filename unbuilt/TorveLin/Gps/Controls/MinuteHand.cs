using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// <see cref="MinuteHand"/> is a convenient class for creating a  minute hand on a simple analog clock.
	/// </summary>
	public sealed class MinuteHand : ClockHand
	{
		public MinuteHand()
			:this(60)
		{
		}

		public MinuteHand(int maxValue)
			:base(maxValue, new Percent(.75f), new Percent(.04f), Color.Black, Color.Blue, Color.Black)
		{
		}
	}
}
