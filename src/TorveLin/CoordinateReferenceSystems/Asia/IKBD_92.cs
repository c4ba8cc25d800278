/*
 * Holds one datum transformation as a static readonly field, built the first time the class is
 * read, whose seven parameters match its summary listing.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.Asia
{
	[IsEpsgType(true)]	public static class IKBD_92
	{

		/// <summary>
		/// <para>Type=Geocentric Translation</para>
		/// <para>Transformation: [0, 0, 0, 0, 0, 0, 0]</para>
		/// </summary>
		[EPSGNumber(1993)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation
		(1993, GeographicCoordinateSystem.FromEPSGNumber(4667), "IKBD-92 to WGS 84 (1)", new double[]{0,0,0,0,0,0,0});

		/// <summary>
		/// C# runs the field initializer above before this body, so Variant01 already exists when
		/// activation happens.
		/// </summary>
		static IKBD_92()
		{
			LicenseRoot.Activate();
		}

	}
}
