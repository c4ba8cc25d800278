using System.Drawing;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// A compass needle is a <see cref="Needle"/> which tracks bearings from 0 to 360 degrees.
	/// </summary>
	public class CompassNeedle : Needle
	{
		/// <summary>
		/// Creates a new instance of CompassNeedle.
		/// </summary>
		public CompassNeedle()
			:base(0, 360d, new Percent(-.8f), new Percent(.9f), Percent.TenPercent, new Percent(.01f), new Percent(.15f), new Percent(.01f), Color.Red, Color.Red, Color.White, Color.Red)
		{
		}
	}
}
