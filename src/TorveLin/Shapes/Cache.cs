using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

using TorveLin.Drawing;
using TorveLin.Projections;

namespace TorveLin.Shapes
{
    /// <summary>
    /// A cache of <see cref="GeographicObject">GeographicObjects</see>, that self-tunes to always provide
    /// <see cref="Layer.Paint">paints</see> quickly after the initial paint.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A cache is useful in situations when creating <see cref="GeographicObject">GeographicObjects</see>
    /// every-time-a-paint-occurs is too slow.  <see cref="Layer">Layers</see> create
    /// <see cref="GeographicObject">GeographicObjects</see> with each newly painted <see cref="Ellipsoid">Earth
    /// model</see>.  As a result, if an <see cref="Ellipsoid">Earth model</see> switch is common or
    /// <see cref="Layer">Layers</see> contain numerous <see cref="GeographicObject">GeographicObjects</see>, the
    /// paint operation may be too slow.  Moving the <see cref="GeographicObject">GeographicObjects</see> for
    /// <see cref="Layer">Layers</see> into a <see cref="Cache"/> will remedy the issue, at the expense of memory.</para>
    /// <para>
    /// This <see cref="Cache"/> adds better performance than a <see cref="Layer"/> because it caches
    /// the calculations associated with the creation of the provided <see cref="GeographicObject">GeographicObjects</see>
    /// while <see cref="Layer">Layers</see> only caches <b>some</b> of the calculations associated with the
    /// <see cref="GeographicObject">GeographicObjects</see>.</para>
    /// <para>
    /// With the exception of the constructor, only <see cref="GeographicObject.IsCache">permanent</see>
    /// <see cref="GeographicObject">GeographicObjects</see> may be added to a
    /// <see cref="Cache"/>.  Consider adding movable <see cref="GeographicObject">GeographicObjects</see> to a
    /// <see cref="Layer"/> or directly to the <see cref="Map"/> control.  <see cref="Map"/>s always place
    /// <see cref="Layer"/>s on top of <see cref="Cache"/>s, while the <see cref="Map"/> decides
    /// <see cref="GeographicObject">GeographicObject</see> placement order amongs its direct
    /// childern.</para>
    /// <para><b>IMPLEMENTATION:</b>
    /// This class only supports performing a design <see cref="Layer.Paint">paint</see> once.
    /// <seealso cref="Cache"/> handles when <see cref="Layer">Layers</see> choose to paint twice
    /// by performing the <see cref="Drawing.PaintReason.Design"/> <see cref="Layer.Paint">paint</see>
    /// to a bitmap and then using that bitmap during the
    /// <see cref="Drawing.PaintReason.Display"/> <see cref="Layer.Paint">paint</see>.  Other
    /// <see cref="GeographicObject">GeographicObjects</see>, such as
    /// <see cref="PushPinBalloon">PushPinBalloons</see>, paint the same regardless of the
    /// <paramref name="paintReason"/> passed to the <see cref="Layer.Paint">paint</see>
    /// method.  While these <see cref="GeographicObject">GeographicObjects</see> support the
    /// <see cref="Cache"/> class, they <b>MUST NOT</b> be added to a <see cref="Cache"/>.
    /// Instead, consider adding them to a <see cref="Layer"/> or directly to the <see cref="Map"/> control.
    /// </para>
    /// </remarks>
    public class Cache : Layer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Cache()"/> class that is empty and has the default
        /// initial capacity.
        /// </summary>
        public Cache() : base(128)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache()"/> class that is empty and has the specified
        /// initial capacity.
        /// </summary>
        /// <param name="capacity">the number of items that the new list can initially store.</param>
        public Cache(int capacity)
            : base(capacity)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache()"/> class that is empty and has the specified
        /// initial capacity and <see cref="Layer.Projection"/>.
        /// </summary>
        /// <param name="projection">The <see cref="Drawing.GraphicsContext.Projection">Projection</see> to use.</param>
        /// <param name="capacity">
        /// the number of items that the new <see cref="Layer"/> can initially store.
        /// </param>
        public Cache(Projection projection, int capacity)
            : base(projection, capacity)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache"/> class that contains the provided
        /// <see cref="GeographicObject">GeographicObjects</see>.
        /// </summary>
        /// <param name="objects">
        /// The <see cref="GeographicObject">GeographicObjects</see> to place inside of the<see cref="Cache"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Raised when one of the provided <see cref="GeographicObject">GeographicObjects</see>
        /// <see cref="GeographicObject.IsCache">is not permanent (unmovable)</see>.
        /// </exception>
        public Cache(List<GeographicObject> objects) : base(objects)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache"/> class that contains the provided
        /// <see cref="GeographicObject">GeographicObjects</see>.
        /// </summary>
        /// <param name="objects">
        /// The <see cref="GeographicObject">GeographicObjects</see> to place inside of the<see cref="Cache"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Raised when one of the provided <see cref="GeographicObject">GeographicObjects</see>
        /// <see cref="GeographicObject.IsCache">is not permanent (unmovable)</see>.
        /// </exception>
        public Cache(IEnumerable<GeographicObject> objects) : base(objects)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache"/> class that contains the provided
        /// <see cref="GeographicObject">GeographicObjects</see>.
        /// </summary>
        /// <param name="objects">
        /// The <see cref="GeographicObject">GeographicObjects</see> to place inside of the<see cref="Cache"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Raised when one of the provided <see cref="GeographicObject">GeographicObjects</see>
        /// <see cref="GeographicObject.IsCache">is not permanent (unmovable)</see>.
        /// </exception>
        public Cache(params GeographicObject[] objects) : base(objects)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache"/> class that contains the provided
        /// <see cref="GeographicObject">GeographicObjects</see> and <see cref="Layer.Projection"/> .
        /// </summary>
        /// <param name="projection">The <see cref="Drawing.GraphicsContext.Projection">Projection</see> to use.</param>
        /// <param name="objects">
        /// The <see cref="GeographicObject">GeographicObjects</see> to place inside of the<see cref="Cache"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Raised when one of the provided <see cref="GeographicObject">GeographicObjects</see>
        /// <see cref="GeographicObject.IsCache">is not permanent (unmovable)</see>.
        /// </exception>
        public Cache(Projection projection, List<GeographicObject> objects)
            : base(projection, objects)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache"/> class that contains the provided
        /// <see cref="GeographicObject">GeographicObjects</see> and <see cref="Layer.Projection"/> .
        /// </summary>
        /// <param name="projection">The <see cref="Drawing.GraphicsContext.Projection">Projection</see> to use.</param>
        /// <param name="objects">
        /// The <see cref="GeographicObject">GeographicObjects</see> to place inside of the<see cref="Cache"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Raised when one of the provided <see cref="GeographicObject">GeographicObjects</see>
        /// <see cref="GeographicObject.IsCache">is not permanent (unmovable)</see>.
        /// </exception>
        public Cache(Projection projection, IEnumerable<GeographicObject> objects)
            : base(projection, objects)
        {
        } // constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Cache"/> class that contains the provided
        /// <see cref="GeographicObject">GeographicObjects</see> and <see cref="Layer.Projection"/> .
        /// </summary>
        /// <param name="projection">The <see cref="Drawing.GraphicsContext.Projection">Projection</see> to use.</param>
        /// <param name="objects">
        /// The <see cref="GeographicObject">GeographicObjects</see> to place inside of the<see cref="Cache"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Raised when one of the provided <see cref="GeographicObject">GeographicObjects</see>
        /// <see cref="GeographicObject.IsCache">is not permanent (unmovable)</see>.
        /// </exception>
        public Cache(Projection projection, params GeographicObject[] objects)
            : base(projection, objects)
        {
        } // constructor

