/*
 * Publishes one transverse Mercator projected system as a static readonly field tagged with its
 * EPSG number; first access builds the field and then runs a license check.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Autralia
{


    /// <summary>
    /// Provides SVY21 coordinate systems.
    /// </summary>
    /// <LU>
    /// <LI>SVY21 / Singapore TM (EPSG:19864)</LI>
    /// </LU>
    [IsEpsgType(true)]
    public static class SVY21
    {
        [EPSGNumber(19864)]
        public static readonly ProjectedCoordinateSystem 
            SingaporeTM = new ProjectedCoordinateSystem(
                19864, 
                9001, 
                new Projections.TransverseMercator(
                    new Latitude(1.36666666666667), 
                    new Longitude(103.833333333333), 
                    new Distance(28001.642, DistanceUnit.Meters), 
                    new Distance(38744.572, DistanceUnit.Meters),
                    1, 
                    Ellipsoid.FromEPSGNumber(7030)
                ), 
                "SVY21 / Singapore TM"
            );

        /// <summary>
        /// C# runs the field initializer before this body, so a failing license check turns into a
        /// TypeInitializationException on first access.
        /// </summary>
        static SVY21()
        {
            LicenseRoot.Activate() ;
        }
    }    
    
}
