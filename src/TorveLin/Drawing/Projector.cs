/*
 * Decides which projected rectangle to show after the user changes the view, and labels the change
 * as a zoom, pan, mouse or no-op paint. CalculateUserBounds first compares the proposed and
 * previous visible rectangles by containment. It then builds a limit rectangle from the layer's
 * projected extent, clipped to the projection's maximum extent and grown by the margin. Finally it
 * accepts, shifts or replaces the proposed rectangle so the view stays within that limit. The
 * result is an immutable UserAction that pairs the final rectangle with its PaintReason. A call
 * with an empty previous rectangle always reports PaintReason.None.
 */
using System;
using System.Drawing;


namespace TorveLin.Drawing
{
    /// <summary>
    /// Calulates the user projected bounds and determines pan/zoom event from the bounds.
    /// </summary>
    internal static class Projector
    {
        /// <summary>
        /// Calculates user bounds and determines pan/zoom mode from the current bounds of the layer 
        /// (could be a ProjectedRegionLayer or a TiledMapLayer) 
        /// </summary>
        /// <param name="layer">The layer from which to calculate bounds + margin</param>
        /// <param name="screenSize">The size of the screen the layer will be rendered in.</param>
        /// <param name="proposedRectangle">The current visible area of the screen.</param>
        /// <param name="previousRectangle">The previous visible area of the screen.</param>
        /// <param name="margin">The amount of distance to 'extend' the bounds returned 
        /// beyond the actual bounds of the layer</param>
        /// <returns>A UserAction object expressing the state of the interaction between the user
        /// and the rendering is returned.</returns>
        public static UserAction CalculateUserBounds(TorveLin.Shapes.GeographicObject layer, Size screenSize, RectangleF proposedRectangle, RectangleF previousRectangle, Distance margin)
        {
            // NOTE: Bounds = Area of the rectangle that is supposed to be visible

            //Initialize the userBounds
            var paintReason = PaintReason.None;
            var userBounds = RectangleF.Empty;

            //Initialize the return boolean values
            var fNeedZoomIn = false;
            var fNeedZoomOut = false;
            var fNeedPan = false;
            var fIsNeither = false;
            float tempDeltaX = 0.0f;
            float tempDeltaY = 0.0f;

            //Convert Distance margin to a float kilometers variable for use in Projections extensions
            float marginKilometers = (float)margin.ToKilometers().Value;

            //Calculate the full projected area of the region within layer with and without the margin
            var projectedMapLayerFullExtent = layer.Projection.ProjectedArea(layer.ProjectedExtent, screenSize);
            // Starting value for the limit rectangle. It is replaced below whenever both the
            // layer's projected extent and the projection's maximum extent are non-empty, and it
            // is inflated when the margin is positive.
            var projectedMapLayerFullExtentWithMargin = layer.Projection.ProjectedArea(screenSize);

            //Is the proposed user rectangle valid
            if (!proposedRectangle.IsEmpty)
            {
                userBounds = proposedRectangle;
            }
            else
            {
                // With no proposed rectangle, the whole projected layer extent becomes the
                // candidate view.
                userBounds = projectedMapLayerFullExtent;
            }

            //The proposed rectangle is smaller than the previous bounds zoom out
            fNeedZoomOut = userBounds.Contains(previousRectangle) || previousRectangle.IsEmpty;
            //The proposed rectangle is bigger than the previous bounds so zoom in
            fNeedZoomIn = previousRectangle.Contains(userBounds);

            //The userBounds rectangle is not a superset of the previousBounds and vice versa so we need to pan
            if (fNeedZoomIn && fNeedZoomOut)
            {
                // Both containments hold only when the two rectangles are equal, so an unchanged
                // view counts as neither a zoom in nor a zoom out.
                fNeedZoomIn = fNeedZoomOut = false;
            }
            // fNeedPan is true whenever exactly one containment held or the previous rectangle was
            // empty. fIsNeither is its negation, so it is true when the rectangles are equal or
            // when neither contains the other; the pan-direction tests below handle that case.
            fNeedPan = fNeedZoomIn || fNeedZoomOut;

            //Default case to do nothing.  ie. same size and same place
            fIsNeither = !fNeedPan;

            /*
             * --SIDE NOTE AT TOP--
             * We know the extents of the userBounds are correctly set to the proposed rectangle
             * 
             * Terminology Notes:
             * Projected - calculated projected area. (measured in Kilometers)
             * UnProjected - coords/distance captured from the system. (measured in pixels)
             */

            // Get our map layer full extent rectangle w/ margin with it limitted to the full extent of the maximum project extent

            if (!layer.ProjectedExtent.IsEmpty
                && !layer.Projection.MaximumProjectedExtent.IsEmpty)
            {
                // If the maximum extent covers the whole layer, the projected layer extent is used
                // as is. Otherwise the layer is first clipped to the maximum extent.
                if (layer.Projection.MaximumProjectedExtent.Contains(layer.ProjectedExtent))
                    projectedMapLayerFullExtentWithMargin = projectedMapLayerFullExtent;
                else
                {
                    projectedMapLayerFullExtentWithMargin = layer.Projection.MaximumProjectedExtent;
                    // RectangleF.Intersect changes the rectangle in place. It leaves only the
                    // overlap of the maximum extent and the layer extent, which is empty when they
                    // do not overlap.
                    projectedMapLayerFullExtentWithMargin.Intersect(layer.ProjectedExtent);
                    // The clipped overlap is projected again for the current screen size.
                    projectedMapLayerFullExtentWithMargin = layer.Projection.ProjectedArea(projectedMapLayerFullExtentWithMargin, screenSize);
                }
            }

            // Apply the margin (note inflate is prefered over add rectangle since it implicity limits to the current extents instead of side by side resulting in an empty row and column)
            if (marginKilometers > 0)
            {
                //Inflate the map layer full extent to include the margin at the very edges
                projectedMapLayerFullExtentWithMargin.Inflate(marginKilometers, marginKilometers);

                // Correct the top left point from which we've `inflated` 
                projectedMapLayerFullExtentWithMargin = layer.Projection.ProjectedArea(projectedMapLayerFullExtentWithMargin, screenSize);
            }

            /*
             * Do Action:
             * --------------------------------------------------------
             */
            if (fNeedZoomIn)
            {
                // A zoom in is accepted as proposed and is not clamped to the limit rectangle.
                paintReason = PaintReason.ZoomIn;
            }
            else if (fNeedZoomOut && userBounds.Contains(projectedMapLayerFullExtentWithMargin))
            {
                //We might have to zoom out because no pan can contain the whole layer in the rectangle
                userBounds = projectedMapLayerFullExtentWithMargin;

                // Zooming out far enough to cover the whole limit snaps the view to exactly the
                // limit, so nothing beyond the layer plus margin is shown.
                paintReason = PaintReason.ZoomOut;
            }
            else
            {
                //Now that we have projected both objects the easy way to diagnose/correct the 
                //bounds are to check for pan

                //Correct only the very left/right/top/bottom edges that make up the working area

                tempDeltaX = 0.0f;
                tempDeltaY = 0.0f;

                // Each flag marks one edge of the view that lies outside the limit. Y grows
                // downward in RectangleF, so Top is the smaller value and Bottom the larger.
                var needsLeftPan = userBounds.Left < projectedMapLayerFullExtentWithMargin.Left;
                var needsRightPan = userBounds.Right > projectedMapLayerFullExtentWithMargin.Right;
                var needsBottomPan = userBounds.Bottom > projectedMapLayerFullExtentWithMargin.Bottom;
                var needsTopPan = userBounds.Top < projectedMapLayerFullExtentWithMargin.Top;

                //Set the correction offsets
                tempDeltaX = (needsLeftPan ? projectedMapLayerFullExtentWithMargin.Left - userBounds.Left : tempDeltaX);
                // Example: a limit from Left 0 to Right 100 and a view from -10 to 40 set only
                // needsLeftPan, so tempDeltaX is 0 - (-10) = 10 and the offset below moves the
                // view to 0..50. A view from -10 to 110 overflows both sides; no shift can fit it,
                // so the branch below uses the limit itself.
                tempDeltaX = (needsRightPan ? projectedMapLayerFullExtentWithMargin.Right - userBounds.Right : tempDeltaX);
                tempDeltaY = (needsBottomPan ? projectedMapLayerFullExtentWithMargin.Bottom - userBounds.Bottom : tempDeltaY);
                tempDeltaY = (needsTopPan ? projectedMapLayerFullExtentWithMargin.Top - userBounds.Top : tempDeltaY);

                //Check to see if the angle is too wide to fit on the screen.  If so
                //default back to zoom out
                if ((needsBottomPan && needsTopPan) || (needsLeftPan && needsRightPan))
                {
                    //This happens when the distance (or angle of possible pan) is too wide to fit in the current layout 
                    //and the control has the margin on we just give one the full world extents
                    userBounds = projectedMapLayerFullExtentWithMargin;

                    //Zooming out at full screen adjusted for margin = valid
                    paintReason = PaintReason.ZoomOut;
                }
                else
                {
                    // Zoom-out views that fit inside the limit are reported as Mouse. Every other
                    // case starts as None.
                    paintReason = (fNeedZoomOut ? PaintReason.Mouse : PaintReason.None);

                    if (fIsNeither)
                    {
                        // For a view that is neither a zoom in nor a zoom out, the direction comes
                        // from comparing edges with the previous view before the correction offset
                        // is applied. Later tests overwrite earlier ones, so when several edges
                        // moved, down wins over right, right over up and up over left.
                        paintReason = (previousRectangle.Left > userBounds.Left ? PaintReason.PanLeft : paintReason);
                        paintReason = (previousRectangle.Top > userBounds.Top ? PaintReason.PanUp : paintReason);
                        paintReason = (previousRectangle.Right < userBounds.Right ? PaintReason.PanRight : paintReason);
                        paintReason = (previousRectangle.Bottom < userBounds.Bottom ? PaintReason.PanDown : paintReason);
                    }

                    //Pan to the user point
                    userBounds.Offset(tempDeltaX, tempDeltaY);

                    //It's ironic ending up in this block and checking the bounds return for a contain.  
                    //But zooming in changes the original logic of the pan.  We need to adjust the pan so here we test to make sure its safe
                    if (fNeedZoomOut && !projectedMapLayerFullExtentWithMargin.Contains(userBounds))
                    {
                        // A zoom-out view that still extends past the limit after shifting is
                        // replaced by the whole limit.
                        userBounds = projectedMapLayerFullExtentWithMargin;
                        paintReason = PaintReason.ZoomOut;
                    }
                }//End if-else has safe pan
            }

            //Sanity check for first time bounds rect
            if (previousRectangle.IsEmpty)
                paintReason = PaintReason.None;

            //Pass the bounds back to user
            return new UserAction(userBounds, paintReason);
        }//End CalculateUserBounds()

    }

    /// <summary>
    /// Immutable result of CalculateUserBounds: the rectangle to display and the reason for the
    /// repaint, both set only in the constructor.
    /// </summary>
    internal sealed class UserAction
    {
        private RectangleF _projectedExtent;
        private PaintReason _panZoomEvent;

        public UserAction(RectangleF projectedExtent, PaintReason panZoomEvent)
        {
            _panZoomEvent = panZoomEvent;
            _projectedExtent = projectedExtent;
        }

        /// <summary>
        /// Gets the new projected extent from the user's actions.
        /// </summary>
        public RectangleF ProjectedExtent { get { return _projectedExtent; } }

        /// <summary>
        /// Gets the paint event derived from the user's actions.
        /// </summary>
        public PaintReason PanZoomEvent { get { return _panZoomEvent; } }
    }//End Class UserAction
}