        /// <summary>
        /// <para>
        /// Prepares a new instance of the <see cref="Cache"/> class
        /// with the <see cref="Layer.Projection"/> and <see cref="List{T}"/> from the provided
        /// <paramref name="layer"/>.</para>
        /// </summary>
        /// <param name="layer">The <see cref="Layer"/> to base the new instance of <see cref="Cache"/> off of.</param>
        public Cache(Layer layer)
            : base(layer)
        {
        } // constructor

        /// <summary>
        /// When provided <see cref="GraphicsContext"/> implementations reuse a this <see cref="Cache"/>'s
        /// cached contents, the <see cref="GraphicsContext.PaintReason"/> specified by the
        /// <see cref="GraphicsContext"/>  must be a <see cref="PaintReason"/> defined by this property.  If a
        /// <see cref="GraphicsContext"/> requests another <see cref="PaintReason"/>, then the cached contents will be
        /// discarded and the contents will be drawn directly to the <see cref="GraphicsContext.Graphics"/>.
        /// </summary>
        private static PaintReason _SupportedBitmapReusePaintReasons =
            PaintReason.PanDown | PaintReason.PanLeft | PaintReason.PanRight | PaintReason.PanUp |
            PaintReason.ZoomIn | PaintReason.ZoomOut |
            PaintReason.Mouse;

