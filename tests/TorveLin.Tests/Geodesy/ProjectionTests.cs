using System;
using TorveLin;
using TorveLin.Projections;
using Xunit;

namespace TorveLin.Tests.Geodesy
{
	public class ProjectionTests
	{
		static double Dms(double d, double m, double s) { return Math.Sign(d) * (Math.Abs(d) + m / 60 + s / 3600); }
		static Distance M(double v) { return new Distance(v, DistanceUnit.Meters); }

		[Fact]
		public void Scratch()
		{
			var tm = new TransverseMercator(new Latitude(49), new Longitude(-2), M(400000), M(-100000), 0.9996012717, new Ellipsoid("Airy", M(6377563.396), 299.3249646));
			var pc = tm.ToProjectedCoordinate(new Latitude(50.5), new Longitude(0.5));
			var back = tm.ToPosition(pc);
			Assert.True(false, pc.EastingValue + " " + pc.NorthingValue + " " + back.Latitude.DecimalDegrees + " " + back.Longitude.DecimalDegrees);
		}
	}
}
