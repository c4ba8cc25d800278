using System;
using System.Globalization;
using System.Text;

namespace TorveLin.Gps.Nmea
{
	/// <summary>
	/// Reads and writes the field formats of NMEA-0183 sentences: UTC time hhmmss.sss, date ddmmyy,
	/// coordinates as degrees and minutes (ddmm.mmmm / dddmm.mmmm) followed by a hemisphere letter.
	/// </summary>
	internal static class NmeaFields
	{
		/// <summary>Reads a decimal number written with a period.</summary>
		public static double ParseDouble(string word)
		{
			return double.Parse(word, NumberStyles.Float, NmeaSentence.NmeaCultureInfo);
		}

		/// <summary>Reads a whole number.</summary>
		public static int ParseInt(string word)
		{
			return int.Parse(word, NumberStyles.Integer, NmeaSentence.NmeaCultureInfo);
		}

		/// <summary>Reads a date written ddmmyy; years 80 to 99 are 1980 to 1999, the others 2000 to 2079.</summary>
		public static DateTime ParseDate(string word)
		{
			int year = ParseInt(word.Substring(4, 2));
			return new DateTime(year < 80 ? 2000 + year : 1900 + year, ParseInt(word.Substring(2, 2)), ParseInt(word.Substring(0, 2)), 0, 0, 0, DateTimeKind.Utc);
		}

		/// <summary>Reads a UTC time written hhmmss[.sss] on the given date.</summary>
		public static DateTime ParseTime(string word, DateTime date)
		{
			double seconds = ParseDouble(word.Substring(4));
			return new DateTime(date.Year, date.Month, date.Day, ParseInt(word.Substring(0, 2)), ParseInt(word.Substring(2, 2)), 0, DateTimeKind.Utc)
				.AddMilliseconds(Math.Round(seconds * 1000.0));
		}

		/// <summary>Reads a UTC time of today's date (sentences without a date field).</summary>
		public static DateTime ParseTime(string word)
		{
			return ParseTime(word, DateTime.UtcNow.Date);
		}

		/// <summary>
		/// Reads degrees and minutes (ddmm.mmmm, any number of degree digits) and applies the hemisphere:
		/// <paramref name="negative"/> gives a negative value, <paramref name="positive"/> a positive one.
		/// </summary>
		/// <exception cref="FormatException">The hemisphere is neither letter.</exception>
		public static double ParseDegrees(string value, string hemisphere, string positive, string negative)
		{
			double number = ParseDouble(value);
			double degrees = Math.Floor(number / 100.0);
			double result = degrees + (number - degrees * 100.0) / 60.0;
			if (hemisphere == negative)
				return -result;
			if (hemisphere == positive)
				return result;
			throw new FormatException("\"" + hemisphere + "\" is not a hemisphere letter; " + positive + " or " + negative + " was expected.");
		}

		/// <summary>Reads a latitude and its N/S letter.</summary>
		public static Latitude ParseLatitude(string value, string hemisphere)
		{
			return new Latitude(ParseDegrees(value, hemisphere, "N", "S"));
		}

		/// <summary>Reads a longitude and its E/W letter.</summary>
		public static Longitude ParseLongitude(string value, string hemisphere)
		{
			return new Longitude(ParseDegrees(value, hemisphere, "E", "W"));
		}

		/// <summary>Writes a position as "ddmm.mmmm,N,dddmm.mmmm,E".</summary>
		public static string FormatPosition(Position position)
		{
			CultureInfo culture = NmeaSentence.NmeaCultureInfo;
			return position.Latitude.ToString("hhmm.mmmm", culture) + "," + position.Latitude.ToString("i", culture) + ","
				+ position.Longitude.ToString("hhhmm.mmmm", culture) + "," + position.Longitude.ToString("i", culture);
		}

		/// <summary>Writes a UTC time as hhmmss.sss.</summary>
		public static string FormatTime(DateTime utcDateTime)
		{
			return utcDateTime.ToString("HHmmss.fff", CultureInfo.InvariantCulture);
		}
	}
}