        /// <summary>
        /// Amount of connection to inflate the <see cref="GraphicsContext.ProjectedExtent"/> after a new cache
        /// is created.
        /// </summary>
        private static Percent _ExcessPercent = new Percent(1.3f);

        /// <summary>
        /// Gets or sets the amount of additional <see cref="GraphicsContext.ProjectedExtent"/> to
        /// <see cref="Drawing.GraphicsContext.Paint"/> after an existing cache is invalidated.
        /// </summary>
        /// <value>The amount.  Default = 1.3 (130%).</value>
        /// <exception cref="ArgumentOutOfRangeException">
        /// Raised when the value provided lower than 10% or greater than 250%.
        /// </exception>
        public static Percent ExcessPercent
        {
            get
            {
                return _ExcessPercent;
            } // get
            set
            {
                if (value.Value < 0.1 || value.Value > 2.5)
                {
                    throw new ArgumentOutOfRangeException("Size",
                        "The amount of additional area for a cache cannot be more than 250% the size of the area " +
                        "to paint.  Use a value between 10% and 250%.  The recommended value is between 100% and 200%.");
                } // if

                _ExcessPercent = value;
            } // set
        } // ExcessPercent

        /// <summary>
        /// Raised when a new <see cref="Projection"/> is assigned to this <see cref="Cache"/>.
        /// </summary>
        /// <param name="previous">The <see cref="Projection"/> being replaced.</param>
        /// <param name="current">
        /// The new <see cref="Projection"/> set to <see cref="Layer.Projection"/>.
        /// </param>
        protected override void OnProjectionChanged(Projection previous, Projection current)
        {
            base.OnProjectionChanged(previous, current);

            lock (SyncRoot)
            {
                PaintMethod = null;

                if (_CacheGraphicsContext != null)
                {
                    _CacheGraphicsContext.Dispose();
                    _CacheGraphicsContext = null;
                } // if
            } // lock
        } // OnProjectionChanged

        /// <summary>
        /// Raised when a <see cref="GeographicObject"/> is added to this <see cref="Layer"/>.
        /// </summary>
        /// <param name="item">The <see cref="GeographicObject"/> added to this <see cref="Layer"/>.</param>
        /// <exception cref="ArgumentException">
        /// Raised when the <paramref name="item"/>
        /// <see cref="GeographicObject.IsCache"/> is not <c>true</c>.
        /// </exception>
        protected override void OnItemAdded(GeographicObject item)
        {
            if (item.IsMovable)
            {
                throw new ArgumentException(
                    "Only permanent (unmovable) objects are allowed inside a Cache.  Consider adding movable objects " +
                    "to a Layer or directly to a Map control.", "item");
            } // if

            base.OnItemAdded(item);

            lock (SyncRoot)
            {
                PaintMethod = null;

                if (_CacheGraphicsContext != null)
                {
                    _CacheGraphicsContext.Dispose();
                    _CacheGraphicsContext = null;
                } // if
            } // lock
        } // OnItemAdded

        /// <summary>
        /// Raised when the <see cref="Layer.ProjectedExtent">Extent</see> of the <see cref="Layer"/>
        /// changes or <see cref="Layer.CalculateProjectedExtent"/> is called.
        /// </summary>
        protected override void OnProjectedExtentNeeded()
        {
            base.OnProjectedExtentNeeded();

            lock (SyncRoot)
            {
                PaintMethod = null;
            } // lock
        } // OnProjectedExtentNeeded

