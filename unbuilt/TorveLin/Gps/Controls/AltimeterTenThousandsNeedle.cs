namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// AltimeterTenThousandsNeedle is a convenience tool for creating needle which tracks ten thousands
	/// feet on a standard altimeter.
	/// </summary>
	public class AltimeterTenThousandsNeedle : Needle
	{
		public AltimeterTenThousandsNeedle()
			:base(0, 100000, Percent.Zero, new Percent(0.5f), Percent.TenPercent, new Percent(.0f), new Percent(.15f), new Percent(.03f), System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Red, System.Drawing.Color.Black)
		{
		}
	}
}
