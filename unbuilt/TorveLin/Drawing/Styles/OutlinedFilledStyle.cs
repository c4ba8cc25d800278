namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Xml;

	/// <summary>
	/// Summary description for OutlinedFilledStyle.
	/// </summary>
	public class OutlinedFilledStyle : OutlinedStyle, ICloneable<OutlinedFilledStyle>
	{
		private SolidBrush _Brush;
		private bool _IsBrushOwned;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="pen">The pen used to paint outlines.</param>
		/// <param name="brush">The using used to fill the polygons.</param>
		/// <exception cref="ArgumentNullException">brush is null.</exception>
		/// <exception cref="NotSupportedException">This instances belongs to another thread.</exception>
		public OutlinedFilledStyle(Pen pen, SolidBrush brush)
			: base(pen)
		{
			if( brush == null )
			{
				throw new ArgumentNullException("value", "Filled brushes cannot have a null brush.");
			}
			_Brush = brush;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="outlineColor">The outline's color.</param>
		/// <param name="outlineWidth">The outline's width.</param>
		/// <param name="fillColor">The color of the fill.</param>
		public OutlinedFilledStyle(Color outlineColor, Distance outlineWidth, Color fillColor)
			: base(outlineColor, outlineWidth)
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
		/// The fill color of the Style.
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
		/// Indicates wether or not this style can paint to the context given the other aspects of the style.
		/// </summary>
		/// <param name="context">The context to paint on.</param>
		/// <returns>True if you can paint, false otherwise.</returns>
		/// <remarks>You should call this method before trying to paint the feature.</remarks>
		public override bool CanPaint(GraphicsContext context)
		{
			return true;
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

		#endregion

		/// <summary>
		/// Disposes of the object.
		/// </summary>
		/// <param name="disposing">True if disposing unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
			if( _IsBrushOwned )
			{
				_Brush.Dispose();
			}
		}

		/// <summary>
		/// Streams this object as XML to the stream.
		/// </summary>
		/// <param name="writer">The XMLWriter to use.</param>
		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(GmlXmlPrefix, "style", GmlXmlNamespace);

			int strokeColor = Pen.Color.ToArgb();
			writer.WriteString("stroke:#");
			writer.WriteString((strokeColor & 16777215).ToString("X6"));
			writer.WriteString(";");
			writer.WriteString("stroke-opacity:#");
			writer.WriteString(((strokeColor >> 24) & 0xFF).ToString("X2"));
			writer.WriteString(";");		
			writer.WriteString("stroke-width:#");
			writer.WriteString(Pen.Width.ToString("G7", CultureInfo.InvariantCulture));
			writer.WriteString(";");
			
			int fillColor = _Brush.Color.ToArgb();
			writer.WriteString("fill:#");
			writer.WriteString((fillColor & 16777215).ToString("X6"));
			writer.WriteString(";");
			writer.WriteString("fill-opacity:#");
			writer.WriteString(((fillColor >> 24) & 0xFF).ToString("X2"));
			writer.WriteString(";");
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Converts this instance to a natural language representation included format options.
		/// </summary>
		/// <param name="format">The format for generation.</param>
		/// <param name="formatProvider">Format information for the output.</param>
		/// <returns>A natural language representation of this object as seen in the format.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "Outlined and Filled (" + OutlineColor + ", " + FillColor + ")";
		}

		#region ICloneable<OutlinedFilledStyle> Members

		/// <summary>
		/// Creates a new OutlinedFilledStyle with identical properties.
		/// </summary>
		/// <returns>A new OutlinedFilledStyle.</returns>
		public OutlinedFilledStyle Clone()
		{
			return new OutlinedFilledStyle(
				this.OutlineColor,
				Distance.FromKilometers(this.PenWidth),
				this.FillColor);
		}

		#endregion
	}
}