        /// <summary>
        /// Raised when an <see cref="GeographicObject"/>'s <see cref="GeographicObject.IsLoaded"/> property
        /// is set to <c>true</c>.
        /// </summary>
        /// <param name="item">The <see cref="GeographicObject"/> that raised this <see cref="Layer"/>.</param>
        protected override void OnLoaded(GeographicObject item)
        {
            base.OnLoaded(item);
            lock (SyncRoot)
            {
                PaintMethod = null;

                if (_CacheGraphicsContext != null)
                {
                    _CacheGraphicsContext.Dispose();
                    _CacheGraphicsContext = null;
                } // if
            } // lock
        } // OnLoaded

        /// <summary>
        /// Raised when an <see cref="GeographicObject"/>'s <see cref="GeographicObject.ProjectedExtent"/> changes.
        /// </summary>
        /// <param name="item">
        /// The <see cref="GeographicObject"/> whose <see cref="GeographicObject.ProjectedExtent"/> changed.
        /// </param>
        /// <remarks>
        /// <seealso cref="Layer"/> ignores changes to the extent of a <see cref="GeographicObject">contained</see>
        /// <see cref="GeographicObject"/> because the <see cref="Layer">Layer's</see>
        /// <see cref="GeographicObject.ProjectedExtent">ProjectedExtent</see> is dynamically created
        /// by combining the <see cref="GeographicObject.ProjectedExtent">ProjectedExtents</see> of the
        /// <see cref="GeographicObject">GeographicObjects</see>.
        /// </remarks>
        protected override void OnInvalidated(GeographicObject item)
        {
            base.OnInvalidated(item);
            lock (SyncRoot)
            {
                PaintMethod = null;

                if (_CacheGraphicsContext != null)
                {
                    _CacheGraphicsContext.Dispose();
                    _CacheGraphicsContext = null;
                } // if
            } // lock
        } // OnInvalidated

        /// <summary>
        /// Determines whether this instance can paint in the specified <see cref="GraphicsContext"/>.
        /// </summary>
        /// <param name="context">
        /// The <see cref="Drawing.GraphicsContext"/> in which painting will occur.
        /// </param>
        /// <returns>
        /// <c>true</c> if this instance can paint the specified <see cref="GraphicsContext"/>; otherwise,
        /// <c>false</c>.
        /// </returns>
        public override bool CanPaint(GraphicsContext context)
        {
            bool canPaint = Visible && ProjectedExtent.IntersectsWith(context.ProjectedExtent);

            if (PaintMethod == null || _CacheGraphicsContext == null)
            {
                // nothing cached yet...

                if (context.Rotation.IsEmpty)
                {
                    PaintMethod = PaintNewUnrotatedBitmap;
                }
                else
                {
                    PaintMethod = PaintNewRotatedBitmap;
                } // if

                return canPaint;
            } // if

            if (_OverrunExtent.Contains(context.ProjectedExtent))
            {
                // cache still covers the entire visible area now...

                if (context.ProjectedExtent.Width >= _ProjectedExtentAtCaching.Width &&
                    context.ProjectedExtent.Height >= _ProjectedExtentAtCaching.Height &&
                    _CacheGraphicsContext.Settings.Equals(context.Settings))
                {
                    // now is less zoomed in or is the same size...
                    // And the settings have not changed...

                    if (context.Rotation.IsEmpty)
                    {
                        // and going to paint unrotated...
                        // use the existing unrotated cache then...

                        PaintMethod = PaintExistingUnrotatedBitmap;
                    }
                    else
                    {
                        // check if we can reuse the existing rotated cache...
                        PointF[] cachedClockwiseFromTopLeft = new PointF[4];
                        cachedClockwiseFromTopLeft[0] = new PointF(_OverrunExtent.Left, _OverrunExtent.Top);
                        cachedClockwiseFromTopLeft[1] = new PointF(_OverrunExtent.Right, _OverrunExtent.Top);
                        cachedClockwiseFromTopLeft[2] = new PointF(_OverrunExtent.Right, _OverrunExtent.Bottom);
                        cachedClockwiseFromTopLeft[3] = new PointF(_OverrunExtent.Left, _OverrunExtent.Bottom);
                        context.Transform.TransformPoints(cachedClockwiseFromTopLeft);

                        PointF[] extentClockwiseFromTopLeft = new PointF[4];
                        extentClockwiseFromTopLeft[0] = PointF.Empty;
                        extentClockwiseFromTopLeft[1] = new PointF(context.PixelExtent.Right, 0);
                        extentClockwiseFromTopLeft[2] = new PointF(context.PixelExtent.Right, context.PixelExtent.Bottom);
                        extentClockwiseFromTopLeft[3] = new PointF(0, context.PixelExtent.Bottom);

                        // determine if the edges of the rotated cache cross the new view...
                        bool cacheEdgesCrossView =
                            PolyMath.IsIntersecting(extentClockwiseFromTopLeft, true, cachedClockwiseFromTopLeft, true);

                        if (cacheEdgesCrossView)
                        {
                            // the cached area does not cover the whole view.
                            // must paint the visible area
                            PaintMethod = PaintNewRotatedBitmap;
                        }
                        else
                        {
                            // reuse the cache...
                            PaintMethod = PaintExistingRotatedBitmap;
                        } // if
                    } // if
                }
                else
                {
                    // new view zoomed in or settings changed
                    if (context.Rotation.IsEmpty)
                    {
                        // and going to paint unrotated...

                        PaintMethod = PaintNewUnrotatedBitmap;
                    }
                    else
                    {
                        // rotated will cut off... repaint...
                        PaintMethod = PaintNewRotatedBitmap;
                    } // if
                } // if
            }
            else
            {
                // cache no longer covers the entire visible area now...

                if (context.Rotation.IsEmpty)
                {
                    // ...no rotation now.  so paint straight into the cache.
                    PaintMethod = PaintNewUnrotatedBitmap;
                }
                else
                {
                    // ...rotated now.  so paint straight into the visible area
                    PaintMethod = PaintNewRotatedBitmap;
                } // if
            } // if

            return canPaint;
        } // CanPaint

