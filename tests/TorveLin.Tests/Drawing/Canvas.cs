using System;
using System.Drawing;
using System.Reflection;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;

namespace TorveLin.Tests.Drawing
{
	/// <summary>
	/// Paints geographic objects into a GraphicsContext on a bitmap, as the map control does. The
	/// context's constructor, PaintStarted and GeographicObject.InvokePaint are internal to the library
	/// (the map is their caller), so they are reached by reflection here.
	/// </summary>
	internal sealed class Canvas : IDisposable
	{
		const BindingFlags Internal = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
		public readonly GraphicsContext Context;

		/// <summary>A canvas of the given pixel size showing the given lat/long box (left, top, right, bottom).</summary>
		public Canvas(Projection projection, GeographicRectangle box, int width, int height)
		{
			RectangleF extent = projection.ToRectangleF(box);
			Context = (GraphicsContext)typeof(GraphicsContext).GetConstructors(Internal)[0].Invoke(new object[] {
				projection, GraphicsSettings.HighPerformance, extent, new Rectangle(0, 0, width, height),
				Color.White, Angle.Empty, PaintReason.None, false });
			Context.Graphics.Clear(Color.White);
			typeof(GraphicsContext).GetMethod("InvokePaintStarted", Internal).Invoke(null, new object[] { Context });
		}

		public Canvas(int width, int height)
			: this(Projection.Default, new GeographicRectangle(-10, 10, 10, -10), width, height)
		{
		}

		public void Paint(GeographicObject item)
		{
			try
			{
				typeof(GeographicObject).GetMethod("InvokePaint", Internal).Invoke(item, new object[] { Context });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public Bitmap Image
		{
			get { return (Bitmap)typeof(GraphicsContext).GetProperty("ProjectedImage", Internal).GetValue(Context, null); }
		}

		/// <summary>The pixel colour at a position.</summary>
		public Color At(Position position)
		{
			PointF p = Context.ToPixel(Context.Projection.ToPointF(position));
			return Image.GetPixel((int)Math.Round(p.X), (int)Math.Round(p.Y));
		}

		/// <summary>How many pixels of the given colour lie within a lat/long box.</summary>
		public int Count(Color color, Position topLeft, Position bottomRight)
		{
			PointF a = Context.ToPixel(Context.Projection.ToPointF(topLeft)), b = Context.ToPixel(Context.Projection.ToPointF(bottomRight));
			int n = 0;
			for (int x = (int)a.X; x < (int)b.X; x++)
				for (int y = (int)a.Y; y < (int)b.Y; y++)
					if (Image.GetPixel(x, y).ToArgb() == color.ToArgb()) n++;
			return n;
		}

		public static bool IsWhite(Color c)
		{
			return c.R == 255 && c.G == 255 && c.B == 255;
		}

		public void Dispose()
		{
			Context.Dispose();
		}
	}
}
