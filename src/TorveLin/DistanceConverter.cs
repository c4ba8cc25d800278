/*
 * Lets designers and TypeDescriptor-based code turn text into a Distance through Distance.Parse
 * with the given culture, and a Distance back into text with its "G" format. Other source or
 * destination types are handed to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// Converts a <see cref="Distance"/> to and from text in the designer.
	/// </summary>
	public class DistanceConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			// Text that Distance.Parse rejects comes out as its FormatException.
			if (text != null)
				return Distance.Parse(text, culture);
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Distance)
				return ((Distance)value).ToString("G", culture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