        /// <summary>
        /// Raised when this <see cref="GeographicObject"/> raises the
        /// <see cref="GeographicObject.Paint">Paint</see> event.
        /// </summary>
        /// <param name="context">
        /// The <see cref="GraphicsContext"/> to paint to.
        /// </param>
        protected override void OnPaint(GraphicsContext context)
        {
            lock (SyncRoot)
            {
                // an item may have reset the cache on another thread since CanPaint ran...
                if (PaintMethod == null || _CacheGraphicsContext == null)
                {
                    CanPaint(context);
                } // if

                PaintMethod(context);
            } // lock
        } // OnPaint

        /// <summary>
        /// Inflates the <paramref name="currentExtent"/> to include the new <see cref="ProjectedExtent"/>
        /// that will be painted to the cache.
        /// </summary>
        /// <param name="currentExtent">The <see cref="GraphicsContext.ProjectedExtent"/> requested to paint.</param>
        /// <returns>
        /// A larger Extent if the <paramref name="currentExtent"/> if outside the extent of the cached image.
        /// </returns>
        private RectangleF InflateToOverrunExtent(RectangleF currentExtent)
        {
            RectangleF overrunExtent = currentExtent;
            overrunExtent.Inflate(overrunExtent.Width * _ExcessPercent.Value * 0.5f,
                overrunExtent.Height * _ExcessPercent.Value * 0.5f);
            return overrunExtent;
        } // InflateToOverrunExtent

