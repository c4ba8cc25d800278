namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// AltimeterHundredsNeedle is a convenience tool for creating needle which tracks hundreds
	/// feet on a standard altimeter.
	/// </summary>
	public class AltimeterHundredsNeedle : Needle
	{
		public AltimeterHundredsNeedle()
			:base(0, 1000, new Percent(-.3f), new Percent(.9f), Percent.TenPercent, new Percent(.12f), new Percent(.12f), new Percent(.01f), System.Drawing.Color.Black, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White)
		{
		}
	}
}
