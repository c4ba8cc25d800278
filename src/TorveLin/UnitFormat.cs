using System;
using System.Globalization;
using System.Text;

namespace TorveLin
{
	/// <summary>
	/// Formatting and parsing shared by the unit types (Distance, Speed, Area).
	/// </summary>
	/// <remarks>Format letters: a run of "v" or "d" is the value, with as many integer digits as letters
	/// before the point and as many decimals as letters after it; a run of "u" is the unit abbreviation;
	/// any other character is written as it is.</remarks>
	internal static class UnitFormat
	{
		/// <summary>True when the user's region uses metric units.</summary>
		internal static bool IsMetric
		{
			get
			{
				try { return RegionInfo.CurrentRegion.IsMetric; }
				catch (ArgumentException) { return true; }
			}
		}

		/// <summary>Writes a number with a minimum of integer digits and a fixed number of decimals.</summary>
		internal static string FormatNumber(double value, int integerDigits, int decimals, IFormatProvider provider)
		{
			string pattern = new string('0', Math.Max(1, integerDigits));
			if (decimals > 0)
				pattern += "." + new string('0', decimals);
			return value.ToString(pattern, provider);
		}

		/// <summary>
		/// Reads a run of <paramref name="letter"/> at <paramref name="index"/>, with an optional point and
		/// decimals (the point belongs to the run only when the same letter follows it).
		/// </summary>
		internal static int ReadRun(string format, int index, char letter, out int integerDigits, out int decimals)
		{
			integerDigits = 0;
			decimals = 0;
			while (index < format.Length && char.ToLowerInvariant(format[index]) == letter) { integerDigits++; index++; }
			if (index + 1 < format.Length && format[index] == '.' && char.ToLowerInvariant(format[index + 1]) == letter)
			{
				index++;
				while (index < format.Length && char.ToLowerInvariant(format[index]) == letter) { decimals++; index++; }
			}
			return index;
		}

		/// <summary>Formats a value and its unit abbreviation.</summary>
		internal static string Format(double value, string abbreviation, string format, IFormatProvider provider)
		{
			if (provider == null)
				provider = CultureInfo.CurrentCulture;
			if (string.IsNullOrEmpty(format) || format == "G" || format == "g")
				return value.ToString("G", provider) + " " + abbreviation;
			StringBuilder result = new StringBuilder();
			int index = 0;
			while (index < format.Length)
			{
				char c = char.ToLowerInvariant(format[index]);
				if (c == 'v' || c == 'd')
				{
					int digits, decimals;
					index = ReadRun(format, index, c, out digits, out decimals);
					result.Append(FormatNumber(value, digits, decimals, provider));
				}
				else if (c == 'u')
				{
					while (index < format.Length && char.ToLowerInvariant(format[index]) == 'u') index++;
					result.Append(abbreviation);
				}
				else
				{
					result.Append(format[index]);
					index++;
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// Splits "12.5 km" into its number and its unit text (empty when no unit is given).
		/// </summary>
		/// <exception cref="ArgumentNullException">The text is null.</exception>
		/// <exception cref="FormatException">The text does not start with a number.</exception>
		internal static double Parse(string value, IFormatProvider provider, out string unit)
		{
			if (value == null)
				throw new ArgumentNullException("value");
			value = value.Trim();
			int end = value.Length;
			while (end > 0 && (char.IsLetter(value[end - 1]) || value[end - 1] == '/' || value[end - 1] == '²'))
				end--;
			unit = value.Substring(end).Trim();
			return double.Parse(value.Substring(0, end).Trim(), NumberStyles.Float | NumberStyles.AllowThousands, provider ?? CultureInfo.CurrentCulture);
		}
	}
}
