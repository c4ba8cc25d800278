/*
 * Requires settable minimum and maximum integer heights on an internal text style.
 */
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Drawing.Styles
{
	internal interface IScaledTextStyle
	{
		int MinimumHeight { get; set; }
		int MaximumHeight { get; set; }
	}
}
