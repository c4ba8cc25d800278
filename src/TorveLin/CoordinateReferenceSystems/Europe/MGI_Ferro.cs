/*
 * Declares nine ready-made projected coordinate systems as static readonly fields. Each is a
 * Transverse Mercator projection with Latitude.Empty, scale 1 and the ellipsoid from
 * Ellipsoid.FromEPSGNumber(7004), and each carries an EPSGNumber attribute equal to its first
 * constructor argument. The zones differ only in longitude (28, 31 or 34) and in the two Distance
 * offsets. The plain zones use 0 and 0; the GK zones keep the same longitude but set the second
 * Distance to -5000000; M28, M31 and M34 set the first Distance to 150000, 450000 and 750000. For
 * example, AustriaGKCentralZone is AustriaCentralZone with its second offset moved from 0 to
 * -5000000. The fields are built once, in declaration order, when the class is first touched, and
 * every reader of a field gets the same instance.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// CRS from epsg.
	/// </summary>
	[IsEpsgType(true)]
	public static class MGI_Ferro
	{
		/// <summary>
		/// MGI (Ferro) / Austria Central Zone (31282).
		/// </summary>
		[EPSGNumber(31282)]
		public static readonly ProjectedCoordinateSystem AustriaCentralZone =
			new ProjectedCoordinateSystem(31282, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(31),
					new Distance(0, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / Austria Central Zone");

		/// <summary>
		/// MGI (Ferro) / Austria East Zone (31283).
		/// </summary>
		[EPSGNumber(31283)]
		public static readonly ProjectedCoordinateSystem AustriaEastZone =
			new ProjectedCoordinateSystem(31283, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(34),
					new Distance(0, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / Austria East Zone");

		/// <summary>
		/// MGI (Ferro) / Austria GK Central Zone (31252).
		/// </summary>
		[EPSGNumber(31252)]
		public static readonly ProjectedCoordinateSystem AustriaGKCentralZone =
			new ProjectedCoordinateSystem(31252, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(31),
					new Distance(0, DistanceUnit.Meters),
					new Distance(-5000000, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / Austria GK Central Zone");

		/// <summary>
		/// MGI (Ferro) / Austria GK East Zone (31253).
		/// </summary>
		[EPSGNumber(31253)]
		public static readonly ProjectedCoordinateSystem AustriaGKEastZone =
			new ProjectedCoordinateSystem(31253, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(34),
					new Distance(0, DistanceUnit.Meters),
					new Distance(-5000000, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / Austria GK East Zone");

		/// <summary>
		/// MGI (Ferro) / Austria GK West Zone (31251).
		/// </summary>
		[EPSGNumber(31251)]
		public static readonly ProjectedCoordinateSystem AustriaGKWestZone =
			new ProjectedCoordinateSystem(31251, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(28),
					new Distance(0, DistanceUnit.Meters),
					new Distance(-5000000, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / Austria GK West Zone");

		/// <summary>
		/// MGI (Ferro) / Austria West Zone (31281).
		/// </summary>
		[EPSGNumber(31281)]
		public static readonly ProjectedCoordinateSystem AustriaWestZone =
			new ProjectedCoordinateSystem(31281, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(28),
					new Distance(0, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / Austria West Zone");

		/// <summary>
		/// MGI (Ferro) / M28 (31288).
		/// </summary>
		[EPSGNumber(31288)]
		public static readonly ProjectedCoordinateSystem M28 =
			new ProjectedCoordinateSystem(31288, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(28),
					new Distance(150000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / M28");

		/// <summary>
		/// MGI (Ferro) / M31 (31289).
		/// </summary>
		[EPSGNumber(31289)]
		public static readonly ProjectedCoordinateSystem M31 =
			new ProjectedCoordinateSystem(31289, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(31),
					new Distance(450000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / M31");

		/// <summary>
		/// MGI (Ferro) / M34 (31290).
		/// </summary>
		[EPSGNumber(31290)]
		public static readonly ProjectedCoordinateSystem M34 =
			new ProjectedCoordinateSystem(31290, 9001,
				new TorveLin.Projections.TransverseMercator(
					Latitude.Empty, new Longitude(34),
					new Distance(750000, DistanceUnit.Meters),
					new Distance(0, DistanceUnit.Meters),
					1, Ellipsoid.FromEPSGNumber(7004)),
				@"MGI (Ferro) / M34");

		/// <summary>
		/// An explicit static constructor keeps the runtime from marking the class beforefieldinit,
		/// so the whole type is initialized at the first access to any of its fields. The runtime
		/// does this once and makes other threads wait until it finishes. If a field initializer or
		/// this body throws, that access and every later one fails with
		/// TypeInitializationException.
		/// </summary>
		static MGI_Ferro()
		{
			// This call runs only after every field initializer above has completed, so all nine
			// projections and their ellipsoid lookups exist before activation. Anything that has
			// to happen after activation must be placed in this body after the call.
			LicenseRoot.Activate();
		}
	}
}
