using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Xml;

namespace TorveLin.Drawing.Styles
{
	/// <summary>
	/// The <i>OutlinedFilled</i> <see cref="TorveLin.Drawing.Styles.Style"/> allows you
	/// to outline or fill an a <see cref="TorveLin.Map.MapObject"/> with the <see cref="OutlineColor"/> and <see cref="FillColor"/>,
	/// respectively.
	/// </summary>
	public class UnscaledOutlinedFilledStyle : OutlinedFilledStyle, ICloneable<UnscaledOutlinedFilledStyle>
	{
		public UnscaledOutlinedFilledStyle(Pen pen, SolidBrush brush)
			: base(pen, brush)
		{ }

		public UnscaledOutlinedFilledStyle(Color outlineColor, float outlineWidth, Color fillColor)
			: base(outlineColor, Distance.FromKilometers(outlineWidth), fillColor)
		{ }

		/// <summary>
		/// <see cref="Style.OnPaintStarted"/>
		/// </summary>
		protected override void OnPaintStarted(GraphicsContext context)
		{ 
			// No state need be established or cached
			// for this style.
		}

		/// <summary>
		/// <see cref="Style.OnPaint(GraphicsContext, RectangleF)"/>
		/// </summary>
		protected override void OnPaint(GraphicsContext context, RectangleF rectangle)
		{
			lock (SyncRoot)
			{
				context.Graphics.FillRectangle(Brush, context.ToPixelCF(rectangle));
				context.Graphics.DrawRectangle(Pen, context.ToPixelCF(rectangle));
			}
		}

		/// <summary>
		/// <see cref="Style.OnPaint(GraphicsContext, GraphicsPath)"/>
		/// </summary>
		protected override void OnPaint(GraphicsContext context, GraphicsPath path)
		{
			// Ensure that concurent outuline and fill opperations won't erronesouly conflict:
			lock (SyncRoot)
			{
				// Draw path on display device:
				path.DrawAndFillPath(context, Pen, Brush);
			}
		}

		#region %IXmlSerizable Members%

		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(GmlXmlPrefix, @"style", GmlXmlNamespace);
			// Write out style properties:
			int penArgb = Pen.Color.ToArgb();
			writer.WriteString(@"stroke:#");
			writer.WriteString((penArgb & 0xFFFFFF).ToString(@"X6"));
			writer.WriteString(@";");
			writer.WriteString(@"stroke-opacity:#");
			writer.WriteString(((penArgb >> 24) & 0xFF).ToString(@"X2"));
			writer.WriteString(@";");
			writer.WriteString(@"stroke-width:#");
			writer.WriteString(Pen.Width.ToString(@"G7", CultureInfo.InvariantCulture));
			writer.WriteString(@";");
			int fillArgb = Brush.Color.ToArgb();
			writer.WriteString(@"fill:#");
			writer.WriteString((fillArgb & 0xFFFFFF).ToString(@"X6"));
			writer.WriteString(@";");
			writer.WriteString(@"fill-opacity:#");
			writer.WriteString(((fillArgb >> 24) & 0xFF).ToString(@"X2"));
			writer.WriteString(@";");
			writer.WriteEndElement();
		}

		#endregion

		#region IFormatable Members

		/// <summary>
		/// Returns a <see cref="string"/> describing the outline and fill colors of the style.
		/// </summary>
		/// <param name="format">The format string; not used.</param>
		/// <param name="formatProvider">The format provider; not used.</param>
		/// <returns>A <see cref="string"/> describing the current style.</returns>
		public override string ToString(string format, IFormatProvider formatProvider)
		{
			return @"Outlined (Unscaled) and Filled (" + OutlineColor.ToString() + @", " + FillColor.ToString() + ")";
		}

		#endregion

		#region ICloneable<UnscaledOutlinedFilledStyle> Implementation

		public new UnscaledOutlinedFilledStyle Clone ()
		{
			return new UnscaledOutlinedFilledStyle(OutlineColor, PenWidth, FillColor);
		}

		#endregion
	}
}
