using System;

namespace TorveLin.Shapes.Decorations
{
	/// <summary>
	/// Determines the shape of the coordinates that are used to generate
	/// the list of selected coordinates in the map control.
	/// </summary>
	public enum SelectionShape
	{
		/// <summary>
		/// Gets the exact coordinate under the click.
		/// </summary>
		Object,

		/// <summary>
		/// Gets all coordinates in the circle.
		/// </summary>
		Circle,

		/// <summary>
		/// Gets all coordinates in the ellipse.
		/// </summary>
		Ellipse,

		/// <summary>
		/// Gets all coordinates in the square.
		/// </summary>
		Square,

		/// <summary>
		/// Gets all coordinates in the rectangle.
		/// </summary>
		Rectangle,

		/// <summary>
		/// Gets all coordinates in the polygon.
		/// </summary>
		Polygon
	}
}
