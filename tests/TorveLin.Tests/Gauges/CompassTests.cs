using System;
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
				using (Bitmap before = host.Draw())
					Assert.True(GaugeHost.IsReddish(GaugeHost.At(before, 0.6, 0)));

				NmeaInterpreter interpreter = new NmeaInterpreter();
				compass.SetInterpreter(interpreter);
				interpreter.Parse(RadarTests.Fix(new Position(new Latitude(10), new Longitude(10)), 90));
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
	}
}
