/*
 * Provides the Dabola 1981 definitions: UTM zones 28N and 29N with exactly the projection
 * arguments Conakry1905 uses, plus one transformation from the geographic system for EPSG code
 * 4155. The projected systems take no geographic system argument. So the EPSG numbers, 16028 and
 * 16029, and the names are all that tell them apart from their Conakry counterparts.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Dabola 1981
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class Dabola1981
	{
        /// <summary>
		/// UTM zone 28N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(16028)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone28N = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			16028,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(-15), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(0, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Dabola 1981 / UTM zone 28N");

        /// <summary>
		/// UTM zone 29N
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(16029)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem UTMZone29N = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			16029,
			9001,
			new TransverseMercator(
                latitude: Latitude.Empty, 
                longitude: new Longitude(-9), 
                falseEasting: new Distance(500000, DistanceUnit.meter), 
                falseNorthing: new Distance(0, DistanceUnit.meter), 
                scale: 0.9996, 
                spheroid: Ellipsoid.FromEPSGNumber(7011)),
			"Dabola 1981 / UTM zone 29N");

        /// <summary>
		/// Dabola 1981 to WGS 84 (1)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(1518)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant01 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			1518,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4155),
			"Dabola 1981 to WGS 84 (1)",
			new double[7] {-83, 37, 124, 0, 0, 0, 0});

        /// <summary>
        /// Forces the three initializers to finish, top to bottom, at first access before this body
        /// runs.
        /// </summary>
        static Dabola1981()
        {
            // Called once after the fields are built. If it throws, the class stays failed and
            // each later access raises TypeInitializationException.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
