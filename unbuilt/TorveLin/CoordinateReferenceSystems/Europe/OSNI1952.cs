/*
 * Supplies the Irish National Grid projection and one seven-value transformation from system 4188,
 * grouped in regions that only fold the code in an editor.
 */
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// The projection repeats TM65.IrishGrid except for scale 1 instead of 1.000035 and ellipsoid
	/// 7001 instead of 7002. The d suffixes on the transformation values change nothing, because a
	/// literal with a decimal point is already a double.
	/// </summary>
	[IsEpsgType(true)]
	public static class OSNI1952
	{
		#region ProjectedCoordinateSystem Var
		/// <summary>
		/// OSNI 1952 / Irish National Grid (29901)
		/// </summary>
		[EPSGNumber(29901)]
		public static readonly ProjectedCoordinateSystem IrishNationalGrid
			= new ProjectedCoordinateSystem(29901,
				9001,
				new TorveLin.Projections.TransverseMercator(
					new Latitude(53.5),
					new Longitude(-8),
					new Distance(200000,
						DistanceUnit.Meter),
					new Distance(250000,
						DistanceUnit.Meter),
					1,
					Ellipsoid.FromEPSGNumber(7001)),
				@"OSNI 1952 / Irish National Grid");
		#endregion

		#region CoordinateSystemTransformation Var
		/// <summary>
		/// OSNI 1952 to WGS 84 (1) (1955)
		/// </summary>
		[EPSGNumber(1955)]
		public static readonly CoordinateSystemTransformation Variant01
			= new CoordinateSystemTransformation(1955,
				GeographicCoordinateSystem.FromEPSGNumber(4188),
				@"OSNI 1952 to WGS 84 (1)",
				new double[7]
				{
					482.5d,
					-130.6d,
					564.6d,
					-0.00000505176d,
					-0.0000010375d,
					-0.00000305917d,
					1.00000815d,
				});
		#endregion

		static OSNI1952()
		{
			LicenseRoot.Activate();
		}
	}
}
