#region C#
namespace TorveLin.CoordinateReferenceSystems {
	using Geodesy;
	using Projections;

	/// <summary>
	/// Projected coordinate reference systems using the MOP78 datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class MOP78 {
		[EPSGNumber(16101)]
		public static readonly ProjectedCoordinateSystem UTMZone1S =
			new ProjectedCoordinateSystem(
				16101, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-177),
					new Distance(500000, DistanceUnit.Meters),
					new Distance(10000000, DistanceUnit.Meters),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"MOP78 / UTM zone 1S"
				);

		/// <summary>
		/// Transformation for MOP78 to WGS84 (E) (2)
		/// </summary>
		[EPSGNumber(15847)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				15847, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4639), // Target CRS
				"MOP78 to WGS 84 (2)",
				new double[] { 253, -132, -127, 0, 0, 0, 0 });

		static MOP78() {
			LicenseRoot.Activate();
		}
	} // End of MOP78.

	/// <summary>
	/// Projected coordinate reference systems using the MountDillon Datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class MountDillon {

		[EPSGNumber(19924)]
		public static readonly ProjectedCoordinateSystem TobagoGrid =
			new ProjectedCoordinateSystem(
				19924, // EPSG number
				9039,          // CS authority info
				// CS projection info
				new Cassini(
					new    Latitude(11.2521786111111),
					new    Longitude(-60.6806577777778),
					new    Distance(187500, DistanceUnit.Meters),
					new    Distance(180000, DistanceUnit.Meters),
					Ellipsoid.FromEPSGNumber(7007)),
				// CS name
				"Mount Dillon / Tobago Grid"
				);

		static MountDillon() {
			LicenseRoot.Activate();
		}

	} // End of MounDillon.

}
#endregion
