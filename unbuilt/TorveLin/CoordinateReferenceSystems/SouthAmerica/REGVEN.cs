/*
 * Publishes REGVEN coordinate reference systems as read-only static fields: three north-hemisphere
 * UTM grids for zones 18 to 20 and one transformation to WGS 84. Each grid is a Transverse
 * Mercator with scale 0.9996, false easting 500000 m, false northing 0 and ellipsoid code 7019.
 * The EPSG code is 16000 plus the zone number.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
  [IsEpsgType(true)]
  public static class REGVEN
  {
    /// <summary>
    /// Zone 18 central meridian is 6 times 18 minus 183 = -75; 16018 repeats in the attribute and
    /// constructor.
    /// </summary>
    [EPSGNumber(16018)]
    public readonly static ProjectedCoordinateSystem
      UTMZone18N = 
        new ProjectedCoordinateSystem(
        16018,
        9001,
        new TransverseMercator(
            Latitude.Empty,
            new Longitude(-75),
            new Distance(500000, DistanceUnit.Meters),
            new Distance(0, DistanceUnit.Meters),
            0.9996,
            Ellipsoid.FromEPSGNumber(7019)),
        "REGVEN / UTM zone 18N");

    /// <summary>
    /// Zone 19 uses central meridian -69 with code 16019.
    /// </summary>
    [EPSGNumber(16019)]
    public readonly static ProjectedCoordinateSystem
      UTMZone19N =
        new ProjectedCoordinateSystem(
        16019,
        9001,
        new TransverseMercator(
            Latitude.Empty,
            new Longitude(-69),
            new Distance(500000, DistanceUnit.Meters),
            new Distance(0, DistanceUnit.Meters),
            0.9996,
            Ellipsoid.FromEPSGNumber(7019)),
        "REGVEN / UTM zone 19N");

    /// <summary>
    /// Zone 20 uses central meridian -63 with code 16020.
    /// </summary>
    [EPSGNumber(16020)]
    public readonly static ProjectedCoordinateSystem
      UTMZone20N =
        new ProjectedCoordinateSystem(
          16020,
          9001,
          new TransverseMercator(
              Latitude.Empty,
              new Longitude(-63),
              new Distance(500000, DistanceUnit.Meters),
              new Distance(0, DistanceUnit.Meters),
              0.9996,
              Ellipsoid.FromEPSGNumber(7019)),
          "REGVEN / UTM zone 20N");

    /// <summary>
    /// Transformation from geographic system 4189 to WGS 84 whose seven parameters are all zero.
    /// </summary>
    [EPSGNumber(1768)]
    public readonly static CoordinateSystemTransformation
        Variant01 =
            new CoordinateSystemTransformation(
              1768,
              GeographicCoordinateSystem.FromEPSGNumber(4189),
              "REGVEN to WGS 84 (1)",
              new double[] { 0, 0, 0, 0, 0, 0, 0 });

    /// <summary>
    /// Runs once on first access, after all field initializers above have completed.
    /// </summary>
    static REGVEN()
    {
      LicenseRoot.Activate();
    }
  }
}
