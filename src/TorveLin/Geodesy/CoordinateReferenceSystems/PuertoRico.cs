/*
 * Defines ready-made coordinate objects for Puerto Rico as static readonly fields: three projected
 * systems and one datum transformation. Each projected system pairs an identifying number and a
 * second code with a projection built from fixed parameters. All three projections look up their
 * ellipsoid through Ellipsoid.FromEPSGNumber(7008). The fields are built when the class is first
 * initialized, in the order they appear. The EPSGNumber attribute on each field repeats the number
 * passed to its constructor.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
   [IsEpsgType(true)]
   public static class PuertoRico
   {
      #region Static properties

      /// <summary>
      /// Angles are in decimal degrees, so 17.8333333333333 is 17°50' and -66.4333333333333 is
      /// 66°26' west. Its projection parameters differ from StatePlaneCSof1927 only in the
      /// 30480.0609601219 m false northing.
      /// </summary>
      [EPSGNumber(15202)]
      public static readonly ProjectedCoordinateSystem StCroix
         = new ProjectedCoordinateSystem(15202, 9003,
                                         new LambertConformalConic(
                                            centerLatitude: new Latitude(17.8333333333333),
                                            centerLongitude: new Longitude(-66.4333333333333),
                                            firstStandardParallel: new Latitude(18.4333333333333),
                                            secondStandardParallel: new Latitude(18.0333333333333),
                                            falseEasting: new Distance(152400.30480061, DistanceUnit.Meters),
                                            falseNorthing: new Distance(30480.0609601219, DistanceUnit.Meters),
                                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)
                                            ),
                                         "Puerto Rico / St. Croix");

      /// <summary>
      /// Transverse Mercator with central meridian -63°, scale 0.9996 at the natural origin and a
      /// 500000 m false easting. The false northing is zero.
      /// </summary>
      [EPSGNumber(16020)]
      public static readonly ProjectedCoordinateSystem UTMZone20N
         = new ProjectedCoordinateSystem(16020, 9001,
                                         new TransverseMercator(
                                            illustrativeLatitudeOfTrueScale: Latitude.Empty,
                                            centralMeridian: new Longitude(-63),
                                            falseEasting: new Distance(500000, DistanceUnit.Meters),
                                            falseNorthing: new Distance(0, DistanceUnit.Meters),
                                            scaleFactorAtNaturalOrigin: 0.9996,
                                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)),
                                         "Puerto Rico / UTM zone 20N");

      /// <summary>
      /// Same cone, origin, parallels and false easting as StCroix but with zero false northing, so
      /// the northings of one point differ by 30480.0609601219 m between the two systems.
      /// </summary>
      [EPSGNumber(15201)]
      public static readonly ProjectedCoordinateSystem StatePlaneCSof1927
         = new ProjectedCoordinateSystem(15201, 9003,
                                         new LambertConformalConic(
                                            centerLatitude: new Latitude(17.8333333333333),
                                            centerLongitude: new Longitude(-66.4333333333333),
                                            firstStandardParallel: new Latitude(18.4333333333333),
                                            secondStandardParallel: new Latitude(18.0333333333333),
                                            falseEasting: new Distance(152400.30480061, DistanceUnit.Meters),
                                            falseNorthing: new Distance(0, DistanceUnit.Meters),
                                            ellipsoid: Ellipsoid.FromEPSGNumber(7008)
                                            ),
                                         "Puerto Rico State Plane CS of 1927");

      /// <summary>
      /// Builds the transformation from geographic system 4139 with seven parameters given in
      /// order. The last four of those parameters are zero.
      /// </summary>
      [EPSGNumber(1893)]
      public static readonly CoordinateSystemTransformation Variant03
         = new CoordinateSystemTransformation(1893,
                                              GeographicCoordinateSystem.FromEPSGNumber(4139),
                                              "Puerto Rico to WGS 84 (3)",
                                              new double[] { 11, 72, -101, 0, 0, 0, 0 });
      #endregion
   }
}
