/*
 * Checks the geodesy types against published EPSG values. It covers projected systems looked up by
 * EPSG number, UTM and MGRS conversions and their text forms, and three- and seven-parameter datum
 * shifts. It also covers a coordinate operation chaining grid, shift and grid, the EPSG tables,
 * and XML round trips. At builds positions in decimal degrees, Near compares numbers within a
 * tolerance and reports both on failure, and round trips use Position.Equals to seven decimals.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using TorveLin.Geodesy;
using TorveLin.Projections;
using Xunit;

namespace TorveLin.Tests.Geodesy
{
	public class GeodesyTests
	{
		static Position At(double latitude, double longitude)
		{
			return new Position(new Latitude(latitude), new Longitude(longitude));
		}

		/// <summary>
		/// The absolute difference is compared, so a tolerance of 0.01 on metre grid values is one
		/// centimetre.
		/// </summary>
		static void Near(double expected, double actual, double tolerance)
		{
			Assert.True(Math.Abs(expected - actual) <= tolerance, string.Format("expected {0}, got {1}", expected, actual));
		}

		// The first position is the British National Grid example of EPSG Guidance Note 7-2; the
		// expected values come from the EPSG Transverse Mercator formulas.
		[Theory]
		[InlineData(27700, 50.5, 0.5, 577274.984, 69740.492)]
		[InlineData(31467, 50.5, 10.0, 3570940.105, 5596367.870)]
		[InlineData(32631, 48.8583, 2.2945, 448251.898, 5411943.794)]
		// At the natural origin a grid gives its false easting and northing (in metres).
		[InlineData(19898, 0.0, 150.0, 0.0, 0.0)]
		[InlineData(30165, 36.0, 134.333333333333, 0.0, 0.0)]
		[InlineData(15394, 43.8333333333333, -100.0, 600000.0, 0.0)]
		[InlineData(24378, 32.5, 68.0, 2743195.5, 914398.5)]
		[InlineData(27492, 39.6666666666667, -8.13190611111111, 180.598, -86.99)]
		[InlineData(21292, 13.1763888888889, -59.5597222222222, 30000.0, 75000.0)]
		[InlineData(30200, 10.4416666666667, -61.3333333333333, 86501.464, 65379.013)]
		[InlineData(19982, -21.1166666666667, 55.5333333333333, 160000.0, 50000.0)]
		// Lambert New Caledonia, standard parallels 20°40'S and 22°20'S.
		[InlineData(19981, -20.0, 164.0, 190662.398, 464733.016)]
		public void ProjectedSystemsFoundByEpsgNumberGiveThePublishedGridValues(int epsg, double latitude, double longitude, double easting, double northing)
		{
			// The system found must report the same EPSG number it was looked up by.
			ProjectedCoordinateSystem system = ProjectedCoordinateSystem.FromEPSGNumber(epsg);
			Assert.Equal(epsg, system.EPSGNumber);
			ProjectedCoordinate grid = system.Projection.ToProjectedCoordinate(At(latitude, longitude));
			Near(easting, grid.EastingValue, 0.01);
			Near(northing, grid.NorthingValue, 0.01);
		}

		[Fact]
		public void PositionConvertsToUtmAndMgrsAndBack()
		{
			Position eiffelTower = At(48.8583, 2.2945);
			UniversalTransverseMercatorCoordinate utm = UniversalTransverseMercatorCoordinate.FromPosition(eiffelTower);
			Assert.Equal("31U", utm.ZoneNumber + utm.ZoneLetter.ToString());
			Near(448251.898, utm.NumericCoordinate.EastingValue, 0.01);
			Near(5411943.794, utm.NumericCoordinate.NorthingValue, 0.01);
			Assert.True(eiffelTower.Equals(utm.ToPosition(), 7));
			// The same coordinate given in kilometres must convert to the same position, so the
			// distance unit is honoured.
			UniversalTransverseMercatorCoordinate inKilometres = new UniversalTransverseMercatorCoordinate(31, ZoneLetter.U,
				Distance.FromKilometers(448.251898), Distance.FromKilometers(5411.943794));
			Assert.True(eiffelTower.Equals(inKilometres.ToPosition(), 7));

			MilitaryGridReferenceSystemCoordinate mgrs = MilitaryGridReferenceSystemCoordinate.FromPosition(eiffelTower);
			// The easting 448251.898 and northing 5411943.794 are truncated to 48251 and 11943
			// within their 100 km square.
			Assert.Equal("31U DQ 48251 11943", mgrs.ToString());
			Assert.True(eiffelTower.Equals(mgrs.ToPosition(), 7));
		}

		[Fact]
		public void MgrsTextParsesToTheStandardGridValues()
		{
			// Lower case and missing spaces are accepted, and the ten digits split evenly into
			// easting 48251 and northing 11932.
			MilitaryGridReferenceSystemCoordinate mgrs = MilitaryGridReferenceSystemCoordinate.Parse("31udq 4825111932");
			Assert.Equal(31, mgrs.ZoneNumber);
			Assert.Equal(ZoneLetter.U, mgrs.ZoneLetter);
			Assert.Equal(ColumnLetter.D, mgrs.GridColumn);
			Assert.Equal(RowLetter.Q, mgrs.GridRow);
			Assert.Equal(48251, mgrs.Easting);
			Assert.Equal(11932, mgrs.Northing);
			// Going back through a position to UTM adds the square's 100 km offsets again, giving
			// 448251 and 5411932 within a millimetre.
			ProjectedCoordinate grid = UniversalTransverseMercatorCoordinate.FromPosition(mgrs.ToPosition()).NumericCoordinate;
			Near(448251, grid.EastingValue, 0.001);
			Near(5411932, grid.NorthingValue, 0.001);
			Assert.Equal("31U DQ 48251 11932", mgrs.ToString());
			// Ten-metre resolution drops the last digit of each value: 48251 becomes 4825 and
			// 11932 becomes 1193.
			Assert.Equal("31U DQ 4825 1193", mgrs.ToResolution(MetricGridResolution.TenMeters).ToString());
		}

		[Theory]
		[InlineData("32V KN 97230 00510")]
		[InlineData("36N VF 53265 55266")]
		public void MgrsTextReadsBackAsTheSameText(string text)
		{
			// Parse followed by ToString must reproduce the text exactly, including the leading
			// zeros in 00510.
			Assert.Equal(text, MilitaryGridReferenceSystemCoordinate.Parse(text).ToString());
		}

		[Fact]
		public void DatumShiftsWithThreeAndSevenParametersMatchTheEpsgMethods()
		{
			// ED50 to WGS 84 (1): geocentric translation.
			CoordinateSystemTransformation ed50 = CoordinateSystemTransformation.FromEPSGNumber(1133);
			Assert.Equal(DatumShiftType.Shift3, ed50.ShiftType);
			Position shifted = ed50.ToWGS84(At(50, 10));
			Near(49.999198592, shifted.Latitude.DecimalDegrees, 1e-7);
			Near(9.998864620, shifted.Longitude.DecimalDegrees, 1e-7);
			// The same shift given as its three translations alone.
			CoordinateSystemTransformation three = new CoordinateSystemTransformation("ED50 three", GeographicCoordinateSystem.FromEPSGNumber(4230), new double[] { -87, -98, -121 });
			shifted = three.ToWGS84(At(50, 10));
			Near(49.999198592, shifted.Latitude.DecimalDegrees, 1e-7);
			// FromWGS84 must undo the shift to seven decimals.
			Assert.True(At(50, 10).Equals(three.FromWGS84(shifted), 7));

			// DHDN to WGS 84 (2): position vector seven-parameter transformation, and back.
			CoordinateSystemTransformation dhdn = CoordinateSystemTransformation.FromEPSGNumber(1777);
			Assert.Equal(DatumShiftType.Shift7, dhdn.ShiftType);
			shifted = dhdn.ToWGS84(At(50, 10));
			Near(49.998857264, shifted.Latitude.DecimalDegrees, 1e-7);
			Near(9.998813925, shifted.Longitude.DecimalDegrees, 1e-7);
			Assert.True(At(50, 10).Equals(dhdn.FromWGS84(shifted), 7));

			// ED50 to WGS 84 (18): position vector with rotations X and Y zero.
			CoordinateSystemTransformation ukooa = CoordinateSystemTransformation.FromEPSGNumber(1311);
			Assert.Equal(DatumShiftType.Shift7, ukooa.ShiftType);
			shifted = ukooa.ToWGS84(At(56, 2));
			Near(55.999310100, shifted.Latitude.DecimalDegrees, 1e-7);
			Near(1.998504299, shifted.Longitude.DecimalDegrees, 1e-7);
		}

		[Fact]
		public void CoordinateOperationChainsGridShiftAndGrid()
		{
			// British National Grid on OSGB 1936, through OSGB 1936 to WGS 84 (6), to WGS 84 / UTM zone 30N.
			CoordinateOperation operation = new CoordinateOperation(
				ProjectedCoordinateSystem.FromEPSGNumber(27700), CoordinateSystemTransformation.FromEPSGNumber(1314),
				ProjectedCoordinateSystem.FromEPSGNumber(32630), CoordinateSystemTransformation.NullTransform);
			// LeftToRight takes the National Grid point through transformation 1314 to WGS 84 and
			// on to UTM zone 30N; the UTM side is paired with NullTransform.
			ProjectedCoordinate utm = operation.LeftToRight(new ProjectedCoordinate(577274.99, 69740.50));
			Near(748075.026, utm.EastingValue, 0.01);
			Near(5600143.425, utm.NorthingValue, 0.01);
			// RightToLeft runs the chain backwards and must return the input within a centimetre.
			ProjectedCoordinate back = operation.RightToLeft(utm);
			Near(577274.99, back.EastingValue, 0.01);
			Near(69740.50, back.NorthingValue, 0.01);
		}

		[Fact]
		public void EveryTableEntryBuildsAndNamesAKnownGeographicSystem()
		{
			int count = 0;
			// Scans the library's assembly for types marked with IsEpsgTypeAttribute; each public
			// static field of those types counts as one table entry.
			foreach (Type type in typeof(ProjectedCoordinateSystem).Assembly.GetTypes())
			{
				if (type.GetCustomAttributes(typeof(IsEpsgTypeAttribute), false).Length == 0) continue;
				foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					// GetValue(null) reads a static field. Every entry must be non-null, and each
					// transformation must reach an ellipsoid through its geographic system's
					// datum.
					object value = field.GetValue(null);
					Assert.NotNull(value);
					CoordinateSystemTransformation transformation = value as CoordinateSystemTransformation;
					if (transformation != null) Assert.NotNull(transformation.GeographicCoordinateSystem.Datum.Ellipsoid);
					count++;
				}
			}
			// The count is passed as the failure message, so a shortfall shows how many entries
			// were found.
			Assert.True(count > 2900, count.ToString());
		}

		[Fact]
		public void GeographicSystemsCarryTheEpsgNameAndDatum()
		{
			GeographicCoordinateSystem osgb = GeographicCoordinateSystem.FromEPSGNumber(4277);
			Assert.Equal("OSGB36", osgb.Name);
			Assert.Equal(6277, osgb.Datum.EPSGNumber);
			Assert.Equal(7001, osgb.Datum.Ellipsoid.EPSGNumber);
			// A datum the core table lacks keeps its own EPSG number.
			Assert.Equal(6140, GeographicCoordinateSystem.FromEPSGNumber(4617).Datum.EPSGNumber);
			// OSGB36 is not WGS 84, so Equals must be false.
			Assert.False(osgb.Equals(GeographicCoordinateSystem.WGS84));
		}

		/// <summary>
		/// By the plain 6-degree rule, 5.32 east would be zone floor(185.32 / 6) + 1 = 31, but in
		/// band V the UTM grid widens zone 32, so 32 is expected. The corner at -85, -180 must map
		/// to zone 1, band C.
		/// </summary>
		[Theory]
		[InlineData(48.86, 2.29, 31, ZoneLetter.U)]
		[InlineData(-33.92, 18.42, 34, ZoneLetter.H)]
		[InlineData(60.39, 5.32, 32, ZoneLetter.V)]
		[InlineData(78.22, 15.65, 33, ZoneLetter.X)]
		[InlineData(-85, -180, 1, ZoneLetter.C)]
		public void ZoneAndBandFollowTheUtmGrid(double latitude, double longitude, int zone, ZoneLetter letter)
		{
			ZoneLetter zoneLetter;
			int zoneNumber;
			Common.GetUTMCoordinate(At(latitude, longitude), out zoneLetter, out zoneNumber);
			Assert.Equal(zone, zoneNumber);
			Assert.Equal(letter, zoneLetter);
		}

		[Fact]
		public void EvenZonesStartTheirRowLettersFiveLaterBothWays()
		{
			Position munich = At(48.1374, 11.5755);
			// Munich lies in zone 32, an even zone. The round trip through the MGRS text must give
			// northing 5334780 back within a millimetre.
			MilitaryGridReferenceSystemCoordinate mgrs = MilitaryGridReferenceSystemCoordinate.FromPosition(munich);
			Assert.Equal("32U PU 91603 34780", mgrs.ToString());
			ProjectedCoordinate grid = UniversalTransverseMercatorCoordinate.FromPosition(
				MilitaryGridReferenceSystemCoordinate.Parse(mgrs.ToString()).ToPosition()).NumericCoordinate;
			Near(5334780, grid.NorthingValue, 0.001);
		}

		[Fact]
		public void SouthernZonesUseTheFalseNorthingAndConvertBack()
		{
			Position capeTown = At(-33.92, 18.42);
			UniversalTransverseMercatorCoordinate utm = UniversalTransverseMercatorCoordinate.FromPosition(capeTown);
			// Southern UTM northings include the 10,000,000 m false northing, so 33.92 south lands
			// between 6 and 10 million.
			Assert.InRange(utm.NumericCoordinate.NorthingValue, 6000000, 10000000);
			Assert.False(utm.IsInvalid);
			Assert.True(capeTown.Equals(utm.ToPosition(), 7));
		}

		/// <summary>
		/// Each text breaks a different rule: a zone only, the band letter I (which MGRS skips), an
		/// odd digit count, zone 61 (past 60), and a non-digit in the zone.
		/// </summary>
		[Theory]
		[InlineData("31U")]
		[InlineData("31IDQ4825111932")]
		[InlineData("31UDQ482511193")]
		[InlineData("61UDQ4825111932")]
		[InlineData("3xUDQ4825111932")]
		public void MalformedMgrsTextIsRefused(string text)
		{
			Assert.Throws<FormatException>(() => MilitaryGridReferenceSystemCoordinate.Parse(text));
		}

		[Fact]
		public void UnknownEpsgNumbersFindNothing()
		{
			// Lookups of an unknown number return null rather than throw.
			Assert.Null(ProjectedCoordinateSystem.FromEPSGNumber(99999));
			Assert.Null(CoordinateSystemTransformation.FromEPSGNumber(99999));
			Assert.Null(GeographicCoordinateSystem.FromEPSGNumber(99999));
		}

		[Fact]
		public void ZeroShiftIsRefusedForADatumOtherThanWgs84()
		{
			// Seven zero parameters are refused on system 4230 but accepted on system 4258, where
			// the shift type is Default.
			Assert.Throws<ArgumentException>(() => new CoordinateSystemTransformation("ED50 unshifted", GeographicCoordinateSystem.FromEPSGNumber(4230), new double[7]));
			Assert.Equal(DatumShiftType.Default, new CoordinateSystemTransformation("ETRS89", GeographicCoordinateSystem.FromEPSGNumber(4258), new double[7]).ShiftType);
		}

		[Fact]
		public void TransformationAndProjectionReadBackWhatTheyWrite()
		{
			StringBuilder text = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(text))
			{
				// The transformation writes its content inside an element the test supplies.
				// ReadXml then reads that element into a transformation first built with an empty
				// parameter array.
				writer.WriteStartElement("transformation");
				CoordinateSystemTransformation.FromEPSGNumber(1314).WriteXml(writer);
				writer.WriteEndElement();
			}
			CoordinateSystemTransformation read = new CoordinateSystemTransformation("empty", GeographicCoordinateSystem.WGS84, new double[0]);
			read.ReadXml(XmlReader.Create(new StringReader(text.ToString())));
			Assert.Equal(1314, read.EPSGNumber);
			Assert.Equal(DatumShiftType.Shift7, read.ShiftType);
			// After reading, the EPSG number and shift type must have come through, and both
			// TransformEquals and Equals must hold against a freshly looked-up 1314.
			Assert.True(read.TransformEquals(CoordinateSystemTransformation.FromEPSGNumber(1314)));
			Assert.True(read.Equals(CoordinateSystemTransformation.FromEPSGNumber(1314)));

			Projection grid = ProjectedCoordinateSystem.FromEPSGNumber(27700).Projection;
			text.Length = 0;
			// The projection writes its own element, so the reader moves to that content before
			// Common.Deserialize builds a TransverseMercator from it.
			using (XmlWriter writer = XmlWriter.Create(text)) grid.WriteXml(writer);
			XmlReader reader = XmlReader.Create(new StringReader(text.ToString()));
			reader.MoveToContent();
			Projection copy = Common.Deserialize(reader);
			Assert.IsType<TransverseMercator>(copy);
			// The copy must still project the first theory case to the published grid values.
			ProjectedCoordinate xy = copy.ToProjectedCoordinate(At(50.5, 0.5));
			Near(577274.984, xy.EastingValue, 0.01);
			Near(69740.492, xy.NorthingValue, 0.01);
		}
	}
}
