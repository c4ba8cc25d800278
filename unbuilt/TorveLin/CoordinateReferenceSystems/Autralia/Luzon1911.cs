/*
 * Builds the five Luzon 1911 Philippines transverse Mercator zones and two translation-only
 * transformations to WGS 84 as static readonly fields, all set once in the static constructor on
 * first use of the class, which ends by calling LicenseRoot.Activate.
 */
using System;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
  [IsEpsgType(true)]
  public static class Luzon1911 {
    /// <summary>Luzon 1911 / Philippines zone I</summary>
    [EPSGNumber(25391)]
    public static readonly ProjectedCoordinateSystem PhilippinesZoneI;

    /// <summary>Luzon 1911 / Philippines zone II</summary>
    [EPSGNumber(25392)]
    public static readonly ProjectedCoordinateSystem PhilippinesZoneII;

    /// <summary>Luzon 1911 / Philippines zone III</summary>
    [EPSGNumber(25393)]
    public static readonly ProjectedCoordinateSystem PhilippinesZoneIII;

    /// <summary>Luzon 1911 / Philippines zone IV</summary>
    [EPSGNumber(25394)]
    public static readonly ProjectedCoordinateSystem PhilippinesZoneIV;

    /// <summary>Luzon 1911 / Philippines zone V</summary>
    [EPSGNumber(25395)]
    public static readonly ProjectedCoordinateSystem PhilippinesZoneV;

	#region Transformation Methods

    /// <summary>Luzon 1911 to WGS 84 (2). Bursa-Wolf parameters: dX=-133, dY=-79, dZ=-72.</summary>
    [EPSGNumber(1162)]
    public static readonly CoordinateSystemTransformation Variant02;

    /// <summary>Luzon 1911 to WGS 84 (1). Bursa-Wolf parameters: dX=-133, dY=-77, dZ=-51.</summary>
    [EPSGNumber(1161)]
    public static readonly CoordinateSystemTransformation Variant01;

    #endregion

    /// <summary>
    /// As with the other classes here, a throw from any call in this constructor leaves the whole
    /// class unusable for the rest of the process.
    /// </summary>
    static Luzon1911() {
      PhilippinesZoneI = new ProjectedCoordinateSystem(25391, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)), "Luzon 1911 / Philippines zone I");
      PhilippinesZoneII = new ProjectedCoordinateSystem(25392, 9001, new TransverseMercator(Latitude.Empty, new Longitude(119), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)), "Luzon 1911 / Philippines zone II");
      PhilippinesZoneIII = new ProjectedCoordinateSystem(25393, 9001, new TransverseMercator(Latitude.Empty, new Longitude(121), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)), "Luzon 1911 / Philippines zone III");
      PhilippinesZoneIV = new ProjectedCoordinateSystem(25394, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)), "Luzon 1911 / Philippines zone IV");
      PhilippinesZoneV = new ProjectedCoordinateSystem(25395, 9001, new TransverseMercator(Latitude.Empty, new Longitude(125), new Distance(500000, DistanceUnit.Meters),
        new Distance(0, DistanceUnit.Meters), 0.99995, Ellipsoid.FromEPSGNumber(7008)), "Luzon 1911 / Philippines zone V");

      // Both variants share source system 4253 and differ only in dY and dZ (-79 against -77, and
      // -72 against -51); the last four entries are zero.
      Variant02 = new CoordinateSystemTransformation(1162, GeographicCoordinateSystem.FromEPSGNumber(4253), "Luzon 1911 to WGS 84 (2)",
        new Double[] { -133, -79, -72, 0.0, 0.0, 0.0, 0.0 });
      Variant01 = new CoordinateSystemTransformation(1161, GeographicCoordinateSystem.FromEPSGNumber(4253), "Luzon 1911 to WGS 84 (1)",
        new Double[] { -133, -77, -51, 0.0, 0.0, 0.0, 0.0 });

	  // Runs after all seven fields are set, once per class load.
	  LicenseRoot.Activate();
    }
  }
}
