/*
 * Unit tests for the geometry core: distances and bearings between two fixed city positions,
 * ellipsoid and datum lookup by EPSG number, round trips from geodetic to geocentric coordinates
 * and through GML and projection XML, interpolation, polar coordinates and event dispatch. Only
 * the Paris and London positions are shared between tests, and they are static and read-only, so
 * the tests don't depend on the order they run in. Tolerances are given either as decimal places
 * to Assert.Equal or as ranges to Assert.InRange.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml;
using TorveLin.Projections;
using Xunit;

namespace TorveLin.Tests.Core
{
	public class GeometryTests
	{
		private static readonly Position Paris = new Position(new Latitude(48.8566), new Longitude(2.3522));
		private static readonly Position London = new Position(new Latitude(51.5074), new Longitude(-0.1278));

		[Fact]
		public void MeasuresParisToLondonAndLooksUpAnEllipsoid()
		{
			// Great-circle distance Paris–London is about 343.5 km, heading north-north-west.
			Assert.InRange(Paris.DistanceTo(London).ToMeters().Value, 342500, 344500);
			// A bearing of 329 to 332 degrees is clockwise from north, just west of
			// north-north-west.
			Assert.InRange(Paris.BearingTo(London).DecimalDegrees, 329, 332);

			Ellipsoid wgs84 = Ellipsoid.FromEPSGNumber(7030);
			Assert.Same(Ellipsoid.Default, wgs84);
			Assert.Equal(6378137, wgs84.SemiMajorAxis.ToMeters().Value);
			Assert.Equal(0.00669438, wgs84.EccentricitySquared, 8);
			// An EPSG number with no known ellipsoid gives null rather than an exception.
			Assert.Null(Ellipsoid.FromEPSGNumber(7999));
		}

		[Fact]
		public void EllipsoidalDistanceMatchesTheFlindersPeakBuninyongExample()
		{
			// Geoscience Australia's worked example on GRS 80: 54 972.271 m.
			Position flindersPeak = new Position(new Latitude(-(37 + 57 / 60.0 + 3.72030 / 3600)), new Longitude(144 + 25 / 60.0 + 29.52440 / 3600));
			Position buninyong = new Position(new Latitude(-(37 + 39 / 60.0 + 10.15610 / 3600)), new Longitude(143 + 55 / 60.0 + 35.38390 / 3600));
			Assert.Equal(54972.271, flindersPeak.DistanceTo(buninyong, Ellipsoid.FromEPSGNumber(7019)).ToMeters().Value, 3);
		}

		[Fact]
		public void TranslatingByBearingAndDistanceArrives()
		{
			// Going from Paris along its bearing to London for its distance to London must land on
			// London to nine decimals, so TranslateTo has to undo BearingTo and DistanceTo on the
			// same model.
			Position arrived = Paris.TranslateTo(Paris.BearingTo(London), Paris.DistanceTo(London));
			Assert.Equal(London.Latitude.DecimalDegrees, arrived.Latitude.DecimalDegrees, 9);
			Assert.Equal(London.Longitude.DecimalDegrees, arrived.Longitude.DecimalDegrees, 9);

			// across the antimeridian the longitude comes back into [-180, 180]
			Position east = new Position(new Latitude(0), new Longitude(179.5)).TranslateTo(90, Distance.FromKilometers(111.2));
			Assert.InRange(east.Longitude.DecimalDegrees, -179.6, -179.4);
		}

		[Fact]
		public void GeodeticToGeocentricRoundTripsOnWgs84()
		{
			Ellipsoid wgs84 = Ellipsoid.Wgs1984;
			CartesianPoint equator = new Position3D(new Position(Latitude.Empty, Longitude.Empty)).ToCartesianPoint(wgs84);
			// At latitude 0, longitude 0 and no altitude, the point lies on the X axis at the
			// equatorial radius.
			Assert.Equal(6378137, equator.X.ToMeters().Value, 6);

			Position3D start = new Position3D(new Latitude(52.5), new Longitude(-13.4), new Distance(250, DistanceUnit.Meters));
			Position3D back = start.ToCartesianPoint(wgs84).ToPosition3D(wgs84);
			Assert.Equal(52.5, back.Latitude.DecimalDegrees, 10);
			Assert.Equal(-13.4, back.Longitude.DecimalDegrees, 10);
			Assert.Equal(250, back.Altitude.ToMeters().Value, 3);

			// The pole is the case where the point lies on the axis, with no distance from it in
			// the equatorial plane; it must still give latitude 90 and altitude 0.
			Position3D pole = new Position3D(new Latitude(90), Longitude.Empty, Distance.Empty).ToCartesianPoint(wgs84).ToPosition3D(wgs84);
			Assert.Equal(90, pole.Latitude.DecimalDegrees, 9);
			Assert.Equal(0, pole.Altitude.ToMeters().Value, 3);
		}

		[Fact]
		public void EmptyIsZeroAndInvalidIsNaN()
		{
			Assert.True(Position.Empty.IsEmpty);
			Assert.True(Position.Invalid.IsInvalid);
			Assert.True(Position.Invalid.Equals(Position.Invalid));
			Assert.False(Paris.IsInvalid);
			Assert.True(Paris == new Position(new Longitude(2.3522), new Latitude(48.8566)));
			// The two positions differ by 0.00004 degrees, so they are equal when compared to 3
			// decimals, but not with the exact Equals on the next line.
			Assert.True(Paris.Equals(new Position(new Latitude(48.85664), new Longitude(2.35218)), 3));
			Assert.False(Paris.Equals(new Position(new Latitude(48.85664), new Longitude(2.35218))));
		}

		[Fact]
		public void PositionAndRectangleRoundTripThroughGml()
		{
			GeographicRectangle box = new GeographicRectangle(new Latitude(51.5), new Longitude(-5.25), new Latitude(42.5), new Longitude(8.75));
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text))
			{
				// The test writes the wrapping element itself, so WriteXml must write only the
				// content inside it.
				writer.WriteStartElement("gml", "boundedBy", Position.GmlXmlNamespace);
				box.WriteXml(writer);
				writer.WriteEndElement();
			}
			XmlReader reader = XmlReader.Create(new StringReader(text.ToString()));
			Assert.Equal(box, new GeographicRectangle(reader));
			// London lies just north of the 51.5 edge (at 51.5074), so it falls outside the box,
			// while Paris lies inside both its latitude and longitude ranges.
			Assert.True(box.IsOverlapping(Paris));
			Assert.False(London.IsWithin(box));

			text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text))
			{
				writer.WriteStartElement("gml", "Point", Position.GmlXmlNamespace);
				Paris.WriteXml(writer);
				writer.WriteEndElement();
			}
			reader = XmlReader.Create(new StringReader(text.ToString()));
			reader.MoveToContent();
			// Unlike the rectangle, which is read from the start of the document, the position is
			// read from inside the Point element, and afterwards the reader must stand on that
			// element's end.
			reader.ReadStartElement();
			Assert.Equal(Paris, new Position(reader));
			Assert.Equal(XmlNodeType.EndElement, reader.NodeType);
		}

		[Fact]
		public void ProjectionRoundTripsThroughXml()
		{
			EquidistantCylindrical projection = new EquidistantCylindrical(new Latitude(30));
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text))
				projection.WriteXml(writer);
			EquidistantCylindrical read = new EquidistantCylindrical();
			read.ReadXml(XmlReader.Create(new StringReader(text.ToString())));
			Assert.True(projection.Equals(read));
			// Reading the XML leaves the ellipsoid as the very NormalSphere instance, not a copy.
			Assert.Same(Ellipsoid.NormalSphere, read.Ellipsoid);
		}

		[Fact]
		public void DatumLookupGivesEllipsoidAndPrimeMeridian()
		{
			Assert.Same(Ellipsoid.FromEPSGNumber(7022), Datum.FromEPSGNumber(6230).Ellipsoid);
			Assert.True(Datum.FromEPSGNumber(6326).PrimeMeridian.IsEmpty);
			Assert.Equal(2.33722917, Datum.FromEPSGNumber(6807).PrimeMeridian.DecimalDegrees, 8);
			Assert.Equal(-17.6666667, Datum.FromEPSGNumber(6818).PrimeMeridian.DecimalDegrees, 7);
			Assert.Null(Datum.FromEPSGNumber(6999));
		}

		[Fact]
		public void InterpolatorRunsFromMinimumToMaximum()
		{
			foreach (InterpolationMethod method in Enum.GetValues(typeof(InterpolationMethod)))
			{
				Interpolator interpolator = new Interpolator(255, 16, 5, method);
				// With 5 steps the last index is 4, so for every method the first and last values
				// must be the two ends.
				Assert.Equal(255, interpolator[0], 9);
				Assert.Equal(16, interpolator[4], 9);
			}
			// With 3 linear steps the middle value is (255 + 16) / 2 = 135.5.
			Assert.Equal(135.5, new Interpolator(255, 16, 3, InterpolationMethod.Linear)[1], 9);
		}

		[Fact]
		public void PolarCoordinateUsesScreenAxesClockwiseFromNorth()
		{
			PointD east = new PolarCoordinate(2, 90, Azimuth.North, PolarCoordinateOrientation.Clockwise).ToPointD();
			Assert.Equal(2, east.X, 9);
			Assert.Equal(0, east.Y, 9);
			// On screen axes Y grows downwards, so (0, 3) points south, at 180 degrees.
			PolarCoordinate south = new PointD(0, 3).ToPolarCoordinate();
			Assert.Equal(3, south.R, 6);
			Assert.Equal(180, south.Theta.DecimalDegrees, 9);
		}

		[Fact]
		public void DynamicEventCallsEverySubscriberAndPassesTheirErrorsOn()
		{
			string calls = "";
			DistanceEventHandler handler = (sender, e) => calls += "a" + e.Distance.Value;
			handler += (sender, e) => calls += "b";
			DynamicEvent.Invoke(handler, this, new DistanceEventArgs(new Distance(5, DistanceUnit.Meters)));
			DynamicEvent.Invoke(null, this, EventArgs.Empty);
			// "a5b" shows that the subscribers run in the order they were added and get the 5 m
			// distance, and that invoking null calls nothing and doesn't throw.
			Assert.Equal("a5b", calls);

			EventHandler failing = (sender, e) => { throw new InvalidOperationException("handler"); };
			// An exception from a handler comes out of Invoke instead of being swallowed.
			Assert.Throws<InvalidOperationException>(() => DynamicEvent.Invoke(failing, this, EventArgs.Empty));

			ManualResetEvent done = new ManualResetEvent(false);
			int thread = Thread.CurrentThread.ManagedThreadId, calledOn = thread;
			DynamicEvent.BeginInvoke(new EventHandler((sender, e) => { calledOn = Thread.CurrentThread.ManagedThreadId; done.Set(); }), this, EventArgs.Empty);
			// The 5 second wait makes the test fail instead of hanging if BeginInvoke never runs
			// the handler.
			Assert.True(done.WaitOne(5000));
			Assert.NotEqual(thread, calledOn);
		}
	}
}
