/*
 * Defines one Makassar Mercator projected system and one translation-only transformation to WGS
 * 84, both set in the static constructor before LicenseRoot.Activate is called.
 */
using System;
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Autralia {
  [IsEpsgType(true)]
  public static class Makassar {
    /// <summary>Makassar / NEIEZ</summary>
    [EPSGNumber(19905)]
    public static readonly ProjectedCoordinateSystem NEIEZ;

	#region Transformation Methods

    /// <summary>Makassar to WGS 84 (1). Bursa-Wolf parameters: dX=-587.8, dY=519.75, dZ=145.76.</summary>
    [EPSGNumber(1837)]
    public static readonly CoordinateSystemTransformation Variant01;

    #endregion

    static Makassar() {
      // Unlike the other classes here, this uses Mercator, with 3900000 m and 900000 m in the
      // argument positions that hold false easting and false northing in the TransverseMercator
      // calls.
      NEIEZ = new ProjectedCoordinateSystem(19905, 9001, new Mercator(Latitude.Empty, new Longitude(110), new Distance(3900000, DistanceUnit.Meters),
        new Distance(900000, DistanceUnit.Meters), 0.997, Ellipsoid.FromEPSGNumber(7004)), "Makassar / NEIEZ");

      Variant01 = new CoordinateSystemTransformation(1837, GeographicCoordinateSystem.FromEPSGNumber(4257), "Makassar to WGS 84 (1)",
        new Double[] { -587.8, 519.75, 145.76, 0.0, 0.0, 0.0, 0.0 });

	  LicenseRoot.Activate();
    }
  }
}
