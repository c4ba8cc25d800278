/*
 * Caches a rendered image of the layer's contents that is larger than the view, so later paints
 * can copy or rotate pixels instead of redrawing every object. CanPaint inspects the view's extent
 * and rotation and stores one of four paint delegates in PaintMethod, which OnPaint then invokes.
 * The two new-bitmap paths rebuild the cached GraphicsContext and switch PaintMethod to the
 * matching reuse path before drawing. The projection, load, invalidation and item handlers clear
 * PaintMethod, and some also dispose the cached context, which forces a rebuild. SyncRoot guards
 * those resets and the rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Compatibility;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Represents a <see cref="Layer"/> that can cache graphics for future display.
	/// </summary>
	/// <remarks>
	/// Correct behavior of this class requires only permanent and non-movable objects to be added to it.
	/// Only permanent and non-movable objects do not change after loaded into a layer.
	/// </remarks>
	public class Cache : Layer
	{
		/// <summary>
		/// Every paint reason except ProjectionChanged lets PaintNewUnrotatedBitmap copy
		/// overlapping pixels from the previous cached image.
		/// </summary>
		private static TorveLin.Drawing.PaintReason
			_SupportedBitmapReusePaintReasons =
				PaintReason.All & ~PaintReason.ProjectionChanged;
		/// <summary>
		/// This is the extra area around the view that is rendered into the cache; it is static, so
		/// a change affects every Cache, and the setter keeps it between 0.1 and 2.5.
		/// </summary>
		private static Percent _ExcessPercent = new Percent(1.3f);
		private readonly Object SyncRoot = new Object();
		/// <summary>
		/// _OverrunExtent is the projected area covered by the cached image, and
		/// _ProjectedExtentAtCaching is the view extent at the time it was built; CanPaint compares
		/// the current view against both.
		/// </summary>
		private RectangleF _OverrunExtent;
		private RectangleF _ProjectedExtentAtCaching;
		private GraphicsContext _CacheGraphicsContext;
		/// <summary>
		/// Holds the rotation last applied to _RotatedCacheImage; PaintExistingRotatedBitmap
		/// rebuilds that image only when the view's rotation differs from it.
		/// </summary>
		private Angle _CachedRotation;
		private Bitmap _RotatedCacheImage;

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache() : base(128) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		/// <param name="capacity">The initial capacity.</param>
		public Cache(int capacity) : base(capacity) {}

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(Projection projection, int capacity) : base(projection, capacity) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(List<GeographicObject> objects) : base(objects) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(IEnumerable<GeographicObject> objects) : base(objects) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(params GeographicObject[] objects) : base(objects) { }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(Projection projection, List<GeographicObject> objects)
			: base(projection, objects)
		{ }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(Projection projection, IEnumerable<GeographicObject> objects)
			: base(projection, objects)
		{ }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(Projection projection, params GeographicObject[] objects)
			: base(projection, objects)
		{ }

		/// <summary>
		/// Creates a new instance of the <see cref="Cache"/> class.
		/// </summary>
		public Cache(Layer layer) : base(layer) { }

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the percentage of additional cached area.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">The value will be outside the valid range.</exception>
		public static Percent ExcessPercent
		{
			get { return _ExcessPercent; }
			set
			{
				// The bounds are inclusive: 0.1 and 2.5 are accepted, while 0.09 or 2.6 throws.
				if ((value.Value < 0.1) || (value.Value > 2.5))
				{
					throw new ArgumentOutOfRangeException("Size",
						"The amount of additional area for a cache cannot be more than 250% the size " +
						"of the area to paint.  Use a value between 10% and 250%.  The recommended " +
						"value is between 100% and 200%.");
				}
				_ExcessPercent = value;
			}
		}

		#endregion

		#region Methods

		protected override void OnProjectionChanged(Projection previous, Projection current)
		{
			base.OnProjectionChanged(previous, current);
			lock (SyncRoot)
			{
				// Clearing PaintMethod and disposing the cached context makes the next CanPaint
				// pick a new-bitmap path, and nothing rendered under the previous projection is
				// reused.
				PaintMethod = null;
				if (_CacheGraphicsContext != null)
				{
					_CacheGraphicsContext.Dispose();
					_CacheGraphicsContext = null;
				}
			}
		}

		/// <summary>
		/// Occurs when a <see cref="GeographicObject"/> has been added to the collection.
		/// </summary>
		protected override void OnItemAdded(GeographicObject item)
		{
			// The movable check comes before the base handler, so a rejected item never reaches
			// base processing.
			if (item.IsMovable)
			{
				throw new ArgumentException("Only permanent (unmovable) objects are allowed inside a Cache.  Consider adding movable objects to a Layer or directly to a Map control.", "item");
			}
			base.OnItemAdded(item);
			lock (SyncRoot)
			{
				// The cached context is disposed too, so the next rebuild paints the new item
				// instead of copying old pixels.
				PaintMethod = null;
				if (_CacheGraphicsContext != null)
				{
					_CacheGraphicsContext.Dispose();
					_CacheGraphicsContext = null;
				}
			}
		}

		protected override void OnProjectedExtentNeeded()
		{
			base.OnProjectedExtentNeeded();
			lock (SyncRoot)
			{
				PaintMethod = null;
			}
		}

		/// <summary>
		/// Occurs after an item has been loaded.
		/// </summary>
		protected override void OnLoaded(GeographicObject item)
		{
			base.OnLoaded(item);
			lock (SyncRoot)
			{
				// A loaded item also disposes the cached context, so the next rebuild repaints
				// everything instead of copying old pixels.
				PaintMethod = null;
				if (_CacheGraphicsContext != null)
				{
					_CacheGraphicsContext.Dispose();
					_CacheGraphicsContext = null;
				}
			}
		}

		/// <summary>
		/// Occurs when the invalidated event has been raised by an object.
		/// </summary>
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
				}
			}
		}

		/// <summary>
		/// method override from <see cref="Layer.CanPaint"/>.
		/// </summary>
		public override bool CanPaint(GraphicsContext context)
		{
			bool boundsIntersects;
			// The return value depends only on visibility and extent overlap; the branches below
			// choose how to paint but never change whether painting happens.
			boundsIntersects = Visible &&
				RectangleFHelper.IntersectsWith(ProjectedExtent, context.ProjectedExtent);
			// With no delegate or no cached image there is nothing to reuse, so a new bitmap is
			// built, rotated or not to match the view.
			if ((PaintMethod == null) || (_CacheGraphicsContext == null))
			{
				Angle currentRotation;
				currentRotation = context.Rotation;
				if (currentRotation.IsEmpty)
				{
					PaintMethod = PaintNewUnrotatedBitmap;
				}
				else
				{
					PaintMethod = PaintNewRotatedBitmap;
				}
			}
			else if (RectangleFHelper.Contains(_OverrunExtent, context.ProjectedExtent) &&
					(context.ProjectedExtent.Width >= _ProjectedExtentAtCaching.Width) &&
					(context.ProjectedExtent.Height >= _ProjectedExtentAtCaching.Height))
			{
				// Reuse needs the view to lie inside the cached overrun area and to be no narrower
				// or shorter than when it was cached. For a cache made at a 1000 by 800 view,
				// panning to another 1000 by 800 area inside the overrun reuses it, while zooming
				// in to 500 by 400 falls through to a new bitmap.
				Angle currentRotation;
				currentRotation = context.Rotation;
				if (currentRotation.IsEmpty)
				{
					PaintMethod = PaintExistingUnrotatedBitmap;
				}
				else
				{
					PointF[] previousCorners;
					PointF[] viewCorners;

					// define corners of previous screen area when CacheGraphicsContext
					// was painted.
					previousCorners = new PointF[4];
					// The cached area's projected corners are turned into view pixels by the view
					// transform, in the same top-left, top-right, bottom-right, bottom-left order
					// as viewCorners.
					previousCorners[0] = new PointF(_OverrunExtent.Left, _OverrunExtent.Top);
					previousCorners[1] = new PointF(_OverrunExtent.Right, _OverrunExtent.Top);
					previousCorners[2] = new PointF(_OverrunExtent.Right, _OverrunExtent.Bottom);
					previousCorners[3] = new PointF(_OverrunExtent.Left, _OverrunExtent.Bottom);
					context.Transform.TransformPoints(previousCorners);

					// define corner of the current screen area.
					viewCorners = new PointF[4];
					viewCorners[0] = PointF.Empty;
					viewCorners[1] = new PointF(context.PixelExtent.Right, 0);
					viewCorners[2] = new PointF(context.PixelExtent.Right, context.PixelExtent.Bottom);
					viewCorners[3] = new PointF(0, context.PixelExtent.Bottom);

					// When PolyMath.IsIntersecting reports that the view outline and the
					// transformed cached outline intersect, the rotated image is rebuilt;
					// otherwise the existing rotated image is reused.
					if (PolyMath.IsIntersecting(viewCorners, true, previousCorners, true))
					{
						PaintMethod = PaintNewRotatedBitmap;
					}
					else
					{
						PaintMethod = PaintExistingRotatedBitmap;
					}
				}
			}
			else if (context.Rotation.IsEmpty)
			{
				PaintMethod = PaintNewUnrotatedBitmap;
			}
			else
			{
				PaintMethod = PaintNewRotatedBitmap;
			}
			return boundsIntersects;
		}

		/// <summary>
		/// Performs paint on this Cache by invoking <see cref="PaintMethod"/>.
		/// </summary>
		protected override void OnPaint(GraphicsContext context)
		{
			// PaintMethod holds whatever CanPaint last chose; a reset handler on another thread may
			// have cleared it or the cached context since, and CanPaint then chooses again.
			lock (SyncRoot)
			{
				if ((PaintMethod == null) || (_CacheGraphicsContext == null))
					CanPaint(context);
				PaintMethod(context);
			}
		}

		/// <summary>
		/// Releases memory resources owned by this object.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (_CacheGraphicsContext != null)
			{
				// Exceptions while disposing the image or the context are swallowed, and the field
				// is cleared regardless, so base disposal always runs.
				try
				{
					_CacheGraphicsContext.ProjectedImage.Dispose();
					_CacheGraphicsContext.Dispose();
				}
				catch { }
				finally
				{
					_CacheGraphicsContext = null;
				}
			}
			if (_RotatedCacheImage != null)
			{
				_RotatedCacheImage.Dispose();
				_RotatedCacheImage = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns a string representation of this Cache.
		/// </summary>
		public override string ToString()
		{
			if (Count == 0)
			{
				return "Cached Layer (Empty)";
			}
			if (_CacheGraphicsContext == null)
			{
				return "Cached Layer (" + Count + " items) (Disabled)";
			}
			return "Cached Layer (" + Count + " items) (Enabled)";
		}

		#endregion

		#region Helper Methods

		private RectangleF InflateToOverrunExtent(RectangleF currentExtent)
		{
			RectangleF value;
			value = currentExtent;
			// Half the excess goes on each axis: for a 100 by 50 extent and a value of 1.3, the
			// inflation amounts are 65 and 32.5.
			return RectangleFHelper.Inflate(value, value.Width * _ExcessPercent.Value * 0.5f, value.Height * _ExcessPercent.Value * 0.5f);
		}

		private void PaintNewUnrotatedBitmap(GraphicsContext context)
		{
			RectangleF overrunProjectedExtent;
			Rectangle overrunPixelExtent;
			GraphicsContext overrun;
			RectangleF[] scans;
			Rectangle pixelOverlap;
			int length;
			int index;
			RectangleF scan;
			lock (SyncRoot)
			{
				overrunProjectedExtent = InflateToOverrunExtent(context.ProjectedExtent);
				overrunPixelExtent = Rectangle.Round(context.ToPixelUnrotated(overrunProjectedExtent));
				// remove discrepancies between pixels and projected coordinates.
				overrunProjectedExtent = context.ToProjectedUnrotated(overrunPixelExtent);

				// The overrun context is unrotated and sized to the rounded pixel extent, giving a
				// fresh bitmap that is then cleared to the view's back color.
				overrun = new GraphicsContext(
					context.Projection, overrunProjectedExtent, overrunPixelExtent,
					context.BackColor,
					Angle.Empty, context.PaintReason, false);
				GraphicsContext.InvokePaintStarted(overrun);
				overrun.Graphics.Clear(context.BackColor);
				// By default the single area to render is the whole overrun bitmap, in its own
				// pixel coordinates.
				scans = new RectangleF[] { new RectangleF(0, 0, overrunPixelExtent.Width, overrunPixelExtent.Height) };

				// Old pixels are reused only when a cache exists, the paint reason is a supported
				// one and the old and new areas overlap. The scans then come from
				// RectangleFHelper.GetRegionScans, and the old image's overlap is drawn where the
				// overlap lies in the new bitmap.
				if ((_CacheGraphicsContext != null) &&
					((_SupportedBitmapReusePaintReasons & context.PaintReason) != PaintReason.None) &&
					RectangleFHelper.IntersectsWith(overrunProjectedExtent, _OverrunExtent))
				{
					// copy the top portion of the old cached bitmap to that position of the new
					// cached bitmap
					scans = RectangleFHelper.GetRegionScans(_OverrunExtent, overrunProjectedExtent);
					_OverrunExtent = RectangleFHelper.Intersect(_OverrunExtent, overrunProjectedExtent);
					pixelOverlap = Rectangle.Round(_CacheGraphicsContext.ToPixelUnrotated(_OverrunExtent));
					_OverrunExtent = _CacheGraphicsContext.ToProjectedUnrotated(pixelOverlap);
					overrun.Graphics.DrawImage(_CacheGraphicsContext.ProjectedImage, overrun.ToPixelUnrotatedCF(_OverrunExtent), pixelOverlap, GraphicsUnit.Pixel);
				}
				length = scans.Length;
				for (index = 0; index < length; index++)
				{
					scan = scans[index];
					pixelOverlap = Rectangle.Round(scan);
					// Each scan gets its own subcontext sized to the scan, the base layer paints
					// into it, and the result is drawn into the overrun bitmap at the pixel
					// position of the subcontext's projected extent.
					GraphicsContext subcontext =
						new GraphicsContext(overrun.Projection, overrun.ToProjected(scan),
						new Rectangle(0, 0, pixelOverlap.Width, pixelOverlap.Height),
						overrun.BackColor, Angle.Empty, overrun.PaintReason, false);
					GraphicsContext.InvokePaintStarted(subcontext);
					base.OnPaint(subcontext);
					Rectangle subcontextOffset; 
					subcontextOffset = Rectangle.Round(overrun.ToPixelUnrotated(subcontext.ProjectedExtent));
					overrun.Graphics.DrawImage(subcontext.ProjectedImage, subcontextOffset, subcontext.PixelExtent, GraphicsUnit.Pixel);
					subcontext.ProjectedImage.Dispose();
					subcontext.Dispose();
				}
				if (_CacheGraphicsContext != null)
				{
					_CacheGraphicsContext.Dispose();
				}
				_CacheGraphicsContext = overrun;

				// cache variables.
				_OverrunExtent = overrunProjectedExtent;
				_ProjectedExtentAtCaching = context.ProjectedExtent;
				// Switching PaintMethod here lets later paints reuse this bitmap until CanPaint
				// chooses otherwise; the immediate call draws the current paint.
				PaintMethod = PaintExistingUnrotatedBitmap;
				_CachedRotation = Angle.Empty;

				PaintMethod(context);
			}
		}

		private void PaintExistingUnrotatedBitmap(GraphicsContext context)
		{
			// The part of the cached image under the view's projected extent is scaled into the
			// view's whole pixel extent.
			context.Graphics.DrawImage(_CacheGraphicsContext.ProjectedImage, context.PixelExtent,
				_CacheGraphicsContext.ToPixelUnrotatedCF(context.ProjectedExtent),
				GraphicsUnit.Pixel);
		}

		private void PaintNewRotatedBitmap(GraphicsContext context)
		{
			RectangleF overrunProjectedExtent;
			Rectangle overrunPixelExtent;
			lock (SyncRoot)
			{
				overrunProjectedExtent = InflateToOverrunExtent(context.ProjectedExtent);
				overrunPixelExtent = Rectangle.Round(context.ToPixelUnrotated(overrunProjectedExtent));
				// remove discrepancies between pixels and projected coordinates.
				overrunProjectedExtent = context.ToProjectedUnrotated(overrunPixelExtent);
				// float.Epsilon gives the overrun context a non-zero angle rather than
				// Angle.Empty; the whole overrun area is rendered in one pass, with no pixel
				// reuse.
				GraphicsContext overrun = new GraphicsContext(
					context.Projection, overrunProjectedExtent, overrunPixelExtent,
					context.BackColor,
					new Angle(float.Epsilon),
					context.PaintReason, false);
				GraphicsContext.InvokePaintStarted(overrun);
				base.OnPaint(overrun);
				if (_CacheGraphicsContext != null)
				{
					_CacheGraphicsContext.Dispose();
				}
				_CacheGraphicsContext = overrun;

				// cache variables.
				_OverrunExtent = overrunProjectedExtent;
				_ProjectedExtentAtCaching = context.ProjectedExtent;
				// Recording Angle.Empty makes PaintExistingRotatedBitmap build a rotated image on
				// its first call, since this path is chosen only for a rotated view.
				_CachedRotation = Angle.Empty;
				PaintMethod = PaintExistingRotatedBitmap;
				PaintMethod(context);
			}
		}

		private void PaintExistingRotatedBitmap(GraphicsContext context)
		{
			Graphics graphics;
			Matrix matrix;
			// The rotated image is rebuilt only when the angle changes; repeated paints at the
			// same angle reuse _RotatedCacheImage.
			if (_CachedRotation.Equals(context.Rotation) == false)
			{
				_CachedRotation = context.Rotation;
				if (_RotatedCacheImage != null)
				{
					_RotatedCacheImage.Dispose();
				}
				_RotatedCacheImage = (Bitmap)_CacheGraphicsContext.ProjectedImage.Clone();
				graphics = Graphics.FromImage(_RotatedCacheImage);
				graphics.Clear(context.BackColor);
				matrix = new Matrix();
				matrix.RotateAt((float)context.Rotation.DecimalDegrees,
					new PointF(_CacheGraphicsContext.PixelExtent.Width * 0.5f,
					_CacheGraphicsContext.PixelExtent.Height * 0.5f), MatrixOrder.Prepend);
				graphics.Transform = matrix;
				graphics.DrawImage(_CacheGraphicsContext.ProjectedImage, 0, 0);
				graphics.Dispose();
				matrix.Dispose();
				_CacheGraphicsContext.Rotate(context.Rotation);
			}
			RectangleF preRotatedBounds;
			PointF displaceCenter;
			// The view's unrotated projected extent is mapped to cache pixels and recentred on the
			// cache pixel position of the view's center. That source rectangle is drawn into the
			// view's pixel rectangle for the same unrotated extent.
			preRotatedBounds = _CacheGraphicsContext.ToPixelUnrotated(context.UnrotatedProjectedExtent);
			displaceCenter = _CacheGraphicsContext.ToPixel(RectangleFHelper.Center(context.ProjectedExtent));
			preRotatedBounds = RectangleFHelper.CenterOn(preRotatedBounds, displaceCenter);
			context.Graphics.DrawImage(_RotatedCacheImage, context.ToPixelCF(context.UnrotatedProjectedExtent), Rectangle.Round(preRotatedBounds), GraphicsUnit.Pixel);
		}

		#endregion
	}
}
