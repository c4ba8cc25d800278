namespace TorveLin.Controls
{
	/// <summary>
	/// Contract for styles with settable outline and fill colours.
	/// </summary>
	public interface IOutlinedFilledStyle : IOutlinedStyle, IFilledStyle
	{
	}
}
