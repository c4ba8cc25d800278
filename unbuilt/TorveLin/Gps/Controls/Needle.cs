/*
 * Draws a gauge needle as up to three shapes around its origin: a pointer quad reaching to the
 * outer radius, a tail quad reaching to the inner radius, and a round hub. Each shape is built
 * only when its size is non-zero. A combined spoke path outlines them all and is cloned into a
 * private NeedleShadow, a radial object offset by a fixed fall and painted underneath with a
 * half-transparent black brush. The needle keeps the shadow in step by copying its Value before
 * each paint and forwarding resizes, and it disposes the shadow along with itself.
 */
using System;
using System.Drawing;
using TorveLin.Controls;
using TorveLin.Drawing;

namespace TorveLin.Gps.Controls
{
	public class Needle : RadialObject
	{
		private SolidBrush _hubBrush, _pointerBrush, _tailBrush;
		private Pen _outlinePen;
		private GraphicsPath _hub, _pointer, _tail, _spoke;
		private NeedleShadow _shadow;

		#region Needle Shadow
		private sealed class NeedleShadow : RadialObject
		{
			#region Constructors
			/// <summary>
			/// The shadow's offset from the needle in gauge units, applied both to the shadow's
			/// origin and to its cloned path.
			/// </summary>
			private static readonly PointF ShadowFall = new PointF(0.03F, 0.07F);
			private static readonly SolidBrush ShadowBrush = DisposalManager.SolidBrush(GraphicsContext.FromArgb(128, Color.Black));
			private GraphicsPath _shadowPath;

			public NeedleShadow(double minValue, double zeroValue, double maxValue, double threeSixtyValue, Percent innerRadius, Percent outerRadius, PointF origin, GraphicsPath shadowPath)
				: base(minValue, zeroValue, maxValue, threeSixtyValue, innerRadius, outerRadius, new PointF(origin.X + ShadowFall.X, origin.Y + ShadowFall.Y))
			{
				//copy shadow path and offset it as we don't want to take over the shadow path object just the copy
				_shadowPath = (GraphicsPath)shadowPath.Clone();
				Matrix m = new Matrix();
				m.Translate(ShadowFall.X, ShadowFall.Y);
				_shadowPath.Transform(m);
				m.Dispose();
			}
			#endregion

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
		}
		#endregion

		#region Constructors
		/// <summary>
		/// The default needle runs from 0 to 360 with an inner radius of -0.5, so its tail points
		/// the opposite way and ends 0.5 below the hub centre.
		/// </summary>
		public Needle()
			: this(0, 0, 360, 360, new Percent(-0.5F), Percent.OneHundredPercent, PointF.Empty,
				Percent.TenPercent, new Percent(0.15F), new Percent(0.15F), new Percent(0.05F),
				Color.DarkGray, Color.Red, Color.LightGreen, Color.Black) { }

		/// <summary>
		/// Passes minValue as the zero value and maxValue as the three-sixty value, and puts the
		/// origin at the centre.
		/// </summary>
		public Needle(double minValue, double maxValue, Percent innerRadius, Percent outerRadius, Percent baseWidth, Percent tailWidth, Percent hubWidth, Percent tipWidth, Color hubColor, Color pointerColor, Color tailColor, Color outlineColor)
			: this(minValue, minValue, maxValue, maxValue, innerRadius, outerRadius, PointF.Empty, baseWidth, tailWidth, hubWidth, tipWidth, hubColor, pointerColor, tailColor, outlineColor) { }

