/*
 * Checks the unit and angle value types: conversion between units, arithmetic and comparison
 * across units, latitude, longitude and angle text in the fixed formats the NMEA code writes,
 * parsing and its rejections, normalisation into one turn, and an XML round trip. Each test builds
 * its values directly and shares no state with the others.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;
using TorveLin;
using Xunit;

namespace TorveLin.Tests.Core
{
	public class UnitsTests
	{
		/// <summary>
		/// Formatting and parsing use the invariant culture, so decimal points and results don't
		/// depend on the machine that runs the tests.
		/// </summary>
		private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

		[Fact]
		public void Job_ConvertUnitsAndWriteAndReadCoordinatesAsTheNmeaCodeDoes()
		{
			Distance leg = new Distance(5, DistanceUnit.Kilometers);
			Assert.Equal(5000, leg.ToMeters().Value, 9);
			// 5 km divided by 1.609344 km per statute mile is 3.10686 miles, checked to five
			// places.
			Assert.Equal(3.10686, leg.ToUnitType(DistanceUnit.StatuteMiles).Value, 5);
			Assert.Equal("5000.0 m", leg.ToMeters().ToString("v.v uuu", Invariant));

			Speed speed = new Speed(36, SpeedUnit.KilometersPerHour);
			// 36 km/h divided by 3.6 is 10 m/s, and 10 m/s over a 60 second span gives the 600 m
			// checked next.
			Assert.Equal(10, speed.ToMetersPerSecond().Value, 9);
			Assert.Equal(600, speed.ToDistance(TimeSpan.FromMinutes(1)).ToMeters().Value, 9);
			Assert.Equal("10.00", speed.ToMetersPerSecond().ToString("vv.vv", Invariant));

			// 33°52'12" S is 33 + 52/60 + 12/3600 = 33.87 degrees, stored negative for the south;
			// its minutes, 0.87 × 60 = 52.2, give 3352.2000.
			Latitude latitude = new Latitude("33°52'12\" S", Invariant);
			Longitude longitude = new Longitude("151.2093", Invariant);
			Assert.Equal(-33.87, latitude.DecimalDegrees, 9);
			Assert.Equal("3352.2000", latitude.ToString("hhmm.mmmm", Invariant));
			Assert.Equal("S", latitude.ToString("i", Invariant));
			// 0.2093 degrees × 60 = 12.558 minutes, so 151.2093 writes as 15112.558 with a
			// three-digit degree field.
			Assert.Equal("15112.558", longitude.ToString("hhhmm.mmm", Invariant));
			Assert.Equal("E", longitude.ToString("i"));
			Assert.Equal(45.5, Azimuth.Parse("045.5", Invariant).DecimalDegrees);
			// A western longitude is stored negative, but this format writes only its magnitude,
			// 12.3, while the Angle case further down keeps its minus sign.
			Assert.Equal("12.3", new Longitude(12.34, LongitudeHemisphere.West).ToString("d.d", Invariant));
			// The minus on the degrees also applies to the 15 minutes: -(12 + 15/60) = -12.25.
			Assert.Equal(-12.25, ((Angle)TypeDescriptor.GetConverter(typeof(Angle)).ConvertFromInvariantString("-12°15'")).DecimalDegrees, 9);
		}

		[Theory]
		[InlineData(1, DistanceUnit.Kilometers, DistanceUnit.Meters, 1000)]
		[InlineData(1, DistanceUnit.StatuteMiles, DistanceUnit.Feet, 5280)]
		[InlineData(12, DistanceUnit.Inches, DistanceUnit.Feet, 1)]
		[InlineData(1, DistanceUnit.Feet, DistanceUnit.Meters, 0.3048)]
		public void Distance_ConvertsBetweenUnits(double value, DistanceUnit from, DistanceUnit to, double expected)
		{
			Assert.Equal(expected, new Distance(value, from).ToUnitType(to).Value, 9);
		}

		[Fact]
		public void Distance_ArithmeticKeepsTheLeftUnitAndComparesInMeters()
		{
			// The sum takes the left operand's unit, so 500 m becomes 0.5 km and 1 km + 500 m is
			// 1.5 km.
			Distance sum = new Distance(1, DistanceUnit.Kilometers) + new Distance(500, DistanceUnit.Meters);
			Assert.Equal(DistanceUnit.Kilometers, sum.Units);
			Assert.Equal(1.5, sum.Value, 9);
			Assert.True(new Distance(1, DistanceUnit.Kilometers) == new Distance(1000, DistanceUnit.Meters));
			Assert.True(new Distance(1, DistanceUnit.StatuteMiles) > new Distance(1, DistanceUnit.Kilometers));
			Assert.Equal(DistanceUnit.Meters, default(Distance).Units);
			Assert.True(default(Distance).Equals(Distance.Empty));
		}

		[Fact]
		public void Distance_ToLocalUnitTypeKeepsTheLengthInARegionalUnit()
		{
			Distance local = new Distance(2500, DistanceUnit.Meters).ToLocalUnitType();
			// The chosen unit depends on the machine's current region, so the expected unit is
			// read from it too; only the 2500 m length has to survive.
			Assert.Equal(RegionInfo.CurrentRegion.IsMetric ? DistanceUnit.Kilometers : DistanceUnit.StatuteMiles, local.Units);
			Assert.Equal(2500, local.ToMeters().Value, 6);
		}

		[Fact]
		public void Speed_AddConvertsTheRightOperand()
		{
			// The right operand is converted to the left unit before adding: 1 m/s × 3.6 = 3.6
			// km/h, and 10 + 3.6 = 13.6 km/h.
			Speed sum = new Speed(10, SpeedUnit.KilometersPerHour).Add(new Speed(1, SpeedUnit.MetersPerSecond));
			Assert.Equal(SpeedUnit.KilometersPerHour, sum.Units);
			Assert.Equal(13.6, sum.Value, 9);
			Assert.True(new Speed(3.6, SpeedUnit.KilometersPerHour).Equals(new Speed(1, SpeedUnit.MetersPerSecond)));
		}

		[Fact]
		public void Latitude_EmptyIsZeroAndInvalidIsNaNEqualToItself()
		{
			Assert.Equal(0, Latitude.Empty.DecimalDegrees);
			Assert.True(new Latitude(0).IsEmpty);
			// NaN never equals itself in ordinary comparison, yet this Equals treats a NaN
			// latitude as equal to Invalid.
			Assert.True(new Latitude(double.NaN).Equals(Latitude.Invalid));
			Assert.True(Longitude.Invalid.IsInvalid);
			Assert.Equal(90, Latitude.FromRadians(Math.PI / 2).DecimalDegrees, 12);
		}

		[Theory]
		[InlineData(-10, 350)]
		[InlineData(370, 10)]
		[InlineData(360, 0)]
		[InlineData(-720.5, 359.5)]
		public void Angle_NormalizeMapsIntoZeroTo360(double degrees, double expected)
		{
			// Each case lands in [0, 360) by whole turns: -10 + 360 = 350, 370 - 360 = 10, 360
			// maps to 0, and -720.5 + 3 × 360 = 359.5.
			Assert.Equal(expected, new Angle(degrees).Normalize().DecimalDegrees, 9);
			Assert.Equal(expected, new Azimuth(degrees).Normalize().DecimalDegrees, 9);
		}

		[Theory]
		[InlineData(52.999999999, "hhmm.mmm", "5300.000")]
		[InlineData(-52.5, "hhmm.mmm", "5230.000")]
		[InlineData(8.5125, "hh°mm'ss\"i", "08°30'45\"N")]
		public void Latitude_FormatWritesTheMagnitudeAndCarriesRoundedMinutes(double degrees, string format, string expected)
		{
			// 52.999999999° has 59.99999994 minutes, which round to 60.000 at three places and
			// carry into the degrees as 5300.000; -52.5 writes only its magnitude; 8.5125° is
			// 30.75 minutes, so 30' and 0.75 × 60 = 45".
			Assert.Equal(expected, new Latitude(degrees).ToString(format, Invariant));
		}

		[Fact]
		public void Angle_FormatKeepsTheSignAndSexagesimalIsUnpacked()
		{
			Assert.Equal("-12.5", new Angle(-12.5).ToString("d.d", Invariant));
			// 10.3015 is read as 10°30'15", which is 10 + 30/60 + 15/3600 = 10.5041666667 degrees.
			Assert.Equal(10.5041666667, Angle.FromSexagesimal(10.3015).DecimalDegrees, 9);
			// The minutes take the sign of the degrees, so -33 and 30 give -33.5, not -32.5.
			Assert.Equal(-33.5, new Latitude(-33, 30).DecimalDegrees);
			Assert.Equal(-1.5, new Longitude(1.5, LongitudeHemisphere.West).DecimalDegrees);
		}

		[Theory]
		[InlineData("")]
		[InlineData("north")]
		[InlineData("52.5 E")]
		[InlineData("1 2 3 4")]
		[InlineData("52 -30")]
		public void Latitude_ParseRejectsText(string text)
		{
			// Every case must fail: empty text, a word, a longitude hemisphere letter on a
			// latitude, four number parts, and negative minutes.
			Assert.Throws<FormatException>(() => new Latitude(text, Invariant));
		}

		[Fact]
		public void Parse_RejectsNullAndUnknownUnits()
		{
			Assert.Throws<ArgumentNullException>(() => new Longitude(null, Invariant));
			Assert.Throws<FormatException>(() => Distance.Parse("12 furlongs", Invariant));
			Assert.Equal(DistanceUnit.Feet, Distance.Parse("12 ft", Invariant).Units);
		}

		[Fact]
		public void Xml_RoundTripsAsTheProjectionWritesAndReadsIt()
		{
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text))
			{
				writer.WriteStartElement("Projection");
				writer.WriteStartElement("CenterLatitude");
				new Latitude(-41.25).WriteXml(writer);
				writer.WriteEndElement();
				writer.WriteStartElement("FalseEasting");
				new Distance(500, DistanceUnit.Feet).WriteXml(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString())))
			{
				// The latitude is read with the reader on its wrapping element and leaves it on
				// the next element, while the distance below is read only after one more Read
				// steps past the FalseEasting start tag.
				reader.ReadToFollowing("CenterLatitude");
				Assert.Equal(-41.25, new Latitude(reader).DecimalDegrees);
				Assert.Equal("FalseEasting", reader.LocalName);
				reader.Read();
				Distance easting = new Distance(reader);
				Assert.Equal(DistanceUnit.Feet, easting.Units);
				Assert.Equal(500, easting.Value);
			}
		}
	}
}
