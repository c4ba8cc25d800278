namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Drawing;

	/// <summary>
	/// Summary description for OutlinedLineStyle.
	/// </summary>
	public class OutlinedLineStyle : OutlinedStyle, ICloneable<OutlinedLineStyle>
	{
		private Pen _OutlinePen;
		private bool _IsOutlinePenOwned;
		protected float OutlinePenWidth;

		#region Constructors

		/// <summary>
		/// Constructs the object with the specified cached brush.
		/// </summary>
		public OutlinedLineStyle(Pen outlinePen, Pen fillPen) : base(fillPen)
		{
			if( outlinePen.Width <= fillPen.Width )
			{
				throw new ArgumentOutOfRangeException("outlinePen", "The width of an outline Pen must be greater than the interior Pen's width in an OutlinedLineStyle.");
			}
			_OutlinePen = outlinePen;
			OutlinePenWidth = _OutlinePen.Width;
		}

		/// <summary>
		/// Constructs the object with the specified initial state using an internal pen.
		/// </summary>
		public OutlinedLineStyle(Color outlineColor, Distance outlineWidth, Color fillColor, Distance fillWidth)
			: base(fillColor, fillWidth)
		{
			_OutlinePen = new Pen(outlineColor, (float)outlineWidth.ToKilometers().Value);
			OutlinePenWidth = _OutlinePen.Width;
			_IsOutlinePenOwned = true;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the Pen.  Dispoing the return object will cause some methods to break.
		/// </summary>
		/// <example>Do not dispose the return object of this property if additional styling will
		/// occur after this call completed.</example>
		protected Pen OutlinePen
		{
			get { return _OutlinePen; }
		}

		/// <summary>
		/// Allows the user to explicitly set the color of the outline.
		/// </summary>
		/// <remarks>This operation is thread safe.</remarks>
		public Color OutlinePenColor
		{
			get
			{
				lock( SyncRoot )
				{
					return _OutlinePen.Color;
				}
			}
			set
			{
				lock( SyncRoot )
				{
					_OutlinePen.Color = value;
				}
			}
		}

		#endregion

		#region Styling Methods

		/// <summary>
		/// Prepares the instance immediately before the paint starts.
		/// </summary>
		/// <param name="context">The context of the paint operation.</param>
		protected override void OnPaintStarted(GraphicsContext context)
		{
			base.OnPaintStarted(context);
			PointF[] borders = new PointF[] { new PointF(OutlinePenWidth, OutlinePenWidth) };
			context.UnrotatedTransform.TransformVectors(borders);
			_OutlinePen.Width = borders[0].X;
		}

		/// <summary>
		/// Indicates wether or not this style can paint to the context given the other aspects of the style.
		/// </summary>
		/// <param name="context">The context to paint on.</param>
		/// <returns>True if you can paint, false otherwise.</returns>
		/// <remarks>You should call this method before trying to paint the feature.</remarks>
		public override bool CanPaint(GraphicsContext context)
		{
			return OutlinePenWidth >= context.MinimumProjectedSize.Width;
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The Rectangle to paint.</param>
		/// <remarks>If the rectangle's height is greater than 1 pixel, it draws it.</remarks>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			lock( SyncRoot )
			{
				if( CanPaint(context) )
				{
					context.Graphics.DrawRectangle(_OutlinePen, context.ToPixelCF(rectangle));
					context.Graphics.DrawRectangle(Pen, context.ToPixelCF(rectangle));
				}
				else
				{
					Pen.Width = OutlinePen.Width;
					context.Graphics.DrawRectangle(Pen, context.ToPixelCF(rectangle));
				}
			}
		}

		/// <summary>
		/// Renders the outlined line onto the graphics.  First paints the outline then the fill color.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="path">The projected and calibrated GraphicsPath to paint.</param>
		/// <remarks>If the path's bounding rectangle is greater than 1 pixel, it draws it.</remarks>
		protected override void OnPaint(GraphicsContext context, GraphicsPath path)
		{
			context.Transform.TransformPointsCF(path.PathPoints);
			lock( SyncRoot )
			{
				if( CanPaint(context) )
				{
					path.DrawPath(context, _OutlinePen);
					Pen.Width = _OutlinePen.Width * PenWidth / OutlinePenWidth;
					path.DrawPath(context, Pen);
				}
				else
				{
					Pen.Width = _OutlinePen.Width;
					path.DrawPath(context, Pen);
				}
			}
		}

		#endregion

		/// <summary>
		/// Disposes of the object.
		/// </summary>
		/// <param name="disposing">True if disposing unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
			if( _IsOutlinePenOwned )
			{
				_OutlinePen.Dispose();
			}
		}

		/// <summary>
		/// Converts this instance to a natural language representation included format options.
		/// </summary>
		/// <param name="format">The format for generation.</param>
		/// <param name="formatProvider">Format information for the output.</param>
		/// <returns>A natural language representation of this object as seen in the format.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "Outlined Line (" + Pen.Color + ", " + _OutlinePen.Color + ")";
		}

		#region ICloneable<OutlinedLineStyle> Members

		/// <summary>
		/// Creates a new OutlinedLineStyle with identical properties.
		/// </summary>
		/// <returns>A new OutlinedLineStyle.</returns>
		public OutlinedLineStyle Clone()
		{
			return new OutlinedLineStyle(
				this.OutlinePenColor,
				Distance.FromKilometers(this.OutlinePenWidth),
				this.Pen.Color,
				Distance.FromKilometers(this.PenWidth));
		}

		#endregion
	}
}
