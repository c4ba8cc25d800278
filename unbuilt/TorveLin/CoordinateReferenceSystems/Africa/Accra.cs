/*
 * Supplies Accra reference data: the Ghana National Grid and a TM 1 NW system, both on ellipsoid
 * 7029, plus one transformation toward WGS 84, all set in the static constructor ahead of
 * LicenseRoot.Activate.
 */
namespace TorveLin.CoordinateReferenceSystems.Africa
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	[IsEpsgType(true)]
	public static class Accra
	{
		/// <summary>
		/// Ghana National Grid
		/// </summary>
		[EPSGNumber(19959)]
		public static readonly ProjectedCoordinateSystem GhanaNationalGrid;

		/// <summary>
		/// TM 1 NW
		/// </summary>
		[EPSGNumber(17001)]
		public static readonly ProjectedCoordinateSystem TM1NW;

		/// <summary>
		/// Accra to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1569)]
		public static readonly CoordinateSystemTransformation Variant01;

		static Accra()
		{
			// Unlike the UTM-style lines, this one passes 9094 rather than 9001 as its second
			// argument, and an explicit origin latitude of 4.66666666666667. It uses false easting
			// 900000 and scale 0.99975, so a point on longitude −1 maps to easting 900000.
			GhanaNationalGrid = new ProjectedCoordinateSystem(19959, 9094, new TransverseMercator(new Latitude(4.66666666666667), new Longitude(-1), new Distance(900000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.99975, Ellipsoid.FromEPSGNumber(7029)), "Accra / Ghana National Grid");
			TM1NW = new ProjectedCoordinateSystem(17001, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-1), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 0.9996, Ellipsoid.FromEPSGNumber(7029)), "Accra / TM 1 NW");
			Variant01 = new CoordinateSystemTransformation(1569, GeographicCoordinateSystem.FromEPSGNumber(4168), "Accra to WGS 84 (1)", -199, 32, 322, 0, 0, 0, 0);

			LicenseRoot.Activate();
		}
	}
}
