/*
 * Defines one projected system, 19965: a Lambert azimuthal equal-area projection centred at
 * latitude 45, longitude -100, on ellipsoid 7052, with zero false easting and northing.
 */
#pragma warning disable 1591


namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	[IsEpsgType(true)]
	public static class USNationalAtlasEqualArea
	{
		[EPSGNumber(19965)]
		public static readonly ProjectedCoordinateSystem CoordinateSystem = new ProjectedCoordinateSystem(19965, 9001, new TorveLin.Projections.LambertAzimuthalEqualArea(new Latitude(45), new Longitude(-100), new Distance(0, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7052)), "US National Atlas Equal Area");
	}
}
