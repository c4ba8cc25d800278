namespace TorveLin.Shapes.Decorations
{
	using System.Drawing;
	using System.Drawing.Drawing2D;

	using TorveLin.Drawing;

	/// <summary>
	/// Fills and outlines a path on a <see cref="GraphicsContext"/> through a matrix, as the
	/// <see cref="Compass"/> paints its quadrants.
	/// </summary>
	internal static class GraphicsPathExtensions
	{
		/// <summary>Fills the path, transformed by the matrix, with the brush.</summary>
		public static void FillPath(this GraphicsPath path, GraphicsContext context, Brush brush, Matrix matrix)
		{
			using (Matrix previous = context.Graphics.Transform)
			{
				context.Graphics.Transform = matrix;
				context.Graphics.FillPath(brush, path);
				context.Graphics.Transform = previous;
			}
		}

		/// <summary>Outlines the path, transformed by the matrix, with the pen.</summary>
		public static void DrawPath(this GraphicsPath path, GraphicsContext context, Pen pen, Matrix matrix)
		{
			using (Matrix previous = context.Graphics.Transform)
			{
				context.Graphics.Transform = matrix;
				context.Graphics.DrawPath(pen, path);
				context.Graphics.Transform = previous;
			}
		}
	}
}
