using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// SecondHand is a convenient class for creating a  second hand on a simple analog clock.
	/// </summary>
	public sealed class SecondHand : ClockHand
	{
		public SecondHand()
			:this(60)
		{
		}

		public SecondHand(int maxValue)
			:base(maxValue, new Percent(.75f), new Percent(.04f), Color.Black, Color.Red, Color.Red)
		{
		}
	}
}
