/*
 * Checks map projections against worked examples and against their own inverses, and checks that a
 * projection survives an XML round trip. Each entry in Cases is a factory that builds a projection
 * and its test point through C. Names hands only the keys to the theory. The theory calls the
 * factory, projects the point, compares the result with the published easting and northing when
 * one is given, and inverts back to the start. ReadBack writes a projection with WriteXml and
 * rebuilds it with Common.Deserialize, and the two facts compare each copy with its original by
 * Equals and by projected values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using TorveLin;
using TorveLin.Projections;
using Xunit;

namespace TorveLin.Tests.Geodesy
{
	public class ProjectionTests
	{
		/// <summary>
		/// Converts degrees, minutes and seconds to decimal degrees with the sign taken from the
		/// degree part, so minutes and seconds add to its magnitude: Dms(-61, 20, 0) gives -(61 +
		/// 20/60) = -61.3333.
		/// </summary>
		static double Dms(double d, double m, double s) { return Math.Sign(d) * (Math.Abs(d) + m / 60 + s / 3600); }
		/// <summary>
		/// Wraps a plain number as a distance in metres, the unit in which the test builds every
		/// false easting and northing.
		/// </summary>
		static Distance M(double v) { return new Distance(v, DistanceUnit.Meters); }
		/// <summary>
		/// Builds an ellipsoid from its semi-major axis in metres and its inverse flattening; an
		/// inverse flattening of positive infinity gives zero flattening, a sphere.
		/// </summary>
		static Ellipsoid E(double a, double inverseFlattening) { return new Ellipsoid("test", M(a), inverseFlattening); }
		static Ellipsoid E(int epsg) { return Ellipsoid.FromEPSGNumber(epsg); }

		// Clarke's foot and Clarke's link (Trinidad example) and the US survey foot (Texas example) in metres.
		const double ClarkeFoot = 0.3047972654, ClarkeLink = 0.201166195164, UsFoot = 0.3048006096012192;

		// Each case: the projection, a position near its centre, and the published (E, N) of that position where
		// EPSG Guidance Note 7-2 gives a worked example (NaN where only the round trip is checked).
		static readonly Dictionary<string, Func<object[]>> Cases = new Dictionary<string, Func<object[]>>
		{
			{ "TransverseMercator", () => C(new TransverseMercator(new Latitude(49), new Longitude(-2), M(400000), M(-100000), 0.9996012717, E(6377563.396, 299.3249646)), 50.5, 0.5, 577274.99, 69740.50, 1) },
			{ "LambertConformalConic 2SP", () => C(new LambertConformalConic(new Latitude(Dms(27, 50, 0)), new Longitude(-99), new Latitude(Dms(28, 23, 0)), new Latitude(Dms(30, 17, 0)), M(2000000 * UsFoot), M(0), E(6378206.4, 294.9786982)), 28.5, -96, 2963503.91, 254759.80, UsFoot) },
			{ "LambertConformalConic 1SP", () => C(new LambertConformalConic(new Latitude(18), new Longitude(-77), M(250000), M(150000), 1.0, E(6378206.4, 294.9786982)), Dms(17, 55, 55.80), Dms(-76, 56, 37.26), 255966.58, 142493.51, 1) },
			{ "Cassini", () => C(new Cassini(new Latitude(Dms(10, 26, 30)), new Longitude(Dms(-61, 20, 0)), M(430000 * ClarkeLink), M(325000 * ClarkeLink), new Ellipsoid("Clarke 1858", M(20926348 * ClarkeFoot), M(20855233 * ClarkeFoot))), 10, -62, 66644.94, 82536.22, ClarkeLink) },
			{ "Stereographic oblique", () => C(new Stereographic(new Latitude(Dms(52, 9, 22.178)), new Longitude(Dms(5, 23, 15.5)), M(155000), M(463000), 0.9999079, E(6377397.155, 299.1528128)), 53, 6, 196105.283, 557057.739, 1) },
			{ "ObliqueStereographicAlternative", () => C(new ObliqueStereographicAlternative(new Latitude(Dms(52, 9, 22.178)), new Longitude(Dms(5, 23, 15.5)), M(155000), M(463000), 0.9999079, E(6377397.155, 299.1528128)), 53, 6, 196105.283, 557057.739, 1) },
			{ "Stereographic polar A", () => C(new Stereographic(new Latitude(90), new Longitude(0), M(2000000), M(2000000), 0.994, E(6378137, 298.257223563)), 73, 44, 3320416.75, 632668.43, 1) },
			{ "Stereographic polar B", () => C(new Stereographic(new Longitude(70), new Latitude(-71), M(6000000), M(6000000), E(6378137, 298.257223563)), -75, 120, 7255380.79, 7053389.56, 1) },
			{ "DoubleStereographic", () => C(new DoubleStereographic(new Latitude(47.25), new Longitude(-63), M(400000), M(800000), 0.999912, E(7019)), 46.5, -62.5, double.NaN, double.NaN, 1) },
			{ "ObliqueMercator", () => C(new ObliqueMercator(new Latitude(Dms(46, 57, 8.66)), new Longitude(Dms(7, 26, 22.5)), M(600000), M(200000), 1, 90, E(6377397.155, 299.1528128)), 46.5, 8.2, double.NaN, double.NaN, 1) },
			{ "ObliqueMercator skew", () => C(new ObliqueMercator(new Latitude(4), new Longitude(115), M(590476.87), M(442857.65), 0.99984, 53.1301023611111, E(7016)), 5.4, 115.8, double.NaN, double.NaN, 1) },
			{ "LambertAzimuthalEqualArea", () => C(new LambertAzimuthalEqualArea(new Latitude(52), new Longitude(10), M(4321000), M(3210000), E(6378137, 298.257222101)), 50, 5, 3962799.45, 2999718.85, 1) },
			{ "LambertAzimuthalEqualArea polar", () => C(new LambertAzimuthalEqualArea(new Latitude(-90), Longitude.Empty, M(0), M(0), E(6371228, double.PositiveInfinity)), -70, 40, double.NaN, double.NaN, 1) },
			{ "AlbersEqualArea", () => C(new AlbersEqualArea(new Latitude(-33), new Longitude(132), new Latitude(-18), new Latitude(-36), M(0), M(0), E(7019)), -25, 140, double.NaN, double.NaN, 1) },
			{ "EqualAreaConic", () => C(new EqualAreaConic(new Longitude(20), new Latitude(30), M(0), M(0), E(7019)), 40, 30, double.NaN, double.NaN, 1) },
			{ "CylindricalEqualArea", () => C(new CylindricalEqualArea(new Latitude(30), Longitude.Empty, M(0), M(0), Ellipsoid.Default), 60, -120, double.NaN, double.NaN, 1) },
			{ "Polyconic", () => C(new Polyconic(Latitude.Empty, new Longitude(-54), M(5000000), M(10000000), E(7019)), -20, -48, double.NaN, double.NaN, 1) },
			{ "LambertConformalConicAlternative", () => C(new LambertConformalConicAlternative(new Latitude(Dms(34, 39, 0)), new Longitude(Dms(37, 21, 0)), M(300000), M(300000), 0.9996256, E(6378249.2, 293.46602)), Dms(37, 31, 17.625), Dms(34, 8, 11.291), 15707.96, 623165.96, 1) },
			{ "Laborde", () => C(new Laborde(new Latitude(-18.9), new Longitude(46.4372291), M(400000), M(800000), 0.9995, 18.9, E(7022)), -16.2, 44.45, double.NaN, double.NaN, 1) },
			{ "TunisiaMiningGrid", () => C(new TunisiaMiningGrid(new Latitude(34.937757), new Longitude(7.051005), Distance.FromKilometers(270), Distance.FromKilometers(582), E(7011)), 32, 8.5, double.NaN, double.NaN, 1) },
			{ "Krovak", () => C(new Krovak(new Latitude(78.5), new Longitude(Dms(24, 50, 0)), M(0), M(0), 0.9999, 30.2881397222222, E(6377397.155, 299.1528128)), Dms(50, 12, 32.442), Dms(16, 50, 59.179), -568991.00, -1050538.63, 1) },
			{ "Bonne", () => C(new Bonne(new Latitude(39.6666666666667), new Longitude(-8.1319061111), M(0), M(0), E(7022)), 41, -7, double.NaN, double.NaN, 1) },
			{ "NewZealandMapGrid", () => C(NewZealandMapGrid.Default, -36.85, 174.76, double.NaN, double.NaN, 1) },
			{ "AzimuthalEquidistant", () => C(new AzimuthalEquidistant(new Latitude(Dms(9, 32, 48.15)), new Longitude(Dms(138, 10, 7.48)), M(40000), M(60000), E(6378206.4, 294.9786982)), Dms(9, 35, 47.493), Dms(138, 11, 34.908), 42665.90, 65509.82, 1) },
			{ "AzimuthalEquidistant Guam", () => C(new AzimuthalEquidistant(new Latitude(Dms(13, 28, 20.87887)), new Longitude(Dms(144, 44, 55.50254)), M(50000), M(50000), E(6378206.4, 294.9786982), true), Dms(13, 20, 20.53846), Dms(144, 38, 7.19265), 37712.48, 35242.00, 1) },
			{ "AzimuthalEquidistant polar", () => C(new AzimuthalEquidistant(new Latitude(90), Longitude.Empty, M(0), M(0), Ellipsoid.Default), 60, 100, double.NaN, double.NaN, 1) },
			{ "SpaceObliqueMercator", () => C(new SpaceObliqueMercator(5, 37, Ellipsoid.Default), 40, -100, double.NaN, double.NaN, 1) },
			{ "EquidistantConic", () => C(new EquidistantConic(new Latitude(40), new Longitude(-96), new Latitude(33), new Latitude(45), M(0), M(0), E(7019)), 30, -80, double.NaN, double.NaN, 1) },
			{ "Robinson", () => C(new Robinson(new Longitude(10), M(0), M(0)), -37.3, 151, double.NaN, double.NaN, 1) },
			{ "Gnomonic", () => C(new Gnomonic(new Latitude(40), new Longitude(-100), M(0), M(0)), 20, -70, double.NaN, double.NaN, 1) },
			{ "Orthographic", () => C(new Orthographic(new Latitude(40), new Longitude(-100), M(0), M(0)), 10, -60, double.NaN, double.NaN, 1) },
			{ "VanDerGrintenI", () => C(new VanDerGrintenI(Latitude.Empty, new Longitude(-20), M(0), M(0), 1, Ellipsoid.NormalSphere), 55, 60, double.NaN, double.NaN, 1) },
			{ "EckertIV", () => C(new EckertIV(Longitude.Empty, M(0), M(0)), -62, 150, double.NaN, double.NaN, 1) },
			{ "Gall", () => C(new Gall(Longitude.Empty, M(0), M(0)), 70, -30, double.NaN, double.NaN, 1) },
		};

		/// <summary>
		/// Packs a case in the order the theory unpacks it: projection, latitude, longitude,
		/// published easting, published northing, and the length of the published unit in metres.
		/// In the Lambert 2SP case the false easting of 2000000 US survey feet becomes 609601.22 m
		/// through M, and the computed results are divided by UsFoot again before comparing.
		/// </summary>
		static object[] C(Projection p, double lat, double lon, double e, double n, double unit) { return new object[] { p, lat, lon, e, n, unit }; }

		/// <summary>
		/// Gives the theory only the case names, so each row is a plain string and the projection
		/// itself is built inside the test run by its factory.
		/// </summary>
		public static IEnumerable<object[]> Names()
		{
			foreach (string name in Cases.Keys)
				yield return new object[] { name };
		}

		[Theory]
		[MemberData(nameof(Names))]
		public void ForwardGivesThePublishedValueAndTheInverseReturnsTheStartPoint(string name)
		{
			// Invoking the factory builds a new projection and test point for this run.
			object[] c = Cases[name]();
			Projection projection = (Projection)c[0];
			// Unpacks by position in the order C wrote them, so the two must change together.
			double lat = (double)c[1], lon = (double)c[2], e = (double)c[3], n = (double)c[4], unit = (double)c[5];

			ProjectedCoordinate pc = projection.ToProjectedCoordinate(new Latitude(lat), new Longitude(lon));
			// NaN marks a case with no published values, where only the round trip below is
			// checked.
			if (!double.IsNaN(e)) {
				// Dividing by unit turns the computed metres back into the published unit, and
				// each coordinate must then lie within 0.02 of that unit; the failure message
				// shows the computed pair in the same unit.
				Assert.True(Math.Abs(e - pc.EastingValue / unit) < 0.02 && Math.Abs(n - pc.NorthingValue / unit) < 0.02, pc.EastingValue / unit + " " + pc.NorthingValue / unit);
			}
			Position back = projection.ToPosition(pc);
			// Seven decimal places of a degree is about 1 cm of latitude on the ground, so the
			// inverse has to undo the forward projection almost exactly.
			Assert.Equal(lat, back.Latitude.DecimalDegrees, 7);
			Assert.Equal(lon, back.Longitude.DecimalDegrees, 7);
		}

		/// <summary>
		/// Serializes a projection to an XML string and reads it back, the way a stored projection
		/// would be loaded.
		/// </summary>
		static Projection ReadBack(Projection projection)
		{
			StringWriter text = new StringWriter();
			// Disposing the writer at the end of this using flushes its output into text, which
			// must happen before text.ToString() is read below.
			using (XmlWriter writer = XmlWriter.Create(text))
				projection.WriteXml(writer);
			using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString()))) {
				// Moves the reader past the XML declaration onto the root element, where
				// Deserialize starts reading.
				reader.MoveToContent();
				return Common.Deserialize(reader);
			}
		}

		/// <summary>
		/// The copy must be of the same type, Equal to the original, and project the test point to
		/// the same easting to six decimals.
		/// </summary>
		[Fact]
		public void ProjectionWrittenAsXmlIsReadBackByDeserialize()
		{
			// The Guam set-up from the theory, with its final true argument, but with the
			// ellipsoid looked up by EPSG number rather than given by its parameters.
			AzimuthalEquidistant guam = new AzimuthalEquidistant(new Latitude(Dms(13, 28, 20.87887)), new Longitude(Dms(144, 44, 55.50254)), M(50000), M(50000), Ellipsoid.FromEPSGNumber(7008), true);
			Projection copy = ReadBack(guam);

			Assert.IsType<AzimuthalEquidistant>(copy);
			Assert.True(guam.Equals(copy));
			Position p = new Position(new Latitude(Dms(13, 20, 20.53846)), new Longitude(Dms(144, 38, 7.19265)));
			// Projecting the Guam example position with both means a parameter lost in the XML
			// would change the easting.
			Assert.Equal(guam.ToProjectedCoordinate(p).EastingValue, copy.ToProjectedCoordinate(p).EastingValue, 6);
		}

		[Fact]
		public void NamedUtmAndAParallelOfEquidistantCylindricalReadBackFromXml()
		{
			Position p = new Position(new Latitude(48.8583), new Longitude(2.2945));
			// Covers a named UTM zone from Common.UTM and an equidistant cylindrical projection
			// built from a single latitude, both with the same test position.
			foreach (Projection projection in new Projection[] { Common.UTM(ZoneLetter.U, 31), new EquidistantCylindrical(new Latitude(37.5)) }) {
				Projection copy = ReadBack(projection);
				// The name must survive the round trip as well as the parameters that Equals
				// compares.
				Assert.Equal(projection.Name, copy.Name);
				Assert.True(projection.Equals(copy));
				// Easting and northing from the original and the copy must agree to six decimals.
				ProjectedCoordinate expected = projection.ToProjectedCoordinate(p), actual = copy.ToProjectedCoordinate(p);
				Assert.Equal(expected.EastingValue, actual.EastingValue, 6);
				Assert.Equal(expected.NorthingValue, actual.NorthingValue, 6);
			}
		}
	}
}
