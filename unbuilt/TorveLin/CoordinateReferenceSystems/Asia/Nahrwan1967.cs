/*
 * Holds the Nahrwan 1967 definitions: four UTM zones, 37N to 40N, on ellipsoid 7012 and six
 * alternative transformations from geographic system 4270 to WGS 84. Each is created once in the
 * static constructor, which the runtime runs before the first access to any field.
 * LicenseRoot.Activate is called last, after all ten fields hold their values. The six
 * transformations differ only in their seven values, names and EPSG numbers.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;
// ReSharper disable InconsistentNaming

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]
	public static class Nahrwan1967
	{
        /// <summary>
        /// Read-only static fields can be assigned only here or in their initializers. If any call
        /// in this body throws, the type initializer fails, and every later access to the class
        /// throws TypeInitializationException.
        /// </summary>
        static Nahrwan1967()
        {
            // Central meridians follow 6 × zone − 183, so zones 37, 38, 39 and 40 give 39°, 45°,
            // 51° and 57°.
            UTMZone37N = new ProjectedCoordinateSystem(27037, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nahrwan 1967 / UTM zone 37N");
            UTMZone38N = new ProjectedCoordinateSystem(27038, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nahrwan 1967 / UTM zone 38N");
            UTMZone39N = new ProjectedCoordinateSystem(27039, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nahrwan 1967 / UTM zone 39N");
            UTMZone40N = new ProjectedCoordinateSystem(27040, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meter), new Distance(0, DistanceUnit.Meter), 0.9996, Ellipsoid.FromEPSGNumber(7012)), "Nahrwan 1967 / UTM zone 40N");
            // Each of the six variants sets only the first three of its seven values and leaves
            // the last four at zero. They are assigned out of numeric order, which has no effect,
            // since no field can be read before the constructor finishes.
            Variant06 = new CoordinateSystemTransformation(15871, GeographicCoordinateSystem.FromEPSGNumber(4270), "Nahrwan 1967 to WGS 84 (6)", new [] {-242.2, -144.9, 370.3, 0.0, 0.0, 0.0, 0.0});
            Variant01 = new CoordinateSystemTransformation(1189, GeographicCoordinateSystem.FromEPSGNumber(4270), "Nahrwan 1967 to WGS 84 (1)", new [] {-247.0, -148.0, 369.0, 0.0, 0.0, 0.0, 0.0});
            Variant02 = new CoordinateSystemTransformation(1190, GeographicCoordinateSystem.FromEPSGNumber(4270), "Nahrwan 1967 to WGS 84 (2)", new [] {-243.0, -192.0, 477.0, 0.0, 0.0, 0.0, 0.0});
            Variant04 = new CoordinateSystemTransformation(1531, GeographicCoordinateSystem.FromEPSGNumber(4270), "Nahrwan 1967 to WGS 84 (4)", new [] {-245.0, -153.9, 382.8, 0.0, 0.0, 0.0, 0.0});
            Variant03 = new CoordinateSystemTransformation(1191, GeographicCoordinateSystem.FromEPSGNumber(4270), "Nahrwan 1967 to WGS 84 (3)", new [] {-249.0, -156.0, 381.0, 0.0, 0.0, 0.0, 0.0});
            Variant05 = new CoordinateSystemTransformation(1536, GeographicCoordinateSystem.FromEPSGNumber(4270), "Nahrwan 1967 to WGS 84 (5)", new [] {-250.2, -153.09, 391.7, 0.0, 0.0, 0.0, 0.0});

            LicenseRoot.Activate();
        }
		[EPSGNumber(27037)]
		public static readonly ProjectedCoordinateSystem UTMZone37N;
		[EPSGNumber(27038)]
		public static readonly ProjectedCoordinateSystem UTMZone38N;
		[EPSGNumber(27039)]
		public static readonly ProjectedCoordinateSystem UTMZone39N;
		[EPSGNumber(27040)]
		public static readonly ProjectedCoordinateSystem UTMZone40N;
		[EPSGNumber(15871)]
		public static readonly CoordinateSystemTransformation Variant06;
		[EPSGNumber(1189)]
		public static readonly CoordinateSystemTransformation Variant01;
		[EPSGNumber(1190)]
		public static readonly CoordinateSystemTransformation Variant02;
		[EPSGNumber(1531)]
		public static readonly CoordinateSystemTransformation Variant04;
		[EPSGNumber(1191)]
		public static readonly CoordinateSystemTransformation Variant03;
		[EPSGNumber(1536)]
		public static readonly CoordinateSystemTransformation Variant05;
	}
}
