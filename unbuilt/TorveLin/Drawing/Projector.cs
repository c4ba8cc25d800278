namespace TorveLin.Drawing
{
	using System;
	using System.Drawing;

	using TorveLin.Shapes;

	/// <summary>
	/// Summary description for Projector.
	/// </summary>
	internal static class Projector
	{
		/// <summary>
		/// Computes the correct projected rectangle then determines the proper PanZoomEvent.
		/// </summary>
		/// <param name="layer">The target GeographicObject.</param>
		/// <param name="screenSize">The size of the screen.</param>
		/// <param name="proposedRectangle">The new rectangle before outside bounds events are stopped.</param>
		/// <param name="previousRectangle">The projected area used to paint the images already on screen.</param>
		/// <param name="margin">The distance by which the clipping area is inflated.</param>
		/// <returns>The adjusted projected area and how the owner should repaint.</returns>
		public static UserAction CalculateUserBounds(
			GeographicObject layer, Size screenSize, RectangleF proposedRectangle, RectangleF previousRectangle, Distance margin)
		{
			PaintReason panZoomEvent = PaintReason.None;
			RectangleF projectedArea = RectangleF.Empty;
			bool isZoomingOut = false;
			bool isZoomingIn = false;
			bool isZoomEvent = false;
			bool isPan = false;

			float amount = (float)margin.ToKilometers().Value;
			RectangleF fullExtent = layer.Projection.ProjectedArea(layer.ProjectedExtent, screenSize);
			RectangleF clippable = layer.Projection.ProjectedArea(screenSize);

			// make sure it has been initialized
			if( !proposedRectangle.IsEmpty )
			{
				projectedArea = proposedRectangle;
			}
			else
			{
				projectedArea = fullExtent;
			}

			// is this a zoom event?
			isZoomingOut = RectangleFHelper.Contains(projectedArea, previousRectangle) || previousRectangle.IsEmpty;
			isZoomingIn = RectangleFHelper.Contains(previousRectangle, projectedArea);
			if( isZoomingIn && isZoomingOut )
			{
				isZoomingIn = isZoomingOut = false;
			}

			// is this a pan event?
			isZoomEvent = isZoomingIn || isZoomingOut;
			isPan = !isZoomEvent;

			// need to adjust the clipping rectangle if the maximum rectangle
			// is non-empty and limits the area beyond the current extent
			if( !layer.ProjectedExtent.IsEmpty )
			{
				if( !layer.Projection.MaximumProjectedExtent.IsEmpty )
				{
					if( RectangleFHelper.Contains(layer.Projection.MaximumProjectedExtent, layer.ProjectedExtent) )
					{
						clippable = fullExtent;						
					}
					else
					{
						clippable = layer.Projection.MaximumProjectedExtent;
						clippable = RectangleFHelper.Intersect(clippable, layer.ProjectedExtent);
						clippable = layer.Projection.ProjectedArea(clippable, screenSize);
					}
				}
			}
			if( amount > 0.0f )
			{
				clippable = RectangleFHelper.Inflate(clippable, amount, amount);
				clippable = layer.Projection.ProjectedArea(clippable, screenSize);
			}

			if( isZoomingIn )
			{
				panZoomEvent = PaintReason.ZoomIn;
			}
			else
			{
				if( isZoomingOut )
				{
					if( RectangleFHelper.Contains(projectedArea, clippable) )
					{
						projectedArea = clippable;
						panZoomEvent = PaintReason.ZoomOut;
					}
				}
				if( panZoomEvent == PaintReason.None )
				{
					float offsetX, offsetY;
					offsetX = offsetY = 0.0f;
					bool clippedLeft = projectedArea.Left < clippable.Left;
					bool clippedRight = projectedArea.Right > clippable.Right;
					bool clippedBottom = projectedArea.Bottom > clippable.Bottom;
					bool clippedTop = projectedArea.Top < clippable.Top;

					offsetX = clippedLeft ? clippable.Left - projectedArea.Left : offsetX;
					offsetX = clippedRight ? clippable.Right - projectedArea.Right : offsetX;
					offsetY = clippedBottom ? clippable.Bottom - projectedArea.Bottom : offsetY;
					offsetY = clippedTop ? clippable.Top - projectedArea.Top : offsetY;

					if( clippedBottom && clippedTop || clippedLeft & clippedRight)
					{
						projectedArea = clippable;
						panZoomEvent = PaintReason.ZoomOut;
					}
					else
					{
						panZoomEvent = isZoomEvent ? (PaintReason.Mouse) : (PaintReason.None);
						if( isPan )
						{
							panZoomEvent = previousRectangle.Left > projectedArea.Left ? PaintReason.PanLeft : panZoomEvent;
							panZoomEvent = previousRectangle.Top > projectedArea.Top ? PaintReason.PanUp : panZoomEvent;
							panZoomEvent = previousRectangle.Right < projectedArea.Right ? PaintReason.PanRight : panZoomEvent;
							panZoomEvent = previousRectangle.Bottom < projectedArea.Bottom ? PaintReason.PanDown : panZoomEvent;						
						}
						projectedArea = RectangleFHelper.Offset(projectedArea, offsetX, offsetY);
						if( isZoomEvent && !RectangleFHelper.Contains(clippable, projectedArea) )
						{
							projectedArea = clippable;
							panZoomEvent = PaintReason.ZoomOut;
						}
					}
				}
			}
			if( previousRectangle.IsEmpty )
			{
				panZoomEvent = PaintReason.None;
			}
			return new UserAction(projectedArea, panZoomEvent);
		}
	}
}
