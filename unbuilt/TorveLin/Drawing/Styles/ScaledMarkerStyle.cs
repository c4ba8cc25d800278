using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.XPath;

namespace TorveLin.Drawing.Styles
{
	/// <summary>
	/// Encapsulates the <see cref="Style"/> information necessary to paint a 2D <see cref="TorveLin.Gml.Geometries.Marker">Marker</see>.
	/// </summary>
	/// <remarks>
	/// The painted marker is kept between the <see cref="MinimumSize"/> and <see cref="MaximumSize"/>, in pixels.
	/// </remarks>
	public class ScaledMarkerStyle : UnscaledOutlinedFilledStyle, IScaledStyle, ICloneable<ScaledMarkerStyle>
	{
		#region Fields

		private Size _MaximumSize;
		private Size _MinimumSize;

		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ScaledMarkerStyle"/> using a specified <see cref="Pen"/>, <see cref="SolidBrush"/> and fixed size.
		/// </summary>
		/// <param name="pen">The <see cref="System.Drawing.Pen">Pen</see> that will specify the <see cref="OutlineColor">OutlineColor</see> of the resulting object..</param>
		/// <param name="brush">The <see cref="System.Drawing.SolidBrush">Brush</see> that will specify the <see cref="FillColor">FillColor</see> of the resulting object.</param>
		/// <param name="staticSize">The size, in pixels, used as both minimum and maximum size.</param>
		public ScaledMarkerStyle(Pen pen, SolidBrush brush, Size staticSize)
			: this(pen, brush, staticSize, staticSize)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ScaledMarkerStyle"/> using a specified <see cref="Pen"/>, <see cref="SolidBrush"/> and size limits.
		/// </summary>
		/// <param name="pen">The <see cref="System.Drawing.Pen">Pen</see> that will specify the <see cref="OutlineColor">OutlineColor</see> of the resulting object..</param>
		/// <param name="brush">The <see cref="System.Drawing.SolidBrush">Brush</see> that will specify the <see cref="FillColor">FillColor</see> of the resulting object.</param>
		/// <param name="minimumSize">The minimum size, in pixels.</param>
		/// <param name="maximumSize">The maximum size, in pixels.</param>
		public ScaledMarkerStyle(Pen pen, SolidBrush brush, Size minimumSize, Size maximumSize)
			: base(pen, brush)
		{
			_MinimumSize = minimumSize;
			_MaximumSize = maximumSize;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ScaledMarkerStyle"/> using the specified <see cref="Color">outlineColor</see>, <see cref="float">outlineWidth</see>,
		/// <see cref="Color">fillColor</see> and fixed size.
		/// </summary>
		/// <param name="outlineColor">The outline color to override.</param>
		/// <param name="outlineWidth">The <see cref="Pen.Width">Pen.Width</see> of the <see cref="Pen"/>.</param>
		/// <param name="fillColor">The fill color to override.</param>
		/// <param name="staticSize">The size, in pixels, used as both minimum and maximum size.</param>
		public ScaledMarkerStyle(Color outlineColor, float outlineWidth, Color fillColor, Size staticSize)
			: this(outlineColor, outlineWidth, fillColor, staticSize, staticSize)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ScaledMarkerStyle"/> using the specified <see cref="Color">outlineColor</see>, <see cref="float">outlineWidth</see>,
		/// <see cref="Color">fillColor</see> and size limits.
		/// </summary>
		/// <param name="outlineColor">The outline color to override.</param>
		/// <param name="outlineWidth">The <see cref="Pen.Width">Pen.Width</see> of the <see cref="Pen"/>.</param>
		/// <param name="fillColor">The fill color to override.</param>
		/// <param name="minimumSize">The minimum size, in pixels.</param>
		/// <param name="maximumSize">The maximum size, in pixels.</param>
		public ScaledMarkerStyle(Color outlineColor, float outlineWidth, Color fillColor, Size minimumSize, Size maximumSize)
			: base(outlineColor, outlineWidth, fillColor)
		{ 
			_MinimumSize = minimumSize;
			_MaximumSize = maximumSize;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Defines the minimum size of
		/// the area being drawn.
		/// </summary>
		public Size MinimumSize
		{
			get
			{
				return _MinimumSize;
			}
			set
			{
				if (value.Width > _MaximumSize.Width)
				{
					throw new ArgumentOutOfRangeException("MinimumSize",
						@"The minimum width of an image cannot be greater than the maximum width.");
				}
				if (value.Height > _MaximumSize.Height)
				{
					throw new ArgumentOutOfRangeException("MinimumSize",
						@"The minimum height of an image cannot be greater than the maximum height.");
				}
				_MinimumSize = value;
			}
		}

		public Size MaximumSize
		{
			get
			{
				return _MaximumSize;
			}
			set
			{
				if (_MaximumSize.Equals(value))
				{
					return;
				}
				if (value.Width < _MinimumSize.Width)
				{
					throw new ArgumentOutOfRangeException("MaximumSize",
						@"The maximum width of an image cannot be less than the minimum width.");
				}
				if (value.Height < _MinimumSize.Height)
				{
					throw new ArgumentOutOfRangeException("MaximumSize",
						@"The maximum height of an image cannot be less than the minimum height.");
				}
				_MaximumSize = value;
			}
		}

		#endregion	

		#region Protected Methods

		/// <summary>
		/// Method returns a <see cref="bool">true</see> value if the <see cref="Style"/> 
		/// can perform the paint operation requested.
		/// </summary>
		/// <param name="context">The <see cref="GraphicsContext">context</see> in which the painting is to occur.</param>
		/// <returns><see cref="bool">true</see> if the <see cref="Style"/> can paint the requested object.</returns>
		/// <remarks>
		/// <para>
		/// <b>Compact Framework:</b> This method does not cull erroneous paint requests. All paint requests are considered valid.
		/// </para>
		/// </remarks>
		public override bool CanPaint (GraphicsContext context)
		{
			// Always paint on CF - no culling is performed:
			return true;
		}

		/// <summary>
		/// <see cref="Style.OnPaint(GraphicsContext, GraphicsPath)"/>
		/// </summary>
		protected override void OnPaint(GraphicsContext context, GraphicsPath path)
		{
			RectangleF originalExtent = path.GetBounds();
			RectangleF currentExtent = MatchCurrentExtent(context, originalExtent);
			if (!originalExtent.Equals(currentExtent))
			{
				float scaleX = originalExtent.Width == 0 ? 1 : currentExtent.Width / originalExtent.Width;
				float scaleY = originalExtent.Height == 0 ? 1 : currentExtent.Height / originalExtent.Height;
				using (Matrix transform = new Matrix())
				{
					transform.Translate(-originalExtent.X, -originalExtent.Y, MatrixOrder.Append);
					transform.Scale(scaleX, scaleY, MatrixOrder.Append);
					transform.Translate(currentExtent.X + (currentExtent.Width - originalExtent.Width * scaleX) / 2, currentExtent.Y + (currentExtent.Height - originalExtent.Height * scaleY) / 2, MatrixOrder.Append);
					using (GraphicsPath scaledPath = path.Clone() as GraphicsPath)
					{
						scaledPath.Transform(transform);
						base.OnPaint(context, scaledPath);
					}
				}
			}
			else
			{
				base.OnPaint(context, path);
			}
		}

		/// <summary>
		/// <see cref="Style.OnPaint(GraphicsContext, RectangleF)"/>
		/// </summary>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			// Render most recent maker envelope:
			base.OnPaint(context, MatchCurrentExtent(context, rectangle));
		}

		#endregion

		#region Internal Methods

		internal override RectangleF MatchCurrentExtent (GraphicsContext context, RectangleF objectExtent)
		{
			SizeF size = context.ToPixelSize(objectExtent);
			Size pixelSize = new Size((int)Math.Round(size.Width), (int)Math.Round(size.Height));

			if (pixelSize.Width < _MinimumSize.Width ||
				pixelSize.Height < _MinimumSize.Height ||
				pixelSize.Width > _MaximumSize.Width ||
				pixelSize.Height > _MaximumSize.Height)
			{
				// Adjust size to be between configured limits:
				if (pixelSize.Width < _MinimumSize.Width || pixelSize.Height < _MinimumSize.Height)
				{
					pixelSize = _MinimumSize;
				}
				else if (pixelSize.Width > _MaximumSize.Width || pixelSize.Height > _MaximumSize.Height)
				{
					pixelSize = _MaximumSize;
				}
				SizeF projectNewSize = context.ToProjectedSize(pixelSize);
				// Create bounding box with point being the center:
				PointF center = RectangleFHelper.Center(objectExtent);
				return RectangleFHelper.CenterOn(new RectangleF(0, 0, projectNewSize.Width, projectNewSize.Height), center);
			}
			else
			{
				// Jsut reuse the evalope this time:
				return objectExtent;
			}
		}

		#endregion
	
		#region ICloneable<ScaledMarkerStyle> Members

		public new ScaledMarkerStyle Clone ()
		{
			return new ScaledMarkerStyle(OutlineColor, PenWidth, FillColor,
				_MinimumSize, _MaximumSize);
		}

		#endregion
	}
}
