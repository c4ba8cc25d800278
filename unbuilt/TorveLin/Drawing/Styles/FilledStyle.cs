namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Drawing;

	/// <summary>
	/// A solid fill style.
	/// </summary>
	public class FilledStyle : Style, ICloneable<FilledStyle>
	{
		private SolidBrush _Brush;
		private bool _IsBrushOwned;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="brush">The brush.</param>
		/// <exception cref="ArgumentNullException">brush is null.</exception>
		/// <exception cref="NotSupportedException">This instances belongs to another thread.</exception>
		public FilledStyle(SolidBrush brush)
		{
			if( brush == null )
			{
				throw new ArgumentNullException("brush", "The brush of a filled style cannot be null.");
			}
			_Brush = brush;
		}

		/// <summary>
		/// Constructs a FilledStyle using a custom color.
		/// </summary>
		/// <param name="fillColor">The fill color.</param>
		/// <exception cref="NotSupportedException">This instances belongs to another thread.</exception>
		public FilledStyle(Color fillColor)
		{
			_Brush = new SolidBrush(fillColor);
			_IsBrushOwned = true;
		}

		/// <summary>
		/// Gets the Brush.  Dispoing the return object will cause some methods to break.
		/// </summary>
		/// <example>Do not dispose the return object of this property if additional styling will
		/// occur after this call completed.</example>
		protected SolidBrush Brush
		{
			get { return _Brush; }
		}

		/// <summary>
		/// Get / sets the fill color of the Style.
		/// </summary>
		public Color FillColor
		{
			get
			{
				lock( SyncRoot )
				{
					return _Brush.Color;
				}
			}
			set
			{
				lock( SyncRoot )
				{
					_Brush.Color = value;
				}
			}
		}

		#region Styling Methods

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The Rectangle to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			context.Graphics.FillRectangle(_Brush, context.ToPixelCF(rectangle));
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="path">The projected and calibrated GraphicsPath to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, GraphicsPath path)
		{
			path.FillPath(context, _Brush);
		}

		#endregion

		/// <summary>
		/// Converts this instance to a natural language representation included format options.
		/// </summary>
		/// <param name="format">The format for generation.</param>
		/// <param name="formatProvider">Format information for the output.</param>
		/// <returns>A natural language representation of this object as seen in the format.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "Filled (" + FillColor + ")";
		}

		/// <summary>
		/// Prepares the instance immediately before the paint starts.
		/// </summary>
		/// <param name="context">The context of the paint operation.</param>
		protected override void OnPaintStarted(GraphicsContext context)
		{
		}

		/// <summary>
		/// Disposes of the object.
		/// </summary>
		/// <param name="disposing">True if disposing unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
			if( _IsBrushOwned && _Brush != null )
			{
				_Brush.Dispose();
				_Brush = null;
			}
		}

		#region ICloneable<FilledStyle> Members

		/// <summary>
		/// Creates a new FilledStyle with identical properties.
		/// </summary>
		/// <returns>A new FilledStyle.</returns>
		public FilledStyle Clone()
		{
			return new FilledStyle(this.FillColor);
		}

		#endregion
	}
}
