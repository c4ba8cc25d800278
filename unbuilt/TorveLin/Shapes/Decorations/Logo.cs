namespace TorveLin.Shapes.Decorations
{
	using System;
	using System.Drawing;
	using System.IO;

	using TorveLin.Drawing;

	/// <summary>
	/// Provides the ability to draw an application logo, which can be positioned in one of
	/// the corners or edges of the map display.
	/// </summary>
	public class Logo : Decoration
	{
		/// <summary>
		/// Initializes a new <see cref="Logo"/> class from an existing <see cref="Image"/>.
		/// </summary>
		/// <param name="image">The <see cref="Image"/> that the Logo will display.</param>
		public Logo(Image image)
			: this(image, ContentAlignment.TopRight) { }

		/// <summary>
		/// Initializes a new <see cref="Logo"/> class from an existing <see cref="Image"/> and positions
		/// it using the specified alignment.
		/// </summary>
		/// <param name="image">The <see cref="Image"/> that the Logo will display.</param>
		/// <param name="alignment">A <see cref="ContentAlignment"/> that defines the position
		/// where the logo is rendered.</param>
		public Logo(Image image, ContentAlignment alignment)
		{
			if(image == null)
				throw new ArgumentNullException("image",
					"The Image parameter cannot be null when creating a new Logo object.");

			_Image = image;
			_Alignment = alignment;
		}

		/// <summary>
		/// Initializes a new <see cref="Logo"/> class from an existing <see cref="Stream"/>.
		/// </summary>
		/// <param name="stream">A <see cref="Stream"/> containing the image that the Logo will display.</param>
		/// <remarks>The <see cref="Stream"/> is used to create a new <see cref="Bitmap"/> that is owned by
		/// the <see cref="Logo"/> and will be disposed when <see cref="Logo.Dispose(Boolean)"/> is called.</remarks>
		public Logo(Stream stream)
			: this(stream, ContentAlignment.TopRight) { }

		/// <summary>
		/// Initializes a new <see cref="Logo"/> class from an existing <see cref="Stream"/> and positions
		/// it using the specified alignment.
		/// </summary>
		/// <param name="stream">A <see cref="Stream"/> containing the image that the Logo will display.</param>
		/// <param name="alignment">A <see cref="ContentAlignment"/> that defines the position
		/// where the logo is rendered.</param>
		/// <remarks>The <see cref="Stream"/> is used to create a new <see cref="Bitmap"/> that is owned by
		/// the <see cref="Logo"/> and will be disposed when <see cref="Logo.Dispose(Boolean)"/> is called.</remarks>
		public Logo(Stream stream, ContentAlignment alignment)
		{
			if(stream == null)
				throw new ArgumentNullException("stream",
					"The Stream parameter cannot be null when creating a new Logo object.");

			_Image = new Bitmap(stream);
			_IsImageOwned = true;
			_Alignment = alignment;
		}

		/// <summary>
		/// Initializes a new <see cref="Logo"/> class from an image file.
		/// </summary>
		/// <param name="fileName">The file containing the image that the Logo will display.</param>
		/// <remarks>The file is used to create a new <see cref="Bitmap"/> that is owned by
		/// the <see cref="Logo"/> and will be disposed when <see cref="Logo.Dispose(Boolean)"/> is called.</remarks>
		public Logo(String fileName)
			: this(fileName, ContentAlignment.TopRight) { }

		/// <summary>
		/// Initializes a new <see cref="Logo"/> class from an image file and positions it using the specified alignment.
		/// </summary>
		/// <param name="fileName">The file containing the image that the Logo will display.</param>
		/// <param name="alignment">A <see cref="ContentAlignment"/> that defines the position
		/// where the logo is rendered.</param>
		/// <remarks>The file is used to create a new <see cref="Bitmap"/> that is owned by
		/// the <see cref="Logo"/> and will be disposed when <see cref="Logo.Dispose(Boolean)"/> is called.</remarks>
		public Logo(String fileName, ContentAlignment alignment)
		{
			if(fileName == null)
				throw new ArgumentNullException("fileName",
					"The FileName parameter cannot be null when creating a new Logo object.");

			_Image = new Bitmap(fileName);
			_IsImageOwned = true;
			_Alignment = alignment;
		}

		#region Privates

		private Image _Image;

		private Boolean _IsImageOwned;

		private Matrix _Adjustment = new Matrix();

		private ContentAlignment _Alignment;

		#endregion

		#region Events

		/// <summary>
		/// Occurs when the value of the <see cref="Alignment"/> property changes.
		/// </summary>
		public event EventHandler AlignmentChanged;

		/// <summary>
		/// Raises the <see cref="AlignmentChanged"/> event.
		/// </summary>
		protected void OnAlignmentChanged()
		{
			if(AlignmentChanged != null)
				AlignmentChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a <see cref="ContentAlignment"/> defining the position on the map to render the logo.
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
		/// Gets the logo image that the <see cref="Logo"/> will draw.
		/// </summary>
		public Image Image
		{
			get
			{
				return _Image;
			}
		}


		#endregion

		#region Overrides

		/// <summary>
		/// Paints the logo on the map.
		/// </summary>
		protected override void OnPaint(GraphicsContext context)
		{
			_Adjustment.Reset();
			_Adjustment.Scale(2, 2, MatrixOrder.Prepend);

			switch(_Alignment)
			{
				// Top:
			case ContentAlignment.TopLeft:

				_Adjustment.Translate(
					10.0F,
					10.0F,
					MatrixOrder.Append);

				break;

			case ContentAlignment.TopCenter:

				_Adjustment.Translate(
					(context.PixelExtent.Width * 0.5F) - (_Image.Width * 0.5F),
					10.0F,
					MatrixOrder.Append);

				break;

			case ContentAlignment.TopRight:

				_Adjustment.Translate(
					context.PixelExtent.Width - _Image.Width - 10.0F,
					10.0F,
					MatrixOrder.Append);

				break;

				// Middle:
			case ContentAlignment.MiddleLeft:

				_Adjustment.Translate(
					10.0F,
					(context.PixelExtent.Height * 0.5F) - (_Image.Height * 0.5F),
					MatrixOrder.Append);

				break;

			case ContentAlignment.MiddleCenter:

				_Adjustment.Translate(
					(context.PixelExtent.Width * 0.5F) - (_Image.Width * 0.5F),
					(context.PixelExtent.Height * 0.5F) - (_Image.Height * 0.5F),
					MatrixOrder.Append);

				break;

			case ContentAlignment.MiddleRight:

				_Adjustment.Translate(
					context.PixelExtent.Width - _Image.Width - 10.0F,
					(context.PixelExtent.Height * 0.5F) - (_Image.Height * 0.5F),
					MatrixOrder.Append);

				break;

				// Bottom:
			case ContentAlignment.BottomLeft:

				_Adjustment.Translate(
					10.0F,
					context.PixelExtent.Height - _Image.Height - 10.0F,
					MatrixOrder.Append);

				break;

			case ContentAlignment.BottomCenter:

				_Adjustment.Translate(
					(context.PixelExtent.Width * 0.5F) - (_Image.Width * 0.5F),
					context.PixelExtent.Height - _Image.Height - 10.0F,
					MatrixOrder.Append);

				break;

			case ContentAlignment.BottomRight:

				_Adjustment.Translate(
					context.PixelExtent.Width - _Image.Width - 10.0F,
					context.PixelExtent.Height - _Image.Height - 10.0F,
					MatrixOrder.Append);

				break;
			}

			context.Graphics.DrawImage(_Image, (int) _Adjustment.OffsetX, (int) _Adjustment.OffsetY);
		}

		/// <summary>
		/// Releases the resources used by this <see cref="Logo"/> object.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// dispose the current bitmap object.
			if(_Image != null && _IsImageOwned)
				_Image.Dispose();

			// release the adjustment matrix.
			if(_Adjustment != null)
			{
				_Adjustment.Dispose();
				_Adjustment = null;
			}

			if(disposing)
				_Image = null;

			base.Dispose(disposing);
		}

		#endregion
	}
}
