namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Drawing;
	using System.Globalization;
	using System.Xml;

	using TorveLin.Shapes.IO;

	/// <summary>
	/// Summary description for OutlinedStyle.
	/// </summary>
	public class OutlinedStyle : Style, ICloneable<OutlinedStyle>
	{
		#region Private fields

		private Pen _Pen;
		private bool _IsPenOwned;

		#endregion

		#region Protected fields

		/// <summary>
		/// Caches the pen width.
		/// </summary>
		protected float PenWidth;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructs the OutlinedStyle with a reference to a Pen.
		/// </summary>
		/// <param name="pen">The outline pen.</param>
		/// <remarks>If the pen will be modified by another process, use the constructor that takes floats for each color
		/// and the width</remarks>
		public OutlinedStyle(Pen pen)
		{
			if( pen == null )
			{
				throw new ArgumentNullException("value", "The pen of an outlined style cannot be null.");
			}
			_Pen = pen;
			PenWidth = _Pen.Width;
		}

		/// <summary>
		/// Constructs the OutlinedStyle..
		/// </summary>
		/// <param name="outlineColor">The color of the outline.</param>
		/// <param name="width">The width.</param>
		/// <remarks>If the pen will be modified by another process, use the constructor that takes floats for each color
		/// and the width</remarks>
		public OutlinedStyle(Color outlineColor, Distance width)
		{
			PenWidth = (float)width.ToKilometers().Value;
			_Pen = new Pen(outlineColor, PenWidth);
			_IsPenOwned = true;
		}

		/// <summary>
		/// Constructs the OutlinedStyle with an internal reference to a Pen.
		/// </summary>
		/// <param name="outlineColor">The color of the outline.</param>
		/// <param name="widthInKilometers">The width.</param>
		public OutlinedStyle(Color outlineColor, float widthInKilometers)
		{
			PenWidth = widthInKilometers;
			_Pen = new Pen(outlineColor, PenWidth);
			_IsPenOwned = true;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the Pen.  Dispoing the return object will cause some methods to break.
		/// </summary>
		/// <example>Do not dispose the return object of this property if additional styling will
		/// occur after this call completed.</example>
		protected Pen Pen
		{
			get { return _Pen; }
		}

		/// <summary>
		/// Gets the outline color.
		/// </summary>
		public Color OutlineColor
		{
			get
			{
				lock( SyncRoot )
				{
					return _Pen.Color;
				}
			}
			set
			{
				lock( SyncRoot )
				{
					_Pen.Color = value;
				}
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
			PointF[] borders = new PointF[] { new PointF(PenWidth, PenWidth) };
			context.UnrotatedTransform.TransformVectors(borders);
			_Pen.Width = borders[0].X;
		}

		/// <summary>
		/// Indicates wether or not this style can paint to the context given the other aspects of the style.
		/// </summary>
		/// <param name="context">The context to paint on.</param>
		/// <returns>True if you can paint, false otherwise.</returns>
		/// <remarks>You should call this method before trying to paint the feature.</remarks>
		public override bool CanPaint(GraphicsContext context)
		{
			return PenWidth >= context.MinimumProjectedSize.Width;
		}

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The Rectangle to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			lock( SyncRoot )
			{
				context.Graphics.DrawRectangle(_Pen, context.ToPixelCF(rectangle));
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
				path.DrawPath(context, Pen);
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Disposes of the object.
		/// </summary>
		/// <param name="disposing">True if disposing unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
			if( _IsPenOwned )
			{
				_Pen.Dispose();
			}
		}

		/// <summary>
		/// Streams this object as XML to the stream.
		/// </summary>
		/// <param name="writer">The XMLWriter to use.</param>
		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(GmlXmlPrefix, "style", GmlXmlNamespace);

			int strokeColor = _Pen.Color.ToArgb();
			writer.WriteString("stroke:#");
			writer.WriteString((strokeColor & 16777215).ToString("X6"));						// stroke:#RRGGBB
			writer.WriteString(";");
			writer.WriteString("stroke-opacity:#");
			writer.WriteString(((strokeColor >> 24) & 0xFF).ToString("X2"));					// stroke-opacity:#AA
			writer.WriteString(";");
			writer.WriteString("stroke-width:#");
			writer.WriteString(PenWidth.ToString("G7", CultureInfo.InvariantCulture));		// stroke-width:#0.0000000
			writer.WriteString(";");
			
			writer.WriteEndElement();
		}

		/// <summary>
		/// Looks for the element containing the XML for this type.
		/// </summary>
		/// <param name="reader">The reader to iterate.</param>
		/// <remarks>This method sets the reader's current position to end element
		/// of the element that was being processed.</remarks>
		protected override void OnReadXml(XmlReader reader)
		{
			if( reader.LocalName.Equals(GmlFileConstants.ElementStyle, StringComparison.Ordinal) )
			{
				string styleString = reader.ReadElementContentAsString().ToLower(CultureInfo.InvariantCulture);
				foreach( string property in styleString.Split(';') )
				{
					string[] kvp = property.Split(':');
					switch( kvp[0] )
					{
						case "stroke":
							int strokeColor = Convert.ToInt32(kvp[1].Replace("#", ""), 16);
							break;
						case "stroke-opacity":
							byte strokeOpacity = Convert.ToByte(kvp[1].Replace("#", ""), 16);
							break;
						case "stroke-width":
							float strokeWidth = Convert.ToSingle(kvp[1].Replace("#", ""), CultureInfo.InvariantCulture);
							break;
					}
				}
			}
			base.OnReadXml (reader);
		}

		/// <summary>
		/// Converts this instance to a natural language representation included format options.
		/// </summary>
		/// <param name="format">The format for generation.</param>
		/// <param name="formatProvider">Format information for the output.</param>
		/// <returns>A natural language representation of this object as seen in the format.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return "Outline (" + _Pen.Color + ")";
		}

		#region ICloneable<OutlinedStyle> Members

		/// <summary>
		/// Creates a new OutlinedStyle with identical properties.
		/// </summary>
		/// <returns>A new OutlinedStyle.</returns>
		public OutlinedStyle Clone()
		{
			return new OutlinedStyle(this.OutlineColor, this.PenWidth);
		}

		#endregion
	}
}