        /// <summary>
        /// Paints a new unrotated bitmap cache for this <see cref="Cache"/>.
        /// </summary>
        /// <param name="context">
        /// The <see cref="GraphicsContext"/> to paint to.
        /// </param>
        private void PaintNewUnrotatedBitmap(GraphicsContext context)
        {
            lock (SyncRoot)
            {
                RectangleF cacheProjectedExtent = InflateToOverrunExtent(context.ProjectedExtent);
                Rectangle cachePixelExtent = Rectangle.Round(context.ToPixelUnrotated(cacheProjectedExtent));
                cacheProjectedExtent = context.ToProjectedUnrotated(cachePixelExtent);

                GraphicsContext newCacheGraphicsContext = new GraphicsContext(context.Projection, context.Settings,
                    cacheProjectedExtent, cachePixelExtent, context.BackColor, Angle.Empty, context.PaintReason, false);
                newCacheGraphicsContext.Graphics.CompositingMode = CompositingMode.SourceCopy;
                GraphicsContext.InvokePaintStarted(newCacheGraphicsContext);
                newCacheGraphicsContext.Graphics.Clear(context.BackColor);
                RectangleF[] uncachedAreas = new RectangleF[] {  new RectangleF(0, 0, cachePixelExtent.Width, cachePixelExtent.Height) };

                if (_CacheGraphicsContext != null &&
                    _CacheGraphicsContext.Settings.Equals(context.Settings) &&
                    ((_SupportedBitmapReusePaintReasons & context.PaintReason) != 0 && cacheProjectedExtent.IntersectsWith(_OverrunExtent)))
                {
                    // paint supported and cached area intersects with this cache.
                    // we can reuse it...

                    // determine the area not covered by the cache image
                    // newProjectionExtent - cachedProjectionExtent
                    Region uncachedRegion = new Region(cacheProjectedExtent);
                    uncachedRegion.Exclude(_OverrunExtent);
                    uncachedAreas = uncachedRegion.GetRegionScans(newCacheGraphicsContext.UnrotatedTransform);
                    uncachedRegion.Dispose();

                    // new projection extent that intersects (pixel and projected coordinate extents may differ)...
                    // draw what we have cached...
                    _OverrunExtent.Intersect(cacheProjectedExtent);
                    cachePixelExtent = Rectangle.Round(_CacheGraphicsContext.ToPixelUnrotated(cacheProjectedExtent));
                    _OverrunExtent = _CacheGraphicsContext.ToProjectedUnrotated(cachePixelExtent);
                    newCacheGraphicsContext.Graphics.DrawImage(_CacheGraphicsContext.ProjectedImage,
                        _OverrunExtent, cachePixelExtent, GraphicsUnit.Pixel);
                } // if

                // IMPLEMENTATION: Calling base.OnPaint(context) which calls this.Paint(context)
                // would invoke the caching too
                for (int index = 0, count = uncachedAreas.Length; index < count; index++)
                {
                    // paint a partial cache for the new view
                    RectangleF uncachedArea = uncachedAreas[index];
                    Rectangle uncachedPixelArea = Rectangle.Round(uncachedArea);
                    GraphicsContext uncachedGraphicsContext = new GraphicsContext(newCacheGraphicsContext.Projection,
                        newCacheGraphicsContext.Settings, newCacheGraphicsContext.ToProjected(uncachedArea),
                        new Rectangle(0, 0, uncachedPixelArea.Width, uncachedPixelArea.Height),
                        newCacheGraphicsContext.BackColor, Angle.Empty, newCacheGraphicsContext.PaintReason, false);

                    base.OnPaint(uncachedGraphicsContext);

                    Rectangle targetArea = Rectangle.Round(
                        newCacheGraphicsContext.ToPixelUnrotated(uncachedGraphicsContext.ProjectedExtent));
                    newCacheGraphicsContext.Graphics.ResetTransform();
                    newCacheGraphicsContext.Graphics.DrawImage(uncachedGraphicsContext.ProjectedImage, targetArea,
                        uncachedGraphicsContext.PixelExtent, GraphicsUnit.Pixel);
                    uncachedGraphicsContext.ProjectedImage.Dispose();
                    uncachedGraphicsContext.Dispose();
                } // for

                // update this cache with the new version...
                if (_CacheGraphicsContext != null)
                {
                    _CacheGraphicsContext.Dispose();
                } // if
                _CacheGraphicsContext = newCacheGraphicsContext;

                _OverrunExtent = cacheProjectedExtent;
                _ProjectedExtentAtCaching = context.ProjectedExtent;

                // keep from having to calculate for the next paint
                PaintMethod = PaintExistingUnrotatedBitmap;
                _CachedRotation = Angle.Empty;
                PaintMethod(context);
            } // lock
        } // PaintNewUnrotatedBitmap

        /// <summary>
        /// Paints the existing <see cref="GraphicsContext.Unrotated">unrotated</see>
        /// <see cref="Drawing.GraphicsContext.ProjectedImage">cached image</see>.
        /// </summary>
        /// <param name="context">
        /// The <see cref="GraphicsContext"/> to paint to.
        /// </param>
        private void PaintExistingUnrotatedBitmap(GraphicsContext context)
        {
            // paint all of the bitmap that corresponds to the new unrotated view...
            context.Graphics.DrawImage(_CacheGraphicsContext.ProjectedImage, context.ProjectedExtent,
                _CacheGraphicsContext.ToPixelUnrotated(context.ProjectedExtent), GraphicsUnit.Pixel);
        } // PaintExistingUnrotatedBitmap

