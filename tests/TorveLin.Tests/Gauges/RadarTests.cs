/*
 * Checks the Radar gauge, whose blips are placed by bearing and distance from Center as a fraction
 * of Range. The radar must redraw when a blip is added or moved, and when Center or Range is set
 * by hand. It must also follow the position and heading of fixes from an NmeaInterpreter. Fix
 * builds the GPRMC sentences shared with CompassTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using TorveLin.Gps.Controls;
using TorveLin.Gps.Nmea;
using Xunit;

namespace TorveLin.Tests.Gauges
{
	[Collection("Gauges")]
	public class RadarTests
	{
		static readonly Position Centre = new Position(new Latitude(52), new Longitude(5));

		/// <summary>A fix at the given position, heading the given way.</summary>
		internal static GprmcSentence Fix(Position position, double bearing)
		{
			// Only the position and the heading vary; the speed is a fixed 20 km/h and the time is
			// the current UTC time.
			return new GprmcSentence(DateTime.UtcNow, true, position, new Speed(20, SpeedUnit.KilometersPerHour), new Azimuth(bearing), Longitude.Empty);
		}

		/// <summary>
		/// Blips are judged green by loose channel thresholds.
		/// </summary>
		static bool IsGreen(Color c)
		{
			return c.G > 150 && c.R < 120 && c.B < 120;
		}

		[Fact]
		public void ShowsBlipsWithinItsRangeAndFollowsAnInterpretersBearingAndPosition()
		{
			Radar radar = new Radar();
			radar.Center = Centre;
			// The test expects the 500 m east blip at half the radius. The 5000 m north blip must
			// not appear anywhere along the north ray.
			radar.Add(Centre.TranslateTo(new Azimuth(90), Distance.FromMeters(500)));
			radar.Add(Centre.TranslateTo(new Azimuth(0), Distance.FromMeters(5000)));
			using (GaugeHost host = new GaugeHost(radar))
			using (Bitmap bitmap = host.Draw())
			{
				Assert.True(IsGreen(GaugeHost.At(bitmap, 0.5, 90)));
				for (double r = 0.2; r < 1; r += 0.1)
					Assert.False(IsGreen(GaugeHost.At(bitmap, r, 0)));

				NmeaInterpreter interpreter = new NmeaInterpreter();
				radar.SetInterpreter(interpreter);
				// Moving the centre 250 m east leaves the east blip 250 m away, which the test
				// expects at 0.25 of the radius; heading 45 sets Bearing.
				Position moved = Centre.TranslateTo(new Azimuth(90), Distance.FromMeters(250));
				interpreter.Parse(Fix(moved, 45));
				GaugeHost.Until(() => Math.Abs(radar.Bearing.DecimalDegrees - 45) < 1e-9);
				GaugeHost.Pump(100);
				// Center is compared within a metre rather than exactly.
				Assert.True(radar.Center.DistanceTo(moved).ToMeters().Value < 1);
				using (Bitmap after = host.Draw())
				{
					Assert.True(IsGreen(GaugeHost.At(after, 0.25, 90)));
					Assert.False(IsGreen(GaugeHost.At(after, 0.5, 90)));
				}
				interpreter.Dispose();
			}
		}

		[Fact]
		public void DrawsABlipAddedWhileShownAndMovesItWhenTheCentreIsSetByHand()
		{
			Radar radar = new Radar();
			radar.Center = Centre;
			using (GaugeHost host = new GaugeHost(radar))
			{
				// The blip is added after the form is shown, and the next drawing must already
				// include it.
				radar.Add(Centre.TranslateTo(new Azimuth(90), Distance.FromMeters(500)));
				using (Bitmap bitmap = host.Draw())
					Assert.True(IsGreen(GaugeHost.At(bitmap, 0.5, 90)));
				radar.Center = Centre.TranslateTo(new Azimuth(90), Distance.FromMeters(250));
				using (Bitmap bitmap = host.Draw())
				{
					Assert.True(IsGreen(GaugeHost.At(bitmap, 0.25, 90)));
					Assert.False(IsGreen(GaugeHost.At(bitmap, 0.5, 90)));
				}
			}
		}

		[Fact]
		public void ABlipMovedAlongItsBearingAndARangeSetWhileShownAreRedrawn()
		{
			Radar radar = new Radar();
			radar.Center = Centre;
			radar.Add(Centre.TranslateTo(new Azimuth(0), Distance.FromMeters(500)));
			using (GaugeHost host = new GaugeHost(radar))
			using (Bitmap before = host.Draw())
			{
				// The indexer replaces the first blip, and the test expects it at 0.6 of the
				// radius, 600 m north.
				radar[0] = Centre.TranslateTo(new Azimuth(0), Distance.FromMeters(600));
				using (Bitmap moved = host.Draw())
					Assert.True(IsGreen(GaugeHost.At(moved, 0.6, 0)));
				// With a 2000 m range, the same 600 m blip moves in to 600 / 2000 = 0.3 of the
				// radius.
				radar.Range = Distance.FromMeters(2000);
				using (Bitmap after = host.Draw())
				{
					Assert.True(IsGreen(GaugeHost.At(after, 0.3, 0)));
					// The range label below the centre reads the new range in its place.
					List<Point> label = Enumerable.Range(0, 60 * 20).Select(i => new Point(70 + i % 60, 160 + i / 60)).ToList();
					Assert.Contains(label, p => before.GetPixel(p.X, p.Y) != after.GetPixel(p.X, p.Y));
					Assert.Contains(label, p => after.GetPixel(p.X, p.Y).GetBrightness() < 0.3);
				}
			}
		}
	}
}
