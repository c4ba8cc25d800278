/*
 * Checks small drawing helpers on their own: GraphicsSettings presets applied to a GDI+ Graphics
 * and compared by value, RectangleFHelper geometry, the rectangle test and formatting of
 * GeographicExtent, and how a Layer forwards exceptions raised by a layer it holds. None of these
 * tests paints through Canvas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes;
using Xunit;

namespace TorveLin.Tests.Drawing
{
	public class HelperRuleTests
	{
		static Position P(double lat, double lon) { return new Position(new Latitude(lat), new Longitude(lon)); }

		[Fact]
		public void GraphicsSettingsApplyTheirSixValuesAndCompareByValue()
		{
			using (Bitmap bitmap = new Bitmap(2, 2))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				// Both presets are applied to the same Graphics, so the later asserts see the
				// values left by the second Apply.
				GraphicsSettings.HighPerformance.Apply(graphics);
				Assert.Equal(SmoothingMode.None, graphics.SmoothingMode);
				GraphicsSettings.HighQuality.Apply(graphics);
				Assert.Equal(SmoothingMode.AntiAlias, graphics.SmoothingMode);
				Assert.Equal(InterpolationMode.HighQualityBicubic, graphics.InterpolationMode);
			}
			// Equals returns true for a separately built copy with the same six values, so the
			// comparison is by value, not by reference.
			GraphicsSettings copy = new GraphicsSettings(CompositingQuality.HighQuality, InterpolationMode.HighQualityBicubic,
				PixelOffsetMode.HighQuality, SmoothingMode.AntiAlias, System.Drawing.Text.TextRenderingHint.AntiAliasGridFit, 4);
			Assert.True(GraphicsSettings.HighQuality.Equals(copy));
			Assert.False(GraphicsSettings.Balanced.Equals(GraphicsSettings.HighQuality));
		}

		[Fact]
		public void RectangleHelpersRotateFitAndFlipRectangles()
		{
			// A closing repeat of the first point is still accepted as a rectangle. A diamond with
			// equal sides is rejected, and so are a rectangle's four corners given in crossing
			// order.
			Assert.True(RectangleFHelper.IsRectangle(RectangleFHelper.Corners(new RectangleF(0, 0, 4, 2))));
			Assert.True(RectangleFHelper.IsRectangle(new[] { new PointF(0, 0), new PointF(4, 0), new PointF(4, 2), new PointF(0, 2), new PointF(0, 0) }));
			Assert.False(RectangleFHelper.IsRectangle(new[] { new PointF(0, 1), new PointF(1, 0), new PointF(2, 1), new PointF(1, 2) }));
			Assert.False(RectangleFHelper.IsRectangle(new[] { new PointF(0, 0), new PointF(4, 2), new PointF(4, 0), new PointF(0, 2) }));

			// Turning the 4 by 2 rectangle 90 degrees about its centre (2, 1) gives x from 1 to 3
			// and y from -1 to 3. The result is rounded to four decimals first to drop float
			// noise.
			RectangleF turned = RectangleFHelper.RotateAt(new RectangleF(0, 0, 4, 2), new Angle(90), new PointF(2, 1));
			Assert.Equal(new RectangleF(1, -1, 2, 4).ToString(), Round(turned).ToString());
			// Reshaping a 4 by 4 square to aspect 2 keeps the height 4, makes the width 8 and
			// recentres it: x = 2 - 4 = -2.
			Assert.Equal(new RectangleF(-2, 0, 8, 4), RectangleFHelper.ToAspectRatio(new RectangleF(0, 0, 4, 4), 2));
			// The raster rectangle has y growing downward. Flipped, it gives left 1, right 1 + 2 =
			// 3, top -(-5) = 5 and bottom 5 - 3 = 2.
			RectangleD flipped = RectangleFHelper.FromRasterRectangle(new RectangleF(1, -5, 2, 3));
			Assert.Equal(new[] { 1d, 5, 3, 2 }, new[] { flipped.Left, flipped.Top, flipped.Right, flipped.Bottom });
		}

		[Fact]
		public void AnAlignedExtentIsARectangleAndASkewedOneFormatsWithoutAProvider()
		{
			EquidistantCylindrical projection = new EquidistantCylindrical();
			Assert.True(new GeographicExtent(projection, new RectangleF(-20, -10, 40, 20)).IsRectangle);
			// Raising one corner to y 12 while its neighbour stays at 10 skews the extent.
			// Formatting it with "{0}" and no provider must still work.
			GeographicExtent skewed = new GeographicExtent(projection, new PointF(-20, 12), new PointF(20, 10), new PointF(20, -10), new PointF(-20, -10));
			Assert.StartsWith("Upper Left ", string.Format("{0}", skewed));
		}

		static RectangleF Round(RectangleF r)
		{
			return new RectangleF((float)Math.Round(r.X, 4), (float)Math.Round(r.Y, 4), (float)Math.Round(r.Width, 4), (float)Math.Round(r.Height, 4));
		}

		class LoadingLayer : Layer
		{
			/// <summary>
			/// Fail exposes the protected OnExceptionOccurred so the test can raise the event from
			/// the inner layer.
			/// </summary>
			public void Fail(Exception error) { OnExceptionOccurred(error); }
		}

		[Fact]
		public void ALayerPassesOnTheExceptionsOfTheLayersItHolds()
		{
			LoadingLayer inner = new LoadingLayer();
			Layer outer = new Layer();
			outer.Add(inner);
			List<Exception> seen = new List<Exception>();
			outer.ExceptionOccurred += (s, e) => seen.Add(e.Exception);
			Exception error = new InvalidOperationException();
			inner.Fail(error);
			// Once removed, the inner layer is no longer forwarded, so only the first error
			// reaches the outer handler.
			outer.Remove(inner);
			inner.Fail(new InvalidOperationException());
			Assert.Equal(new[] { error }, seen);
		}
	}
}