		public Needle(double minValue, double zeroValue, double maxValue, double threeSixtyValue, Percent innerRadius, Percent outerRadius, PointF origin, Percent baseWidth, Percent tailWidth, Percent hubWidth, Percent tipWidth, Color hubColor, Color pointerColor, Color tailColor, Color outlineColor)
			: base(minValue, zeroValue, maxValue, threeSixtyValue, innerRadius, outerRadius, origin)
		{
			// At least one radius must be non-zero. A single zero radius simply leaves out the
			// pointer or the tail.
			if (innerRadius.Value == 0 && outerRadius.Value == 0)
				throw new ArgumentOutOfRangeException("Both innerRadius and outerRadius cannot be Zero.");

			_hubBrush = new SolidBrush(hubColor);
			_pointerBrush = new SolidBrush(pointerColor);
			_tailBrush = new SolidBrush(tailColor);
			_outlinePen = new Pen(outlineColor);

			/********************************
			 *                              *
			 *   hub                        * topRadius
			 *          pointer             *
			 *                              * bottom (zero)
			 *                              *
			 *          tail                * bottomRadius
			 *                              *
			 *********************************/

			//add the hub
			float halfHubWidth = hubWidth.Value * 0.5F;
			if (hubWidth.Value != 0)
			{
				_hub = new GraphicsPath();
				_hub.AddEllipse(-halfHubWidth, -halfHubWidth, hubWidth.Value, hubWidth.Value);
			}

			//add the pointer
			float halfBaseWidth = baseWidth.Value * 0.5F;
			PointF bottomLeft = new PointF(-halfBaseWidth, 0);
			PointF bottomRight = new PointF(halfBaseWidth, 0);

			float halfTipWidth = tipWidth.Value * 0.5F;
			// Negative Y is up, so the tip sits at -outerRadius, while the base, which the tail
			// shares, lies across the origin. With the default widths, the base is 0.1 wide and
			// the tip 0.05.
			PointF topRight = new PointF(halfTipWidth, -outerRadius.Value);
			PointF topLeft = new PointF(-halfTipWidth, -outerRadius.Value);

			if (outerRadius.Value != 0)
			{
				_pointer = new GraphicsPath();
				_pointer.AddLine(bottomLeft, topLeft);
				_pointer.AddLine(topLeft, topRight);
				_pointer.AddLine(topRight, bottomRight);
				_pointer.AddLine(bottomRight, bottomLeft);
			}

			//add the tail
			float halfTailWidth = tailWidth.Value * 0.5F;
			// A negative innerRadius, as in the default, puts the tail top below the origin; -0.5
			// gives y = 0.5.
			PointF tailTopRight = new PointF(halfTailWidth, -innerRadius.Value);
			PointF tailTopLeft = new PointF(-halfTailWidth, -innerRadius.Value);

			if (innerRadius.Value != 0)
			{
				_tail = new GraphicsPath();
				_tail.AddLine(bottomLeft, bottomRight);
				_tail.AddLine(bottomRight, tailTopRight);
				_tail.AddLine(tailTopRight, tailTopLeft);
				_tail.AddLine(tailTopLeft, bottomLeft);
			}

			//add the total path for use as the shadow path (if needed)
			if (_hub != null || _pointer != null || _tail != null)
			{
				// The spoke holds copies of the hub ellipse and of the pointer and tail points.
				// One DrawPath can then outline every part, and the shadow gets the needle's full
				// silhouette. With no parts there is neither a spoke nor a shadow.
				_spoke = new GraphicsPath();
				if (_hub != null)
					_spoke.AddEllipse(-halfHubWidth, -halfHubWidth, hubWidth.Value, hubWidth.Value);

				if (_pointer != null)
					_spoke.AddLines(_pointer.PathPoints);

				if (_tail != null)
					_spoke.AddLines(_tail.PathPoints);

				_shadow = new NeedleShadow(minValue, zeroValue, maxValue, threeSixtyValue, innerRadius, outerRadius, origin, _spoke);
			}
		}
		#endregion
		#region Properties
		public Color HubColor
		{
			get { return _hubBrush.Color; }
			set
			{
				if (!_hubBrush.Color.Equals(value))
				{
					_hubBrush.Color = value;
					OnInvalidated();
				}
			}
		}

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

		protected override void OnResize(Matrix reverseTransform, Matrix worldTransform)
		{
			base.OnResize(reverseTransform, worldTransform);
			if (_shadow != null)
				_shadow.InvokeResize(reverseTransform, worldTransform);
		}

		protected override void OnPaint(GraphicsContextBase buffer)
		{
			// The shadow is painted first so the needle covers it. The graphics transform is then
			// set back to buffer.Transform before the needle's own base paint, so the needle does
			// not draw with the shadow's offset origin.
			if (_shadow != null)
			{
				_shadow.Value = Value;
				_shadow.InvokePaint(buffer);
				buffer.Graphics.Transform = buffer.Transform;
			}

			base.OnPaint(buffer);

			if (_pointer != null)
				buffer.Graphics.FillPath(_pointerBrush, _pointer);

			if (_tail != null)
				buffer.Graphics.FillPath(_tailBrush, _tail);

			// The fills come first, then the single outline over pointer and tail. The hub is
			// filled and outlined last so it sits on top of the spoke.
			if (_spoke != null)
				buffer.Graphics.DrawPath(_outlinePen, _spoke);

			if (_hub != null)
			{
				buffer.Graphics.FillPath(_hubBrush, _hub);
				buffer.Graphics.DrawPath(_outlinePen, _hub);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				if (_hub != null)
					_hub.Dispose();

				if (_pointer != null)
					_pointer.Dispose();

				// The shadow belongs to this needle and is released with it; the static shadow
				// brush is not released here.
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
	}
}
