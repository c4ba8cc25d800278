namespace TorveLin.Drawing.Styles
{
	using System;
	using System.Drawing;

	/// <summary>
	/// Summary description for NullStyle.
	/// </summary>
	public sealed class NullStyle : Style
	{
		/// <summary>
		/// Static empty Style.
		/// </summary>
		public static readonly NullStyle Empty = new NullStyle();

		#region Constructors

		/// <summary>
		/// Prevents construction from outside this class.
		/// </summary>
		private NullStyle()
		{
		}

		#endregion

		#region Methods

		#region Styling Methods

		/// <summary>
		/// Renders the style onto the graphics using threechnique most applicable to this instance.
		/// </summary>
		/// <param name="context">Target context.</param>
		/// <param name="rectangle">The Rectangle to paint.</param>
		/// <remarks>All subclasses must implement this.</remarks>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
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
			return "Empty";
		}

		/// <summary>
		/// Prepares the instance immedietly before the paint starts.
		/// </summary>
		/// <param name="context">The context of the paint operation.</param>
		protected override void OnPaintStarted(GraphicsContext context)
		{
		}

		#endregion
	}
}
