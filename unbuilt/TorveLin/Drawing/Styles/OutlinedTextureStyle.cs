namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Drawing;

	/// <summary>
	/// Summary description for OutlinedTextureStyle.
	/// </summary>
	public class OutlinedTextureStyle : OutlinedStyle, ICloneable<OutlinedTextureStyle>
	{
		private TextureBrush _Brush;

		#region Constructor

		/// <summary>
		/// Constructs the OutlinedTextureStyle.
		/// </summary>
		/// <param name="pen">The outline pen.</param>
		/// <param name="brush">The brush to use.</param>
		/// <exception cref="ArgumentNullException">brush is null.</exception>
		/// <remarks>
		/// If the brush will be modified by another process,
		/// use the constructor that takes a filename.
		/// </remarks>
		public OutlinedTextureStyle(Pen pen, TextureBrush brush) : base(pen)
		{
			if( brush == null )
			{
				throw new ArgumentNullException("value", "The brush of an outlined textured style cannot be null.");
			}
			_Brush = brush;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets/sets the texture brush.
		/// </summary>
		/// <remarks>Use this method to explicitly dispose of the previous texture brush.</remarks>
		/// <exception cref="ArgumentNullException">value is null.</exception>
		public TextureBrush Brush
		{
			get { return _Brush; }
			set
			{
				if( value == null )
				{
					throw new ArgumentNullException("value", "Texture brushes cannot have a null brush.");
				}
				_Brush = value;
			}
		}

		#endregion

		#region Methods

		#region Styling Methods

		/// <summary>
		/// Prepares the instance immediately before the paint starts.
		/// </summary>
		/// <param name="context">The context of the paint operation.</param>
		protected override void OnPaintStarted(GraphicsContext context)
		{
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="path">The projected and calibrated GraphicsPath to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, GraphicsPath path)
		{
			lock( SyncRoot )
			{
				if( CanPaint(context) )
				{
					path.DrawAndFillPath(context, Pen, _Brush);
				}
				else
				{
					path.FillPath(context, _Brush);
				}
			}
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The Rectangle to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			context.Graphics.FillRectangle(_Brush, context.ToPixelCF(rectangle));
			lock( SyncRoot )
			{
				if( CanPaint(context) )
				{
					context.Graphics.DrawRectangle(Pen, context.ToPixelCF(rectangle));
				}
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Converts this instance to a natural language representation included format options.
		/// </summary>
		/// <param name="format">The format for generation.</param>
		/// <param name="formatProvider">Format information for the output.</param>
		/// <returns>A natural language representation of this object as seen in the format.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "Outlined Texture (" + _Brush.Image.Size + ")";
		}

		#region ICloneable<OutlinedTextureStyle> Members

		/// <summary>
		/// Creates a new TextureStyle with the same properties.
		/// </summary>
		/// <returns>A new TextureStyle.</returns>
		public OutlinedTextureStyle Clone()
		{
			return new OutlinedTextureStyle(Pen.Clone() as Pen, new TextureBrush(Brush.Image.Clone() as Image));
		}

		#endregion
	}
}