        /// <summary>
        /// Paints a new rotated bitmap cache for this <see cref="Cache"/> and <see cref="Layer"/>.
        /// </summary>
        /// <param name="context">
        /// The <see cref="GraphicsContext"/> to paint to.
        /// </param>
        private void PaintNewRotatedBitmap(GraphicsContext context)
        {
            // draw everything
            lock (SyncRoot)
            {
                RectangleF cacheProjectedExtent = InflateToOverrunExtent(context.ProjectedExtent);
                Rectangle cachePixelExtent = Rectangle.Round(context.ToPixelUnrotated(cacheProjectedExtent));
                cacheProjectedExtent = context.ToProjectedUnrotated(cachePixelExtent);
                GraphicsContext newCacheGraphicsContext = new GraphicsContext(context.Projection, context.Settings,
                    cacheProjectedExtent, cachePixelExtent, context.BackColor, Angle.Empty, context.PaintReason, false);
                newCacheGraphicsContext.Graphics.CompositingMode = CompositingMode.SourceCopy;
                GraphicsContext.InvokePaintStarted(newCacheGraphicsContext);

                // IMPLEMENTATION: Calling base.OnPaint(context) which calls this.Paint(context)
                // would invoke the caching too
                base.OnPaint(newCacheGraphicsContext);

                // update this cache with the new version...
                if (_CacheGraphicsContext != null)
                {
                    _CacheGraphicsContext.Dispose();
                } // if
                _CacheGraphicsContext = newCacheGraphicsContext;

                _OverrunExtent = cacheProjectedExtent;
                _ProjectedExtentAtCaching = context.ProjectedExtent;

                _CachedRotation = Angle.Empty;
                PaintMethod = PaintExistingRotatedBitmap;
                PaintMethod(context);
            } // lock
        } // PaintNewRotatedBitmap

        /// <summary>
        /// Paints the existing <see cref="GraphicsContext.ProjectedImage">cache for the view</see>.
        /// </summary>
        /// <param name="context">
        /// The <see cref="GraphicsContext"/> to paint to.
        /// </param>
        private void PaintExistingRotatedBitmap(GraphicsContext context)
        {
            if (!_CachedRotation.Equals(context.Rotation))
            {
                _CachedRotation = context.Rotation;
                if (_RotatedCacheImage != null)
                {
                    _RotatedCacheImage.Dispose();
                }
                _RotatedCacheImage = (Bitmap) _CacheGraphicsContext.ProjectedImage.Clone();
                Graphics graphics = Graphics.FromImage(_RotatedCacheImage);
                _CacheGraphicsContext.Settings.Apply(graphics);

                graphics.Clear(context.BackColor);

                graphics.CompositingMode = CompositingMode.SourceCopy;
                Matrix matrix = new Matrix();
                matrix.RotateAt((float) context.Rotation.DecimalDegrees,
                    new PointF(_CacheGraphicsContext.PixelExtent.Width*0.5f,
                        _CacheGraphicsContext.PixelExtent.Height*0.5f), MatrixOrder.Append);
                graphics.Transform = matrix;
                graphics.DrawImage(_CacheGraphicsContext.ProjectedImage, Point.Empty);

                graphics.Dispose();
                matrix.Dispose();
                _CacheGraphicsContext.Rotate(context.Rotation);
            }

            // now that it is correctly rotated...
            RectangleF currentViewPixelExtent = _CacheGraphicsContext.ToPixelUnrotated(context.UnrotatedProjectedExtent);

            PointF cachedViewCenter = _CacheGraphicsContext.ToPixel(RectangleFHelper.Center(context.ProjectedExtent));
            currentViewPixelExtent = RectangleFHelper.CenterOn(currentViewPixelExtent, cachedViewCenter);

            context.Graphics.Transform = context.UnrotatedTransform;
            context.Graphics.DrawImage(_RotatedCacheImage, context.UnrotatedProjectedExtent,
                currentViewPixelExtent, GraphicsUnit.Pixel);
            context.Graphics.Transform = context.Transform;
        } // PaintExistingRotatedBitmap

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="GeographicObject"/> and optionally
        /// releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources;
        ///  false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (_CacheGraphicsContext != null)
            {
                try
                {
                    try
                    {
                        _CacheGraphicsContext.ProjectedImage.Dispose();
                        _CacheGraphicsContext.Dispose();
                    }
                    catch
                    {
                    } // try
                }
                finally
                {
                    _CacheGraphicsContext = null;
                } // try
            } // if

