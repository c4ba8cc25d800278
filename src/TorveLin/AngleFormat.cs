using System;
using System.Globalization;
using System.Text;

namespace TorveLin
{
	/// <summary>
	/// Formatting, parsing and XML shared by the angle types (Angle, Azimuth, Elevation, Latitude, Longitude).
	/// </summary>
	/// <remarks>Format letters: a run of "h" or "d" is degrees, "m" minutes, "s" seconds; letters before the
	/// point give the minimum of integer digits, letters after it the decimals. The smallest unit written
	/// carries the fraction, the larger ones are whole ("hhmm.mmm" for 52.5° gives "5230.000"). "i" is the
	/// hemisphere letter; other characters are written as they are.</remarks>
	internal static class AngleFormat
	{
		/// <param name="positive">Hemisphere letter for values &gt;= 0 (null: the type has none).</param>
		/// <param name="negative">Hemisphere letter for values &lt; 0.</param>
		internal static string Format(double decimalDegrees, string format, IFormatProvider provider, string positive, string negative)
		{
			if (provider == null)
				provider = CultureInfo.CurrentCulture;
			// A type with hemispheres writes the magnitude: the sign goes in the hemisphere letter.
			bool hasHemisphere = positive != null;
			string hemisphere = !hasHemisphere ? string.Empty : (decimalDegrees < 0 ? negative : positive);
			if (string.IsNullOrEmpty(format) || format == "G" || format == "g")
				return (hasHemisphere ? Math.Abs(decimalDegrees) : decimalDegrees).ToString("G", provider) + "°" + hemisphere;

			// First pass: the smallest unit written and its decimals
			int smallest = -1, smallestDecimals = 0;
			bool[] present = new bool[3];
			int index = 0;
			while (index < format.Length)
			{
				int unit = UnitOf(format[index]);
				if (unit < 0) { index++; continue; }
				int digits, decimals;
				index = UnitFormat.ReadRun(format, index, char.ToLowerInvariant(format[index]), out digits, out decimals);
				present[unit] = true;
				if (unit >= smallest) { smallest = unit; smallestDecimals = decimals; }
			}

			// Split the rounded value into whole larger units and the fractional smallest unit
			double[] values = new double[3];
			if (smallest >= 0)
			{
				double rest = Math.Round(Math.Abs(decimalDegrees) * Math.Pow(60, smallest), smallestDecimals);
				for (int unit = 0; unit < smallest; unit++)
				{
					if (!present[unit]) continue;
					double size = Math.Pow(60, smallest - unit);
					values[unit] = Math.Floor(rest / size);
					rest -= values[unit] * size;
				}
				values[smallest] = rest;
			}

			StringBuilder result = new StringBuilder();
			bool signPending = !hasHemisphere && decimalDegrees < 0;
			index = 0;
			while (index < format.Length)
			{
				char c = format[index];
				int unit = UnitOf(c);
				if (unit >= 0)
				{
					int digits, decimals;
					index = UnitFormat.ReadRun(format, index, char.ToLowerInvariant(c), out digits, out decimals);
					if (signPending) { result.Append(NumberFormatInfo.GetInstance(provider).NegativeSign); signPending = false; }
					result.Append(UnitFormat.FormatNumber(values[unit], digits, decimals, provider));
				}
				else
				{
					result.Append(char.ToLowerInvariant(c) == 'i' ? hemisphere : c.ToString());
					index++;
				}
			}
			return result.ToString();
		}

		private static int UnitOf(char c)
		{
			switch (char.ToLowerInvariant(c))
			{
				case 'h':
				case 'd': return 0;
				case 'm': return 1;
				case 's': return 2;
				default: return -1;
			}
		}

		/// <summary>
		/// Parses decimal degrees ("-52.5") or degrees, minutes and seconds ("52°30'15.5\"", "52 30.25"),
		/// with an optional hemisphere letter before or after ("52.5 S" is -52.5).
		/// </summary>
		/// <exception cref="ArgumentNullException">The text is null.</exception>
		/// <exception cref="FormatException">The text is not an angle, or names another hemisphere.</exception>
		internal static double Parse(string value, IFormatProvider provider, string positive, string negative)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			if (provider == null)
				provider = CultureInfo.CurrentCulture;
			string text = value.Trim();
			bool southOrWest = false;
			if (positive != null && text.Length > 0)
			{
				char first = char.ToUpperInvariant(text[0]), last = char.ToUpperInvariant(text[text.Length - 1]);
				if (char.IsLetter(last) || char.IsLetter(first))
				{
					char letter = char.IsLetter(last) ? last : first;
					if (letter == negative[0]) southOrWest = true;
					else if (letter != positive[0])
						throw new FormatException("'" + value + "' has a hemisphere letter other than " + positive + " or " + negative + ".");
					text = char.IsLetter(last) ? text.Substring(0, text.Length - 1) : text.Substring(1);
				}
			}
			string[] parts = text.Split(new char[] { ' ', '\t', '°', '\'', '"', '′', '″' }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0 || parts.Length > 3)
				throw new FormatException("'" + value + "' is not an angle.");
			double result = 0;
			bool negativeValue = false;
			for (int index = 0; index < parts.Length; index++)
			{
				double part = double.Parse(parts[index], NumberStyles.Float, provider);
				if (index == 0)
				{
					negativeValue = part < 0 || parts[0].StartsWith(NumberFormatInfo.GetInstance(provider).NegativeSign, StringComparison.Ordinal);
					part = Math.Abs(part);
				}
				else if (part < 0)
					throw new FormatException("'" + value + "' has a negative minute or second.");
				result += part / Math.Pow(60, index);
			}
			return negativeValue || southOrWest ? -result : result;
		}
	}
}
