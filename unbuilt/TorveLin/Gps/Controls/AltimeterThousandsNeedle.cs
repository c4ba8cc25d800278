namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// AltimeterThousandsNeedle is a convenience tool for creating needle which tracks thousands
	/// feet on a standard altimeter.
	/// </summary>
	public class AltimeterThousandsNeedle : Needle
	{
		public AltimeterThousandsNeedle()
			:base(0, 10000, new Percent(-.1f), new Percent(.8f), Percent.TenPercent, new Percent(.01f), new Percent(.12f), new Percent(.01f), System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White)
		{
		}
	}
}
