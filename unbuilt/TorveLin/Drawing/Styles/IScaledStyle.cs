/*
 * Requires settable minimum and maximum Size bounds on an internal style.
 */
using System.Drawing;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Drawing.Styles
{
	internal interface IScaledStyle
	{
		Size MinimumSize { get; set; }
		Size MaximumSize { get; set; }
	}
}
