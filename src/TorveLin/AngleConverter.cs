/*
 * Lets a designer edit an Angle as text: strings are parsed by Angle.Parse in the given culture,
 * and Angles are written back in the general "G" form; every other type goes to the base
 * TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace TorveLin
{
	/// <summary>
	/// Converts an <see cref="Angle"/> to and from text in the designer.
	/// </summary>
	public class AngleConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			// Anything that is not a string falls through to the base converter, which throws
			// NotSupportedException.
			if (text != null)
				return Angle.Parse(text, culture);
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Angle)
				return ((Angle)value).ToString("G", culture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
