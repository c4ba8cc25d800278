/*
 * Internal contract for styles with settable minimum and maximum sizes.
 */
using System.Drawing;

namespace TorveLin.Drawing.Styles
{
	internal interface IScaledStyle
	{
		Size MinimumSize { get; set; }
		Size MaximumSize { get; set; }
	}
}
