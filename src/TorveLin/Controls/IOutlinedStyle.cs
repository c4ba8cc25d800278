/*
 * Contract for styles with a settable outline colour.
 */
using System.Drawing;

namespace TorveLin.Controls
{
	public interface IOutlinedStyle
	{
		Color OutlineColor { get; set; }
	}
}
