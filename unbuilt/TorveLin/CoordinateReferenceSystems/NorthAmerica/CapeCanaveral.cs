using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    using Projections;
    ///<summary>
    /// Collection of (extended) EPSG data for the CapeCanaveral ellipsoid.
    ///</summary>
    [IsEpsgType(true)] 
    public static class CapeCanaveral
    {
		///<summary>
		/// A coordinate system transformation from Cape Canaveral to WGS 84.
		/// </summary>
        [EPSGNumber(15804)]
        public static readonly CoordinateSystemTransformation Variant01 = 
            new CoordinateSystemTransformation(
                15804,
                GeographicCoordinateSystem.FromEPSGNumber(4717),
                "Cape Canaveral to WGS 84 (1)",
                //    dX   dY   dZ      rX  rY     rZ   S
                new double[] {-2,  151,  181,    0,   0,     0,   0}
            );

        static CapeCanaveral()
        {
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }
}
