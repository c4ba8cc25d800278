/*
 * Provides the Egypt Gulf of Suez S-650 TL definitions: a Red Belt whose projection arguments
 * match Egypt1907.RedBelt exactly, and one transformation from the geographic system for EPSG code
 * 4706. Only the EPSG number 18072 and the name set this Red Belt apart from the Egypt 1907 one.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Africa
{
	/// <summary>
	/// Egypt Gulf of Suez S-650 TL
	/// </summary>
    [global::TorveLin.Geodesy.IsEpsgType(true)]
	public static class EgyptGulfofSuezS_650TL
	{
        /// <summary>
		/// Red Belt
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(18072)]
		public static readonly TorveLin.Geodesy.ProjectedCoordinateSystem RedBelt = new TorveLin.Geodesy.ProjectedCoordinateSystem(
			18072,
			9001,
			new TransverseMercator(
                latitude: new Latitude(30), 
                longitude: new Longitude(31), 
                falseEasting: new Distance(615000, DistanceUnit.meter), 
                falseNorthing: new Distance(810000, DistanceUnit.meter), 
                scale: 1, 
                spheroid: Ellipsoid.FromEPSGNumber(7020)),
			"Egypt Gulf of Suez S-650 TL / Red Belt");

        /// <summary>
		/// Egypt Gulf of Suez S-650 TL to WGS 84 (2)
		/// </summary>
        [global::TorveLin.Geodesy.EPSGNumber(15846)]
		public static readonly TorveLin.Geodesy.CoordinateSystemTransformation Variant02 = new TorveLin.Geodesy.CoordinateSystemTransformation(
			15846,
			TorveLin.Geodesy.GeographicCoordinateSystem.FromEPSGNumber(4706),
			"Egypt Gulf of Suez S-650 TL to WGS 84 (2)",
			new double[7] {-146.21, 112.63, 4.05, 0, 0, 0, 0});

        /// <summary>
        /// Runs both initializers in order on first access, before this body.
        /// </summary>
        static EgyptGulfofSuezS_650TL()
        {
            // Activation follows once; a failure here leaves the type unusable from then on.
            TorveLin.Geodesy.LicenseRoot.Activate();
        }

	}
}