            if (_RotatedCacheImage != null)
            {
                _RotatedCacheImage.Dispose();
                _RotatedCacheImage = null;
            } // if

            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// Returns a <see cref="String" /> that represents this instance.
        /// </summary>
        /// <param name="format">
        /// The format.  See
        /// <see cref="M:TorveLin.IRoundTrippable.ToString(System.String,System.IFormatProvider)"/>  for details.
        /// </param>
        /// <param name="formatProvider">The format provider.</param>
        /// <returns>A <see cref="String" /> that represents this instance.</returns>
        public override string ToString(string format, IFormatProvider formatProvider)
        {
            if (Count == 0)
            {
                return "Cached Layer (Empty)";
            } // if

            if (_CacheGraphicsContext == null)
            {
                return "Cached Layer (" + Count.ToString(CultureInfo.CurrentCulture) + " items) (Disabled)";
            }
            else
            {
                return "Cached Layer (" + Count.ToString(CultureInfo.CurrentCulture) + " items) (Enabled)";
            } // if
        } // ToString

        #region IMPLEMENTATION

        /// <summary>
        /// Bitmap cache for the <see cref="GeographicObject">GeographicObjects</see> in this
        /// <see cref="Layer"/> of the map.  This implementation ignores unsupported
        /// <see cref="PaintReason">reasons to Paint</see>.   A bitmap cache is used because the method used
        /// to paint <see cref="GeographicObject">GeographicObjects</see> is computationally expensive compared to
        /// drawing a bitmap.
        /// </summary>
        [NonSerialized]
        private GraphicsContext _CacheGraphicsContext = null;

        /// <summary>
        /// The region that is currently cached in this object.  This rectangle may larger than the
        /// <see cref="Identifier.ProjectedExtent"/> at the time this object was cached.
        /// </summary>
        [NonSerialized]
        private RectangleF _OverrunExtent = RectangleF.Empty;

        /// <summary>
        /// Holds the pixel extent of the <see cref="Graphics"/> that the <see cref="Cache"/> was created
        /// with.
        /// </summary>
        /// <remarks>
        /// <para>
        /// This is the <see cref="Graphics"/> being <see cref="Map"/> to.  It may be the
        /// <see cref="Map.MapControl"/> if the <see cref="Cache"/> is painted directly
        /// <see cref="Map">Map</see> into <see cref="Graphics"/> of the <see cref="MapControl"/>.  It may be
        /// a <see cref="Bitmap.Graphics"/> if the <see cref="Cache"/> is drawn to be printed and the
        /// <see cref="Map.MapControl"/> is the <see cref="Map"/> being printed.
        /// </para>
        /// <para>
        /// The value of the <see cref="ProjectedExtent"/> field is the <see cref="ProjectedExtent"/> paramater
        /// of the <see cref="Paint"/> method or the <see cref="ProjectedExtent"/> of this
        /// <see cref="Cache"/> if that parameter is an EmptyRectangle.
        /// </para></remarks>
        private RectangleF _ProjectedExtentAtCaching;

        /// <summary>
        /// The rotation artifact that was cached with the <see cref="_RotatedCacheImage"/>
        /// </summary>
        private Angle _CachedRotation = Angle.Empty;

        /// <summary>
        /// Used to hold the <see cref="_CacheGraphicsContext"/> rotated to the
        /// <see cref="GraphicsContext.Rotation"/> at the time the image was cached.  This project must
        /// preserve the <see cref="_CacheGraphicsContext"/>'s image for other implementations.
        /// </summary>
        private Bitmap _RotatedCacheImage = null;

        /// <summary>
        /// Provides synchronized access to <see cref="Layer"/> internals.
        /// </summary>
        private readonly object SyncRoot = new object();

        #endregion
    } // Cache
} // TorveLin.Shapes
