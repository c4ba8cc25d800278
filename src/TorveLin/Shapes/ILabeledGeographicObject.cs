/*
 * Lets an object carry label text and its text style, and exposes the text's drawing path as
 * read-only.
 */
using TorveLin;
using TorveLin.Drawing.Styles;
using TorveLin.Shapes;

namespace TorveLin.Shapes
{
	public interface ILabeledGeographicObject
	{
		string Text { get; set; }
		TextStyle TextStyle { get; set; }
		System.Drawing.Drawing2D.GraphicsPath TextGraphicsPath { get; }
	}
}
