/*
 * Checks that the Compass gauge follows the heading of GPRMC fixes parsed by an NmeaInterpreter,
 * ignores them in manual mode, and swings across north the short way. Each test hosts the compass
 * in a GaugeHost form and feeds a fix built by RadarTests.Fix. It then pumps messages until
 * Bearing reaches the fix's heading. The tests share the Gauges collection, so they run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using TorveLin.Gps.Controls;
using TorveLin.Gps.Nmea;
using Xunit;

namespace TorveLin.Tests.Gauges
{
	[Collection("Gauges")]
	public class CompassTests
	{
		[Fact]
		public void FollowsAnInterpretersBearing()
		{
			Compass compass = new Compass();
			using (GaugeHost host = new GaugeHost(compass))
			{
				// Before any fix, the red end of the needle points north; it is sampled at 60% of
				// the radius, 0 degrees clockwise from the top.
				using (Bitmap before = host.Draw())
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(before, 0.6, 0)));

				NmeaInterpreter interpreter = new NmeaInterpreter();
				compass.SetInterpreter(interpreter);
				interpreter.Parse(RadarTests.Fix(new Position(new Latitude(10), new Longitude(10)), 90));
				// Until polls while pumping messages, and the extra 100 ms lets the last repaint
				// happen before the drawing is taken.
				GaugeHost.Until(() => Math.Abs(compass.Bearing.DecimalDegrees - 90) < 1e-9);
				GaugeHost.Pump(100);

				using (Bitmap after = host.Draw())
				{
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(after, 0.6, 90)));
					Assert.False(GaugeHost.IsReddish(GaugeHost.At(after, 0.6, 0)));
				}
				interpreter.Dispose();
			}
		}

		[Fact]
		public void IgnoresTheInterpretersBearingInManualModeAndFollowsItAgainAfter()
		{
			Compass compass = new Compass();
			using (GaugeHost host = new GaugeHost(compass))
			{
				// refused without an interpreter, so the mode stays manual
				Assert.Throws<ArgumentException>(() => compass.DisplayMode = CompassDisplayMode.SatelliteDerivedBearing);
				Assert.Equal(CompassDisplayMode.Manual, compass.DisplayMode);

				NmeaInterpreter interpreter = new NmeaInterpreter();
				compass.SetInterpreter(interpreter);
				// Manual is set again after SetInterpreter, so the 90-degree fix below arrives in
				// manual mode and Bearing must stay at 0.
				compass.DisplayMode = CompassDisplayMode.Manual;
				interpreter.Parse(RadarTests.Fix(new Position(new Latitude(10), new Longitude(10)), 90));
				// Pumping for 1.5 seconds gives a followed fix ample time to reach the needle, so
				// a Bearing still at 0 shows the fix was ignored.
				GaugeHost.Pump(1500);
				Assert.Equal(0, compass.Bearing.DecimalDegrees, 9);

				compass.DisplayMode = CompassDisplayMode.SatelliteDerivedBearing;
				interpreter.Parse(RadarTests.Fix(new Position(new Latitude(10), new Longitude(10)), 45));
				GaugeHost.Until(() => Math.Abs(compass.Bearing.DecimalDegrees - 45) < 1e-9);
				interpreter.Dispose();
			}
		}

		[Fact]
		public void SwingsTheShortWayThroughNorth()
		{
			Compass compass = new Compass();
			using (GaugeHost host = new GaugeHost(compass))
			{
				// Starting at 350 and steering to 10, the short way is 20 degrees through north,
				// while the long way is 340 degrees back round through 180.
				compass.Bearing = new Azimuth(350);
				NmeaInterpreter interpreter = new NmeaInterpreter();
				compass.SetInterpreter(interpreter);
				interpreter.Parse(RadarTests.Fix(new Position(new Latitude(10), new Longitude(10)), 10));
				List<double> seen = new List<double>();
				GaugeHost.Until(() =>
				{
					seen.Add(compass.Bearing.DecimalDegrees);
					return Math.Abs(seen[seen.Count - 1] - 10) < 1e-9;
				});
				// Every sampled bearing must stay in the arc from 350 through north to 10, and at
				// least one must lie strictly inside it, so the needle is seen passing between the
				// two ends.
				Assert.All(seen, bearing => Assert.True(bearing >= 350 || bearing <= 10));
				Assert.Contains(seen, bearing => bearing > 350 || bearing < 10);
				interpreter.Dispose();
			}
		}
	}
}
