/*
 * Builds a gauge needle from vector paths in unit gauge space and paints it over a drop shadow.
 * The constructor turns the radii and widths into a hub circle, a pointer trapezoid pointing up
 * from the centre and a tail trapezoid. It then joins them into one outline path, which
 * NeedleShadow clones, offsets and fills in translucent black. Each paint gives the shadow the
 * needle's value and draws it first, restores the buffer transform, then fills and outlines the
 * needle's own parts on top.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;

using TorveLin.Drawing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls
{
	/// <summary>
	/// The Needle is a primary component that is used to visualize
	/// various forms object that have a hand position that is dependent
	/// on an associated radial value.
	/// </summary>
	public class Needle : RadialObject
	{
		#region Ctor's and Init
		/// <summary>Creates a default <see cref="Needle"/>.</summary>
		public Needle() : this(
			0, 0, 360, 360,
			new Percent(-0.5f), Percent.OneHundredPercent, PointF.Empty,
			Percent.TenPercent, new Percent(0.15f), new Percent(0.15f), new Percent(0.05f),
			Color.DarkGray, Color.Red, Color.LightGreen, Color.Black) { }

		/// <summary>Creates a <see cref="Needle"/> from the given values.</summary>
		/// <param name="minValue">The smallest value.</param>
		/// <param name="maxValue">The largest value.</param>
		/// <param name="innerRadius">The radius of the inner hand.</param>
		/// <param name="outerRadius">The radius of the outer hand.</param>
		/// <param name="baseWidth">The width of the base of the pointer.</param>
		/// <param name="tailWidth">The width of the base of the tail.</param>
		/// <param name="hubWidth">The diameter of the hub.</param>
		/// <param name="tipWidth">The width of the tip.</param>
		/// <param name="hubColor">The hub color.</param>
		/// <param name="pointerColor">The pointer color.</param>
		/// <param name="tailColor">The tail color.</param>
		/// <param name="outlineColor">The outline color.</param>
		/// <exception cref="ArgumentOutOfRangeException">When both radii are Zero.</exception>
		public Needle(
			double minValue, double maxValue,
			Percent innerRadius, Percent outerRadius,
			Percent baseWidth, Percent tailWidth, Percent hubWidth, Percent tipWidth,
			Color hubColor, Color pointerColor, Color tailColor, Color outlineColor)
			: this(
				minValue, minValue, maxValue, maxValue,
				innerRadius, outerRadius, PointF.Empty,
				baseWidth, tailWidth, hubWidth, tipWidth,
				hubColor, pointerColor, tailColor, outlineColor) { }

		/// <summary>Creates a <see cref="Needle"/> from the given values.</summary>
		/// <param name="minValue">The smallest value.</param>
		/// <param name="zeroValue">The response value at Zero degrees.</param>
		/// <param name="maxValue">The largest value.</param>
		/// <param name="threeSixtyValue">The response value at 360 degrees.</param>
		/// <param name="innerRadius">The radius of the inner hand.</param>
		/// <param name="outerRadius">The radius of the outer hand.</param>
		/// <param name="origin">The offset that sets the center of the Needle instance.</param>
		/// <param name="baseWidth">The width of the base of the pointer.</param>
		/// <param name="tailWidth">The width of the base of the tail.</param>
		/// <param name="hubWidth">The diameter of the hub.</param>
		/// <param name="tipWidth">The width of the tip.</param>
		/// <param name="hubColor">The hub color.</param>
		/// <param name="pointerColor">The pointer color.</param>
		/// <param name="tailColor">The tail color.</param>
		/// <param name="outlineColor">The outline color.</param>
		/// <exception cref="ArgumentOutOfRangeException">When both radii are Zero.</exception>
		public Needle(
			double minValue, double zeroValue, double maxValue, double threeSixtyValue,
			Percent innerRadius, Percent outerRadius, PointF origin,
			Percent baseWidth, Percent tailWidth, Percent hubWidth, Percent tipWidth,
			Color hubColor, Color pointerColor, Color tailColor, Color outlineColor)
			: base(
				minValue, zeroValue, maxValue, threeSixtyValue,
				innerRadius, outerRadius, origin)
		{
			// At least one radius must be non-zero, so a pointer or a tail path is always built. A
			// zero radius on its own only drops that one part.
			if (innerRadius.Value == 0.0f && outerRadius.Value == 0.0f)
				throw new ArgumentOutOfRangeException("Both innerRadius and outerRadius cannot be Zero.");

			//creating variables for needlepart parameters
			float
				hubWidthOver2 = hubWidth.Value * 0.5f,
				baseWidthOver2 = baseWidth.Value * 0.5f,
				tipWidthOver2 = tipWidth.Value * 0.5f,
				tailWidthOver2 = tailWidth.Value * 0.5f;

			//creating pen & brushes
			_hubBrush = new SolidBrush(hubColor);
			_pointerBrush = new SolidBrush(pointerColor);
			_tailBrush = new SolidBrush(tailColor);
			_outlinePen = new Pen(outlineColor);

			//HUB
			if (hubWidth.Value != 0.0f)
			{
				_hub = new GraphicsPath();
				_hub.AddEllipse(-hubWidthOver2, -hubWidthOver2, hubWidth.Value, hubWidth.Value);
			}

			//POINTER BASE
			PointF baseLeft = new PointF(-baseWidthOver2, 0.0f);
			PointF baseRight = new PointF(baseWidthOver2, 0.0f);

			//POINTER TIP
			PointF tipLeft = new PointF(-tipWidthOver2, -outerRadius.Value);
			// Up is negative y in GDI+, so the tip sits outerRadius above the hub. With tipWidth
			// 0.05 the tip corners are at x = -0.025 and x = 0.025.
			PointF tipRight = new PointF(tipWidthOver2, -outerRadius.Value);

			//POINTER
			if (outerRadius.Value != 0.0f)
			{
				// The pointer is a closed trapezoid traced base-left, tip-left, tip-right,
				// base-right and back, with its base on the y = 0 line through the hub centre.
				_pointer = new GraphicsPath();
				_pointer.AddLine(baseLeft, tipLeft);
				_pointer.AddLine(tipLeft, tipRight);
				_pointer.AddLine(tipRight, baseRight);
				_pointer.AddLine(baseRight, baseLeft);
			}

			//TAIL BASE
			PointF tailLeft = new PointF(tailWidthOver2, -innerRadius.Value);
			// The tail ends at y = -innerRadius, so a negative inner radius such as the default
			// -0.5 puts it at y = 0.5, below the hub and opposite the pointer. The x signs are
			// swapped against the names: tailLeft has the positive x.
			PointF tailRight = new PointF(-tailWidthOver2, -innerRadius.Value);

			//TAIL
			if (innerRadius.Value != 0.0f)
			{
				_tail = new GraphicsPath();
				_tail.AddLine(baseLeft, baseRight);
				_tail.AddLine(baseRight, tailLeft);
				_tail.AddLine(tailLeft, tailRight);
				_tail.AddLine(tailRight, baseLeft);
			}

			//abort if no parts were created
			if (_hub == null && _pointer == null && _tail == null)
				return;

			//SPOKE
			_spoke = new GraphicsPath();

			//adding hub, if present
			if (_hub != null)
				_spoke.AddEllipse(new RectangleF(-hubWidthOver2, -hubWidthOver2,
					hubWidth.Value, hubWidth.Value));

			//adding pointer if present
			if (_pointer != null)
				_spoke.AddLines(_pointer.PathPoints);

			//adding tail if present
			if (_tail != null)
				_spoke.AddLines(_tail.PathPoints);

			//creating shadow for needle
			_shadow = new NeedleShadow(
				minValue, zeroValue, maxValue, threeSixtyValue, 
				innerRadius, outerRadius, origin, _spoke);
		}
		#endregion

		#region Variables and Properties
		private SolidBrush _hubBrush;
		private SolidBrush _pointerBrush;
		private SolidBrush _tailBrush;
		private Pen _outlinePen;

		/// <summary>
		/// Each part path stays null when its size (hubWidth, outerRadius or innerRadius) is zero,
		/// and painting and disposal check for null before touching it.
		/// </summary>
		private GraphicsPath _hub;
		private GraphicsPath _pointer;
		private GraphicsPath _tail;
		/// <summary>
		/// Holds the hub circle plus the pointer and tail corner points in one path. It is stroked
		/// once as the outline in OnPaint and is the shape cloned for the shadow.
		/// </summary>
		private GraphicsPath _spoke;

		private NeedleShadow _shadow;

		/// <summary>Gets or sets the hub color.</summary>
		public Color HubColor
		{
			get { return _hubBrush.Color; }
			set
			{
				// Only a real change raises OnInvalidated, so assigning the current colour does
				// not trigger a redraw; the other colour properties behave the same way.
				if (!_hubBrush.Color.Equals(value))
				{
					_hubBrush.Color = value;
					OnInvalidated();
				}
			}
		}

		/// <summary>Gets or sets the pointer color.</summary>
		public Color PointerColor
		{
			get { return _pointerBrush.Color; }
			set
			{
				if (!_pointerBrush.Color.Equals(value))
				{
					_pointerBrush.Color = value;
					OnInvalidated();
				}
			}
		}

		/// <summary>Gets or sets the tail color.</summary>
		public Color TailColor
		{
			get { return _tailBrush.Color; }
			set
			{
				if (!_tailBrush.Color.Equals(value))
				{
					_tailBrush.Color = value;
					OnInvalidated();
				}
			}
		}

		/// <summary>Gets or sets the outline color.</summary>
		public Color OutlineColor
		{
			get { return _outlinePen.Color; }
			set
			{
				if (!_outlinePen.Color.Equals(value))
				{
					_outlinePen.Color = value;
					OnInvalidated();
				}
			}
		}
		#endregion

		#region Event Handlers
		/// <summary>Moves the needle to new positions.</summary>
		protected override void OnResize(Matrix reverseTransform, Matrix worldTransform)
		{
			base.OnResize(reverseTransform, worldTransform);

			if (_shadow != null)
				_shadow.InvokeResize(reverseTransform, worldTransform);

			// The outline pen takes reverseTransform, so its stroke is set against that matrix
			// rather than growing with the world scaling that enlarges the paths.
			_outlinePen.Transform = reverseTransform;
		}

		/// <summary>Renders the pointer mechanism to the screen.</summary>
		protected override void OnPaint(GraphicsContextBase buffer)
		{
			//creating the illusion of perspective
			if (_shadow != null)
			{
				// The shadow keeps its own Value, which is copied here on every paint so it always
				// points the same way as the needle.
				_shadow.Value = Value;
				// The shadow's paint leaves its own transform on the Graphics, which is why the
				// buffer transform is put back before the needle draws.
				_shadow.InvokePaint(buffer);

				//reseting to the buffer transforms
				buffer.Graphics.Transform = buffer.Transform;
			}

			base.OnPaint(buffer);

			//drawing pointer
			if (_pointer != null)
				buffer.Graphics.FillPath(_pointerBrush, _pointer);

			//drawing tail
			if (_tail != null)
				buffer.Graphics.FillPath(_tailBrush, _tail);

			if (_spoke != null)
				buffer.Graphics.DrawPath(_outlinePen, _spoke);

			//drawing hub
			if (_hub != null)
			{
				// The hub is filled and outlined last so it sits over the pointer and tail ends
				// and over the spoke outline that crosses the centre.
				buffer.Graphics.FillPath(_hubBrush, _hub);
				buffer.Graphics.DrawPath(_outlinePen, _hub);
			}
		}

		/// <summary>Disposes all unmanaged resources of the Control.</summary>
		/// <param name="disposing">Determines if Managed resources are disposed.</param>
		protected override void Dispose(bool disposing)
		{
			// Every path, brush and pen here was created in the constructor, and the shadow
			// belongs to this needle, so all are released together. The null checks cover parts
			// that were never built.
			if (!IsDisposed)
			{
				if (_hub != null)
					_hub.Dispose();

				if (_pointer != null)
					_pointer.Dispose();

				if (_shadow != null)
					_shadow.Dispose();

				if (_spoke != null)
					_spoke.Dispose();

				if (_tail != null)
					_tail.Dispose();

				_pointerBrush.Dispose();
				_tailBrush.Dispose();
				_hubBrush.Dispose();
				_outlinePen.Dispose();
			}

			base.Dispose(disposing);

			//setting null dereferences
			if (disposing)
			{
				_hub = null;
				_pointer = null;
				_shadow = null;
				_spoke = null;
				_tail = null;
				_tailBrush = null;
				_hubBrush = null;
				_outlinePen = null;
				_pointerBrush = null;
			}
		}
		#endregion

		/// <summary>
		/// A translucent silhouette of the needle, drawn slightly offset beneath it. It keeps its
		/// own copy of the spoke path and is painted and resized only through the owning Needle.
		/// </summary>
		private class NeedleShadow : RadialObject
		{
			public NeedleShadow(
				double minValue, double zeroValue, double maxValue, double threeSixtyValue,
				Percent innerRadius, Percent outerRadius, PointF origin, GraphicsPath shadowPath)
				: base(
					minValue, zeroValue, maxValue, threeSixtyValue,
					innerRadius, outerRadius,
					new PointF(origin.X + ShadowFall.X, origin.Y + ShadowFall.Y))
			{
				_shadowPath = (GraphicsPath)shadowPath.Clone();
				// Winding fill makes the overlapping hub, pointer and tail figures fill as one
				// solid shape; with alternate fill their overlaps would be left empty.
				_shadowPath.FillMode = FillMode.Winding;
				Matrix transform = new Matrix();
				// Shifts the copy by ShadowFall. Turned about the needle origin plus ShadowFall, it
				// stays 0.03 right and 0.07 down of the needle at every angle, in the same units as
				// the radii.
				transform.Translate(ShadowFall.X, ShadowFall.Y);
				_shadowPath.Transform(transform);
				transform.Dispose();
			}

			protected override void OnPaint(GraphicsContextBase buffer)
			{
				base.OnPaint(buffer);
				buffer.Graphics.FillPath(ShadowBrush, _shadowPath);
			}

			protected override void Dispose(bool disposing)
			{
				if (!IsDisposed)
					_shadowPath.Dispose();

				base.Dispose(disposing);

				if (disposing)
					_shadowPath = null;
			}

			private GraphicsPath _shadowPath;

			private static readonly PointF ShadowFall = new PointF(0.03f, 0.07f);
			/// <summary>
			/// Black at alpha 128, about half opacity. It is static and shared by every shadow, so
			/// disposing one instance never releases it.
			/// </summary>
			private static readonly SolidBrush ShadowBrush =
				DisposalManager.SolidBrush(Color.FromArgb(128, Color.Black));
		}
	}
}
