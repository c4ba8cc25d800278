namespace TorveLin.Shapes.Decorations
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;

	using TorveLin.Drawing;

	/// <summary>
	/// Renders a simple compass rose on the map.
	/// </summary>
	public class Compass : Decoration
	{
		/// <summary>
		/// Initializes a new <see cref="Compass"/> class and sets the compass's location to the
		/// upper right corner of the map.
		/// </summary>
		public Compass()
			: this(ContentAlignment.TopRight, CompassBearingOrigin.CenterCompass) { }

		/// <summary>
		/// Initializes a new <see cref="Compass"/> class and sets the compass's location and bearing origin.
		/// </summary>
		/// <param name="alignment">A <see cref="ContentAlignment"/> that indicates the position of the Compass.</param>
		/// <param name="bearingOrigin">A <see cref="CompassBearingOrigin"/> that indicates where the bearing lines extend from.</param>
		public Compass(ContentAlignment alignment, CompassBearingOrigin bearingOrigin)
		{
			_Alignment = alignment;
			_BearingOrigin = bearingOrigin;

			Initialize();
		}

		#region Privates

		private ContentAlignment _Alignment;

		private GraphicsPath _CompassShapeNE;

		private GraphicsPath _CompassShapeNW = new GraphicsPath();

		private GraphicsPath _CompassShapeSE, _CompassShapeSW;

		private GraphicsPath _CompassShape = new GraphicsPath();

		private GraphicsPath _CardinalLetters = new GraphicsPath();

		private GraphicsPath _CardinalLettersOutline = new GraphicsPath();

		private Font _CardinalFont = new System.Drawing.Font("Segoe UI", 14.0F, FontStyle.Regular);

		private Matrix _Adjustment = new Matrix();

		private System.Drawing.SolidBrush _BrushNW = new System.Drawing.SolidBrush(
			GraphicsContext.FromArgb(32, 255, 255, 255));

		private System.Drawing.SolidBrush _BrushNE = new System.Drawing.SolidBrush(
			GraphicsContext.FromArgb(32, 128, 128, 128));

		private System.Drawing.SolidBrush _BrushSE = new System.Drawing.SolidBrush(
			GraphicsContext.FromArgb(32, 0, 0, 0));

		private System.Drawing.SolidBrush _BrushSW = new System.Drawing.SolidBrush(
			GraphicsContext.FromArgb(32, 128, 128, 128));

		private System.Drawing.SolidBrush _LettersBrush = new System.Drawing.SolidBrush(
			GraphicsContext.FromArgb(140, 0, 0, 0));

		private System.Drawing.Pen _OutlinePen = new System.Drawing.Pen(
			GraphicsContext.FromArgb(32, 0, 0, 0), 0.5f);

		private CompassBearingOrigin _BearingOrigin;

		#endregion

		#region Methods

		/// <summary>
		/// Initializes the control.
		/// </summary>
		private void Initialize()
		{
			// the path used to draw it.
			_CompassShapeNW.AddPolygon(new PointF[]
				{
					new PointF(10.0F, 47.0F),
					new PointF(38.0F, 38.0F),
					new PointF(47.0F, 10.0F),
					new PointF(47.0F, 47.0F)
				});
			_CompassShapeNW.AddLine(new PointF(38.0F, 38.0F), new PointF(47.0F, 47.0F));


			//
			// Rotate the path for the other quadrants.
			//
			using (var transformation = new Matrix())
			{
				transformation.RotateAt(90.0F, new PointF(47.0F, 47.0F));

				_CompassShapeNE = _CompassShapeNW.Clone() as GraphicsPath;
				_CompassShapeNE.Transform(transformation);

				_CompassShapeSE = _CompassShapeNE.Clone() as GraphicsPath;
				_CompassShapeSE.Transform(transformation);

				_CompassShapeSW = _CompassShapeSE.Clone() as GraphicsPath;
				_CompassShapeSW.Transform(transformation);
			}


			// Create a path with all the shapes.
			_CompassShape.AddPath(_CompassShapeNW, false);
			_CompassShape.AddPath(_CompassShapeNE, false);
			_CompassShape.AddPath(_CompassShapeSE, false);
			_CompassShape.AddPath(_CompassShapeSW, false);

			// Using GDI+ graphics object to measure strings
			GraphicsContext.DesktopGraphics.MeasureString("N", _CardinalFont);
			GraphicsContext.DesktopGraphics.MeasureString("S", _CardinalFont);
			GraphicsContext.DesktopGraphics.MeasureString("E", _CardinalFont);
			GraphicsContext.DesktopGraphics.MeasureString("W", _CardinalFont);
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when the value of the <see cref="Alignment"/> property changes.
		/// </summary>
		public event EventHandler AlignmentChanged;

		/// <summary>
		/// Occurs when the value of the <see cref="BearingOrigin"/> property changes.
		/// </summary>
		public event EventHandler BearingOriginChanged;

		/// <summary>
		/// Raises the <see cref="AlignmentChanged"/> event.
		/// </summary>
		protected void OnAlignmentChanged()
		{
			if(AlignmentChanged != null)
				AlignmentChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the <see cref="BearingOriginChanged"/> event.
		/// </summary>
		protected void OnBearingOriginChanged()
		{
			if(BearingOriginChanged != null)
				BearingOriginChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a <see cref="ContentAlignment"/> defining the position on the map to render the compass.
		/// </summary>
		public ContentAlignment Alignment
		{

			get
			{
				return _Alignment;

			}

			set
			{
				if(_Alignment == value)
					return;

				_Alignment = value;

				OnAlignmentChanged();
				Refresh();
			}
		}

		/// <summary>
		/// Gets or sets a <see cref="CompassBearingOrigin"/> that defines where the bearing lines extend from.
		/// </summary>
		public CompassBearingOrigin BearingOrigin
		{

			get
			{
				return _BearingOrigin;

			}

			set
			{
				if(_BearingOrigin == value)
					return;

				_BearingOrigin = value;

				OnBearingOriginChanged();
				Refresh();
			}
		}

		#endregion

		#region Overrides

		private double LineAngle(PointF point1, PointF point2)
		{
			var dx = point2.X - point1.X;
			var dy = point2.Y - point1.Y;

			return 90.0 + 180 * Math.Atan2(dy, dx) / Math.PI;
		}

		/// <summary>The angle from a projected point toward a position a little north of its own.</summary>
		private double NorthAngle(GraphicsContext context, PointF point)
		{
			return LineAngle(point, context.Projection.ToPointF(context.Projection.ToPosition(point).TranslateTo(0.0, Distance.FromKilometers(1))));
		}

		/// <summary>
		/// Handles the renering of the compass.
		/// </summary>
		protected override void OnPaint(GraphicsContext context)
		{
			if(!Visible)
				return;

			_Adjustment.Reset();

			RectangleF cardinalBounds = _CardinalLetters.GetBounds();
			RectangleF shapeBounds = _CompassShape.GetBounds();
			switch(_Alignment)
			{
				// Top:
			case ContentAlignment.TopLeft:

				_Adjustment.Translate(
					10.0F,
					10.0F);

				break;

			case ContentAlignment.TopCenter:

				_Adjustment.Translate(
					(context.PixelExtent.Width * 0.5F) - (shapeBounds.Width * 0.5F),
					10.0F);

				break;

			case ContentAlignment.TopRight:

				_Adjustment.Translate(
					context.PixelExtent.Width - shapeBounds.Width - 10.0F,
					10.0F);

				break;

				// Middle:
			case ContentAlignment.MiddleLeft:
				_Adjustment.Translate(10.0F, (context.PixelExtent.Height * 0.5F) - (shapeBounds.Height * 0.5F));
				break;
			case ContentAlignment.MiddleCenter:
				_Adjustment.Translate((context.PixelExtent.Width * 0.5F) - (shapeBounds.Width * 0.5F), (context.PixelExtent.Height * 0.5F) - (shapeBounds.Height * 0.5F));
				break;
			case ContentAlignment.MiddleRight:
				_Adjustment.Translate(context.PixelExtent.Width - shapeBounds.Width - 10.0F, (context.PixelExtent.Height * 0.5F) - (shapeBounds.Height * 0.5F));
				break;

				// Bottom:
			case ContentAlignment.BottomLeft:
				_Adjustment.Translate(10.0F, context.PixelExtent.Height - shapeBounds.Height - 10.0F);
				break;
			case ContentAlignment.BottomCenter:
				_Adjustment.Translate((context.PixelExtent.Width * 0.5F) - (shapeBounds.Width * 0.5F), context.PixelExtent.Height - shapeBounds.Height - 10.0F);
				break;
			case ContentAlignment.BottomRight:
				_Adjustment.Translate(context.PixelExtent.Width - shapeBounds.Width - 10.0F, context.PixelExtent.Height - shapeBounds.Height - 10.0F);
				break;
			}

			double rawDirection = 0.0;

			switch(_BearingOrigin)
			{

			case CompassBearingOrigin.CenterCompass:

				// direction is based on just the center of the compass
				var point = new PointF(shapeBounds.X, shapeBounds.Y);
				point.X += _Adjustment.OffsetX + (shapeBounds.Width * 0.5F);
				point.Y += _Adjustment.OffsetY + (shapeBounds.Height * 0.5F);

				var points = new PointF[] { point };

				context.ReverseTransform.TransformPoints(points);

				rawDirection = (float) NorthAngle(context, points[0]);

				break;

			case CompassBearingOrigin.CenterScreen:

				// direction is based on the center of the screen
				rawDirection = (float) NorthAngle(context, RectangleFHelper.Center(context.ProjectedExtent));

				break;

			}

			var direction = context.Rotation.DecimalDegrees + rawDirection;

			// Rotate the compass.
			_Adjustment.RotateAt(Convert.ToSingle(direction),
				new PointF(47.0F, 47.0F), MatrixOrder.Prepend);

			double north = (direction + 315) % 360;
			double east = (direction + 45) % 360;
			double south = (direction + 135) % 360;
			double west = (direction + 225) % 360;

			if(_BrushNW != null)
			{
				_BrushNW.Dispose();
				_BrushNE.Dispose();
				_BrushSE.Dispose();
				_BrushSW.Dispose();
			}

			_BrushNW = new SolidBrush(GetBrightness(north));
			_BrushNE = new SolidBrush(GetBrightness(east));
			_BrushSE = new SolidBrush(GetBrightness(south));
			_BrushSW = new SolidBrush(GetBrightness(west));

			// Draw the compass.
			_CompassShapeNW.FillPath(context, _BrushNW, _Adjustment);
			_CompassShapeNE.FillPath(context, _BrushNE, _Adjustment);
			_CompassShapeSE.FillPath(context, _BrushSE, _Adjustment);
			_CompassShapeSW.FillPath(context, _BrushSW, _Adjustment);
			_CompassShape.DrawPath(context, _OutlinePen, _Adjustment);
		}

		private static Color GetBrightness(double angle)
		{
			var brightness = 0.0;

			angle = (angle + 315 - 90 + 360) % 360;

			// this just does a range mapping
			if(angle >= 0 && angle <= 180)
				brightness = 0.95 - (0.8 / 180.0 * (180 - angle));
			else
				brightness = 0.95 - (0.8 / 180.0 * (angle - 180));

			if(double.IsNaN(brightness))
				return ColorFromAhsb(128, 0, 0, 0.5f);

			return ColorFromAhsb(128, 0, 0, (float) brightness);
		}

		internal static Color ColorFromAhsb(int a, float h, float s, float b)
		{
			if(0f == s)
			{
				return GraphicsContext.FromArgb(
				a,
				Convert.ToInt32(b * 255),
				Convert.ToInt32(b * 255),
				Convert.ToInt32(b * 255));
			}

			float fMax, fMid, fMin;
			int iSextant, iMax, iMid, iMin;

			if(0.5 < b)
			{
				fMax = b - (b * s) + s;
				fMin = b + (b * s) - s;
			}

			else
			{
				fMax = b + (b * s);
				fMin = b - (b * s);
			}

			iSextant = (int) Math.Floor(h / 60f);

			if(300f <= h)
			{
				h -= 360f;
			}

			h /= 60f;
			h -= 2f * (float) Math.Floor(((iSextant + 1f) % 6f) / 2f);

			if(0 == iSextant % 2)
			{
				fMid = (h * (fMax - fMin)) + fMin;
			}

			else
			{
				fMid = fMin - (h * (fMax - fMin));
			}

			iMax = Convert.ToInt32(fMax * 255);
			iMid = Convert.ToInt32(fMid * 255);
			iMin = Convert.ToInt32(fMin * 255);

			switch(iSextant)
			{

			case 1:
				return GraphicsContext.FromArgb(a, iMid, iMax, iMin);
			case 2:
				return GraphicsContext.FromArgb(a, iMin, iMax, iMid);
			case 3:
				return GraphicsContext.FromArgb(a, iMin, iMid, iMax);
			case 4:
				return GraphicsContext.FromArgb(a, iMid, iMin, iMax);
			case 5:
				return GraphicsContext.FromArgb(a, iMax, iMin, iMid);
			default:
				return GraphicsContext.FromArgb(a, iMax, iMid, iMin);
			}
		}

		/// <summary>
		/// Releases the resources used by this <see cref="Compass"/> object.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// release the adjustment matrix.
			if(_Adjustment != null)
			{
				_Adjustment.Dispose();
				_Adjustment = null;
			}

			// release the letters brush.
			if(_LettersBrush != null)
			{
				_LettersBrush.Dispose();
				_LettersBrush = null;
			}

			// release the "NW" shape.
			if(_CompassShapeNW != null)
			{
				_CompassShapeNW.Dispose();
				_CompassShapeNW = null;
			}

			// release the "NE" shape.
			if(_CompassShapeNE != null)
			{
				_CompassShapeNE.Dispose();
				_CompassShapeNE = null;
			}

			// release the "SW" shape.
			if(_CompassShapeSW != null)
			{
				_CompassShapeSW.Dispose();
				_CompassShapeSW = null;
			}

			// release the "SE" shape.
			if(_CompassShapeSE != null)
			{
				_CompassShapeSE.Dispose();
				_CompassShapeSE = null;
			}

			// release the compass shape group.
			if(_CompassShape != null)
			{
				_CompassShape.Dispose();
				_CompassShape = null;
			}

			// release the cardinal letter shape group.
			if(_CardinalLetters != null)
			{
				_CardinalLetters.Dispose();
				_CardinalLetters = null;
			}

			// release the cardinal outline shape group.
			if(_CardinalLettersOutline != null)
			{
				_CardinalLettersOutline.Dispose();
				_CardinalLettersOutline = null;
			}


			// release the "NW" segment brush;
			if(_BrushNW != null)
			{
				_BrushNW.Dispose();
				_BrushNW = null;
			}

			// release the "NE" segment brush;
			if(_BrushNE != null)
			{
				_BrushNE.Dispose();
				_BrushNE = null;
			}

			// release the "SE" segment brush;
			if(_BrushSE != null)
			{
				_BrushSE.Dispose();
				_BrushSE = null;
			}

			// release the "SW" segment brush;
			if(_BrushSW != null)
			{
				_BrushSW.Dispose();
				_BrushSW = null;
			}

			// release the outline pen;
			if(_OutlinePen != null)
			{
				_OutlinePen.Dispose();
				_OutlinePen = null;
			}

			// release the default font;
			if(_CardinalFont != null)
			{
				_CardinalFont.Dispose();
				_CardinalFont = null;
			}

			base.Dispose(disposing);
		}

		#endregion

	}
}
