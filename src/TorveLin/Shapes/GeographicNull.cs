using System;
using System.Collections.Generic;

namespace TorveLin.Shapes
{
	/// <summary>
	/// A null shape that does not render anywhere.
	/// </summary>
	/// <remarks>
	/// <para>This object can be useful when the shape of something should be shaped as a null shape, for example, if temporarily an area with data should not be viewable.</para>
	/// </remarks>
	public sealed class GeographicNull : GeographicObject
	{
		#region Singleton

		/// <summary>
		/// The value of a null geographic object.
		/// </summary>
		public static readonly GeographicNull Default = new GeographicNull();

		#endregion
		private GeographicNull() : base()
		{
			IsProjectedExtentNeeded = false;
		}

		/// <summary>
		/// Calculates and returns the projected extent of the shape.
		/// </summary>
		/// <remarks>This shape does not have a valid projected extent.</remarks>
		protected override System.Drawing.RectangleF CalculateProjectedExtent()
		{
			return System.Drawing.RectangleF.Empty;
		}

		/// <summary>
		/// Gets if the shape is empty.
		/// </summary>
		/// <value>Always <b>True</b>.</value>
		public override bool IsEmpty
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Returns empty.
		/// </summary>
		/// <param name="projectedPoint">Ignored.</param>
		/// <param name="results">Ignored.</param>
		public override void Search(System.Drawing.PointF projectedPoint, System.Collections.Generic.List<GeographicObject> results)
		{
			// Intentionally left blank.
		}
		/// <summary>
		/// Gets the <see cref="ZOrder"/> value as <see cref="Int32.MinValue"/> so it wont get on the context to paint.
		/// </summary>
		public override int ZOrder
		{
			get
			{
				return int.MinValue;
			}
		}
		/// <summary>
		/// Determines if the null object can paint within the specified graphics context.
		/// </summary>
		/// <param name="context">The graphics context.</param>
		/// <returns>False.</returns>
		public override bool CanPaint(Drawing.GraphicsContext context)
		{
			return false;
		}
		protected override void OnPaint(Drawing.GraphicsContext context)
		{
			// Intentionally left blank.
		}
		/// <summary>
		/// Writes the GML: XML stream representing the null value: <b>&lt;gml:null /&gt;</b>.
		/// </summary>
		/// <param name="writer">The XmlWriter used to write the encoded contents of this object.</param>
		public override void WriteXml(global::System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement(GmlXmlPrefix, "null", GmlXmlNamespace);
			writer.WriteEndElement(); 
		}
	}
}
