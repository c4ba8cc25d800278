/*
 * Builds a fixed table of projected coordinate systems once, as static readonly fields. Each field
 * pairs a registry number, a unit code, a projection object with its origin, offsets and scale,
 * and a display name. Every projection built here asks Ellipsoid.FromEPSGNumber for the same
 * number, 7030, so entries differ only in projection kind and parameters. C# runs the field
 * initialisers in the order they are written, which is alphabetical by field name, so UTMZone10N
 * is built before UTMZone1N. No field reads another field of this class, so that order changes no
 * value. Only after all of them exist does the static constructor body call LicenseRoot.Activate.
 */
#region Using directives


using TorveLin.Geodesy;
using TorveLin.Projections;

#endregion

namespace TorveLin.CoordinateReferenceSystems
{
	#region class WGS84

	/// <summary>
	/// Sets the class-level marker to true. Each field below repeats its registry number twice,
	/// once in EPSGNumber and once as the first constructor argument, so the two must be changed
	/// together whenever an entry is edited or added.
	/// </summary>
	[IsEpsgTypeAttribute(true)]
	public static class WGS84
	{
		#region static constructor

		/// <summary>
		/// Because this class declares an explicit static constructor, the runtime initialises it
		/// on the first access to any member rather than at a time of its own choosing. C# runs
		/// every field initialiser below, top to bottom, before this body.
		/// </summary>
		static WGS84()
		{
			// Runs only after every projection and ellipsoid lookup above has finished. An
			// exception from any field initialiser or from this call surfaces as a
			// TypeInitializationException, and every later access to the class fails the same way
			// for the rest of the process.
			LicenseRoot.Activate();
		}

		#endregion

		#region Fields

		/// <summary>
		/// Stereographic with Longitude.Empty in the longitude slot and latitude -71. Both offsets
		/// are 0, so grid values are the raw projected numbers and can be negative. The Australian
		/// variant at 19993 keeps the same latitude but sets longitude 70 and 6000000 m offsets.
		/// </summary>
		[EPSGNumber(19992)]
		public readonly static ProjectedCoordinateSystem AntarcticPolarStereographic =
			new ProjectedCoordinateSystem(
			19992,
			9001,
			new Stereographic(
				Longitude.Empty,
				new Latitude(-71),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / Antarctic Polar Stereographic"
			);
		/// <summary>
		/// Lambert conformal conic with first latitude -50, meridian 70 and standard parallels
		/// -68.5 and -74.5. False easting and northing of 6000000 m each lift the grid, so raw
		/// values down to -6000000 m still read as zero or more. For example, a raw x of -1200000
		/// is stored as 4800000.
		/// </summary>
		[EPSGNumber(19994)]
		public readonly static ProjectedCoordinateSystem AustralianAntarcticLambert =
			new ProjectedCoordinateSystem(
			19994,
			9001,
			new LambertConformalConic(
				new Latitude(-50),
				new Longitude(70),
				new Latitude(-68.5),
				new Latitude(-74.5),
				new Distance(6000000.0, DistanceUnit.Meters),
				new Distance(6000000.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / Australian Antarctic Lambert"
			);
		/// <summary>
		/// Same -71 latitude as AntarcticPolarStereographic, but with longitude 70 and 6000000 m
		/// added to both coordinates. For example, a raw projected point (-250000, 100000) becomes
		/// (5750000, 6100000). Registry 19993 lies between 19992 and 19994, although the fields are
		/// ordered by name, not number.
		/// </summary>
		[EPSGNumber(19993)]
		public readonly static ProjectedCoordinateSystem AustralianAntarcticPolarStereographic =
			new ProjectedCoordinateSystem(
			19993,
			9001,
			new Stereographic(
				new Longitude(70),
				new Latitude(-71),
				new Distance(6000000.0, DistanceUnit.Meters),
				new Distance(6000000.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / Australian Antarctic Polar Stereographic"
			);
		/// <summary>
		/// Transverse Mercator on meridian -99, the same as UTMZone14N (6 × 14 − 183), with scale
		/// 0.9996 and no false northing. It differs from that zone only in unit code 9003 instead
		/// of 9001, as its "(ftUS)" title shows, and in a false easting 0.001016002 m larger. Both
		/// values are typed in, not derived, so they must be copied exactly.
		/// </summary>
		[EPSGNumber(32664)]
		public readonly static ProjectedCoordinateSystem BLM14N_ftUS =
			new ProjectedCoordinateSystem(
			32664,
			9003,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-99),
				new Distance(500000.001016002, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / BLM 14N (ftUS)"
			);
		/// <summary>
		/// Meridian -93, matching UTMZone15N. Registry 32665 is 32650 + 15, in step with the other
		/// three BLM entries (zones 14 to 17 give 32664 to 32667). The offsets stay in
		/// DistanceUnit.Meters even though the unit code is 9003.
		/// </summary>
		[EPSGNumber(32665)]
		public readonly static ProjectedCoordinateSystem BLM15N_ftUS =
			new ProjectedCoordinateSystem(
			32665,
			9003,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-93),
				new Distance(500000.001016002, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / BLM 15N (ftUS)"
			);
		/// <summary>
		/// Meridian -87 (6 × 16 − 183), with false easting 500000.001016002 m and false northing 0.
		/// As in the other three, only unit code 9003 and that extra millimetre set it apart from
		/// UTMZone16N.
		/// </summary>
		[EPSGNumber(32666)]
		public readonly static ProjectedCoordinateSystem BLM16N_ftUS =
			new ProjectedCoordinateSystem(
			32666,
			9003,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-87),
				new Distance(500000.001016002, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / BLM 16N (ftUS)"
			);
		/// <summary>
		/// Meridian -81 (6 × 17 − 183), the last of the four foot-based entries at registry 32667.
		/// A zone outside 14 to 17 has no such variant in this class.
		/// </summary>
		[EPSGNumber(32667)]
		public readonly static ProjectedCoordinateSystem BLM17N_ftUS =
			new ProjectedCoordinateSystem(
			32667,
			9003,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-81),
				new Distance(500000.001016002, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / BLM 17N (ftUS)"
			);
		/// <summary>
		/// Lambert azimuthal equal-area with latitude 90 and meridian -150. Both offsets are zero,
		/// so the pole itself maps to (0, 0). This constructor takes the latitude first and the
		/// longitude second, the reverse of most Stereographic calls here.
		/// </summary>
		[EPSGNumber(17296)]
		public readonly static ProjectedCoordinateSystem NorthPoleLAEAAlaska =
			new ProjectedCoordinateSystem(
			17296,
			9001,
			new LambertAzimuthalEqualArea(
				new Latitude(90),
				new Longitude(-150),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / North Pole LAEA Alaska"
			);
		/// <summary>
		/// Same polar equal-area set-up with meridian -40. The six North Pole entries differ only
		/// in this longitude, so a value copied from a Stereographic entry must be moved to the
		/// second argument.
		/// </summary>
		[EPSGNumber(17298)]
		public readonly static ProjectedCoordinateSystem NorthPoleLAEAAtlantic =
			new ProjectedCoordinateSystem(
			17298,
			9001,
			new LambertAzimuthalEqualArea(
				new Latitude(90),
				new Longitude(-40),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / North Pole LAEA Atlantic"
			);
		/// <summary>
		/// Meridian 180, the first of the six at registry 17295. By number they run Bering Sea
		/// 17295, Alaska 17296, Canada 17297, Atlantic 17298, Europe 17299, Russia 17300.
		/// </summary>
		[EPSGNumber(17295)]
		public readonly static ProjectedCoordinateSystem NorthPoleLAEABeringSea =
			new ProjectedCoordinateSystem(
			17295,
			9001,
			new LambertAzimuthalEqualArea(
				new Latitude(90),
				new Longitude(180),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / North Pole LAEA Bering Sea"
			);
		/// <summary>
		/// Meridian -100, which is 50 degrees east of Alaska's -150 and 60 degrees west of
		/// Atlantic's -40. Latitude 90 and the zero offsets match its siblings.
		/// </summary>
		[EPSGNumber(17297)]
		public readonly static ProjectedCoordinateSystem NorthPoleLAEACanada =
			new ProjectedCoordinateSystem(
			17297,
			9001,
			new LambertAzimuthalEqualArea(
				new Latitude(90),
				new Longitude(-100),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / North Pole LAEA Canada"
			);
		/// <summary>
		/// Meridian 10. With zero offsets, any point on that meridian gets x = 0, and its distance
		/// from the pole shows only in y.
		/// </summary>
		[EPSGNumber(17299)]
		public readonly static ProjectedCoordinateSystem NorthPoleLAEAEurope =
			new ProjectedCoordinateSystem(
			17299,
			9001,
			new LambertAzimuthalEqualArea(
				new Latitude(90),
				new Longitude(10),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / North Pole LAEA Europe"
			);
		/// <summary>
		/// Meridian 90, the last of the run at registry 17300. Since only this value distinguishes
		/// the six, a new polar region would copy one of them and change just the longitude.
		/// </summary>
		[EPSGNumber(17300)]
		public readonly static ProjectedCoordinateSystem NorthPoleLAEARussia =
			new ProjectedCoordinateSystem(
			17300,
			9001,
			new LambertAzimuthalEqualArea(
				new Latitude(90),
				new Longitude(90),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / North Pole LAEA Russia"
			);
		/// <summary>
		/// Stereographic with longitude -45 and latitude +70, the only northern entry of this form
		/// apart from UPSNorth. It has zero offsets and, like the Antarctic entries, uses the
		/// longitude-first constructor with no scale argument.
		/// </summary>
		[EPSGNumber(19865)]
		public readonly static ProjectedCoordinateSystem NSIDCSeaIcePolarStereographicNorth =
			new ProjectedCoordinateSystem(
			19865,
			9001,
			new Stereographic(
				new Longitude(-45),
				new Latitude(70),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / NSIDC Sea Ice Polar Stereographic North"
			);
		/// <summary>
		/// Mercator with Latitude.Empty, meridian 150, scale 1.0 and zero offsets, so x is 0 on
		/// that meridian and grows eastward. WorldMercator below is identical except for
		/// Longitude.Empty in the meridian slot.
		/// </summary>
		[EPSGNumber(19898)]
		public readonly static ProjectedCoordinateSystem PDCMercator =
			new ProjectedCoordinateSystem(
			19898,
			9001,
			new Mercator(
				Latitude.Empty,
				new Longitude(150),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				1.0,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / PDC Mercator"
			);
		/// <summary>
		/// The only entry that does not build its projection here. It passes Common.PlateCaree, so
		/// its origin, offsets and ellipsoid are whatever that member defines, and changes must be
		/// made there. Reading that member also brings class Common into use while this class is
		/// still initialising.
		/// </summary>
		[EPSGNumber(32662)]
		public readonly static ProjectedCoordinateSystem PlateCarree =
			new ProjectedCoordinateSystem(
			32662,
			9001,
			Common.PlateCaree,
			"WGS 84 / Plate Carree"
			);
		/// <summary>
		/// Conic for sheets SP19-20, with first latitude -90 and parallels -60.6666666666667 and
		/// -63.3333333333333 (60°40′ S and 63°20′ S). Its meridian follows 3 × (first + last) −
		/// 183, here 3 × 39 − 183 = -66. Every sheet entry below obeys the same rule.
		/// </summary>
		[EPSGNumber(17204)]
		public readonly static ProjectedCoordinateSystem SCARIMWSP19_20 =
			new ProjectedCoordinateSystem(
			17204,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-66),
				new Latitude(-60.6666666666667),
				new Latitude(-63.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SP19-20"
			);
		/// <summary>
		/// Sheets SP21-22: 3 × 43 − 183 = -54. The three SP entries sit 12 degrees apart and share
		/// one parallel pair.
		/// </summary>
		[EPSGNumber(17205)]
		public readonly static ProjectedCoordinateSystem SCARIMWSP21_22 =
			new ProjectedCoordinateSystem(
			17205,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-54),
				new Latitude(-60.6666666666667),
				new Latitude(-63.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SP21-22"
			);
		/// <summary>
		/// Sheets SP23-24: 3 × 47 − 183 = -42, the easternmost SP entry. Registry numbers 17204 to
		/// 17206 rise with the meridian from west to east.
		/// </summary>
		[EPSGNumber(17206)]
		public readonly static ProjectedCoordinateSystem SCARIMWSP23_24 =
			new ProjectedCoordinateSystem(
			17206,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-42),
				new Latitude(-60.6666666666667),
				new Latitude(-63.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SP23-24"
			);
		/// <summary>
		/// First of the SQ row: 3 × (1 + 2) − 183 = -174. The parallels move 4 degrees south of the
		/// SP pair, to -64.6666666666666 and -67.3333333333333, while the first latitude stays -90.
		/// </summary>
		[EPSGNumber(17207)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ01_02 =
			new ProjectedCoordinateSystem(
			17207,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-174),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ01-02"
			);
		/// <summary>
		/// Sheets SQ19-20: 3 × 39 − 183 = -66, the same meridian as SP19-20 and SR19-20. Only the
		/// parallel pair tells these three apart.
		/// </summary>
		[EPSGNumber(17208)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ19_20 =
			new ProjectedCoordinateSystem(
			17208,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-66),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ19-20"
			);
		/// <summary>
		/// Sheets SQ21-22: 3 × 43 − 183 = -54, at registry 17209. The row then skips columns 23 to
		/// 36 and resumes at SQ37-38.
		/// </summary>
		[EPSGNumber(17209)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ21_22 =
			new ProjectedCoordinateSystem(
			17209,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-54),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ21-22"
			);
		/// <summary>
		/// Sheets SQ37-38: 3 × 75 − 183 = 42. The registry numbers go straight from 17209 to 17210
		/// across the columns that have no entry.
		/// </summary>
		[EPSGNumber(17210)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ37_38 =
			new ProjectedCoordinateSystem(
			17210,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(42),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ37-38"
			);
		/// <summary>
		/// Sheets SQ39-40: 3 × 79 − 183 = 54. From here to SQ57-58, each entry moves 12 degrees
		/// east and one registry number up.
		/// </summary>
		[EPSGNumber(17211)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ39_40 =
			new ProjectedCoordinateSystem(
			17211,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(54),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ39-40"
			);
		/// <summary>
		/// Sheets SQ41-42: 3 × 83 − 183 = 66, registry 17212. First latitude -90 and the SQ
		/// parallel pair are unchanged.
		/// </summary>
		[EPSGNumber(17212)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ41_42 =
			new ProjectedCoordinateSystem(
			17212,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(66),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ41-42"
			);
		/// <summary>
		/// Sheets SQ43-44: 3 × 87 − 183 = 78, registry 17213. Offsets are zero and the unit code is
		/// 9001, as for every entry except the four BLM ones.
		/// </summary>
		[EPSGNumber(17213)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ43_44 =
			new ProjectedCoordinateSystem(
			17213,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(78),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ43-44"
			);
		/// <summary>
		/// Sheets SQ45-46: 3 × 91 − 183 = 90, registry 17214. A point on meridian 90 gets x = 0
		/// because no false easting is added.
		/// </summary>
		[EPSGNumber(17214)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ45_46 =
			new ProjectedCoordinateSystem(
			17214,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(90),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ45-46"
			);
		/// <summary>
		/// Sheets SQ47-48: 3 × 95 − 183 = 102, registry 17215. Points west of 102 get negative x
		/// and points east get positive x.
		/// </summary>
		[EPSGNumber(17215)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ47_48 =
			new ProjectedCoordinateSystem(
			17215,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(102),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ47-48"
			);
		/// <summary>
		/// Sheets SQ49-50: 3 × 99 − 183 = 114. That is 12 degrees from each neighbour, matching the
		/// two 6-degree columns every SQ entry spans.
		/// </summary>
		[EPSGNumber(17216)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ49_50 =
			new ProjectedCoordinateSystem(
			17216,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(114),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ49-50"
			);
		/// <summary>
		/// Sheets SQ51-52: 3 × 103 − 183 = 126, registry 17217. SR51-52 repeats this meridian with
		/// parallels 4 degrees further south.
		/// </summary>
		[EPSGNumber(17217)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ51_52 =
			new ProjectedCoordinateSystem(
			17217,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(126),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ51-52"
			);
		/// <summary>
		/// Sheets SQ53-54: 3 × 107 − 183 = 138, registry 17218, with the same parallels and -90
		/// first latitude as the rest of the row.
		/// </summary>
		[EPSGNumber(17218)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ53_54 =
			new ProjectedCoordinateSystem(
			17218,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(138),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ53-54"
			);
		/// <summary>
		/// Sheets SQ55-56: 3 × 111 − 183 = 150, registry 17219. SV51-60 also centres on 150, but as
		/// a Stereographic entry with a different latitude.
		/// </summary>
		[EPSGNumber(17219)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ55_56 =
			new ProjectedCoordinateSystem(
			17219,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(150),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ55-56"
			);
		/// <summary>
		/// Sheets SQ57-58: 3 × 115 − 183 = 162, the last SQ entry at registry 17220. Columns 59 and
		/// 60 of this row have no field.
		/// </summary>
		[EPSGNumber(17220)]
		public readonly static ProjectedCoordinateSystem SCARIMWSQ57_58 =
			new ProjectedCoordinateSystem(
			17220,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(162),
				new Latitude(-64.6666666666666),
				new Latitude(-67.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SQ57-58"
			);
		/// <summary>
		/// First of the SR row: 3 × 27 − 183 = -102. The parallels drop to -68.6666666666666 and
		/// -71.3333333333333, 4 degrees south of the SQ pair. Registry 17221 opens a run of 21 SR
		/// numbers ending at 17241.
		/// </summary>
		[EPSGNumber(17221)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR13_14 =
			new ProjectedCoordinateSystem(
			17221,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-102),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR13-14"
			);
		/// <summary>
		/// Sheets SR15-16: 3 × 31 − 183 = -90, registry 17222. The parallels match every other SR
		/// entry.
		/// </summary>
		[EPSGNumber(17222)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR15_16 =
			new ProjectedCoordinateSystem(
			17222,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-90),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR15-16"
			);
		/// <summary>
		/// Sheets SR17-18: 3 × 35 − 183 = -78, registry 17223, 12 degrees east of SR15-16.
		/// </summary>
		[EPSGNumber(17223)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR17_18 =
			new ProjectedCoordinateSystem(
			17223,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-78),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR17-18"
			);
		/// <summary>
		/// Sheets SR19-20: 3 × 39 − 183 = -66, registry 17224. The row then skips columns 21 to 26.
		/// </summary>
		[EPSGNumber(17224)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR19_20 =
			new ProjectedCoordinateSystem(
			17224,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-66),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR19-20"
			);
		/// <summary>
		/// Sheets SR27-28: 3 × 55 − 183 = -18, registry 17225, which follows SR19-20 directly
		/// despite the missing columns between them.
		/// </summary>
		[EPSGNumber(17225)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR27_28 =
			new ProjectedCoordinateSystem(
			17225,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-18),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR27-28"
			);
		/// <summary>
		/// Sheets SR29-30: 3 × 59 − 183 = -6, registry 17226, the SR entry nearest the zero
		/// meridian on its west side.
		/// </summary>
		[EPSGNumber(17226)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR29_30 =
			new ProjectedCoordinateSystem(
			17226,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-6),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR29-30"
			);
		/// <summary>
		/// Sheets SR31-32: 3 × 63 − 183 = 6, registry 17227, the mirror of SR29-30 across the zero
		/// meridian.
		/// </summary>
		[EPSGNumber(17227)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR31_32 =
			new ProjectedCoordinateSystem(
			17227,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(6),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR31-32"
			);
		/// <summary>
		/// Sheets SR33-34: 3 × 67 − 183 = 18, registry 17228. Both offsets are zero, as in every
		/// sheet conic.
		/// </summary>
		[EPSGNumber(17228)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR33_34 =
			new ProjectedCoordinateSystem(
			17228,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(18),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR33-34"
			);
		/// <summary>
		/// Sheets SR35-36: 3 × 71 − 183 = 30, registry 17229.
		/// </summary>
		[EPSGNumber(17229)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR35_36 =
			new ProjectedCoordinateSystem(
			17229,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(30),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR35-36"
			);
		/// <summary>
		/// Sheets SR37-38: 3 × 75 − 183 = 42, the same meridian as SQ37-38 one row north, at
		/// registry 17230.
		/// </summary>
		[EPSGNumber(17230)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR37_38 =
			new ProjectedCoordinateSystem(
			17230,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(42),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR37-38"
			);
		/// <summary>
		/// Sheets SR39-40: 3 × 79 − 183 = 54, registry 17231.
		/// </summary>
		[EPSGNumber(17231)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR39_40 =
			new ProjectedCoordinateSystem(
			17231,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(54),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR39-40"
			);
		/// <summary>
		/// Sheets SR41-42: 3 × 83 − 183 = 66, registry 17232.
		/// </summary>
		[EPSGNumber(17232)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR41_42 =
			new ProjectedCoordinateSystem(
			17232,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(66),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR41-42"
			);
		/// <summary>
		/// Sheets SR43-44: 3 × 87 − 183 = 78, registry 17233.
		/// </summary>
		[EPSGNumber(17233)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR43_44 =
			new ProjectedCoordinateSystem(
			17233,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(78),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR43-44"
			);
		/// <summary>
		/// Sheets SR45-46: 3 × 91 − 183 = 90, registry 17234, where x = 0 falls on meridian 90.
		/// </summary>
		[EPSGNumber(17234)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR45_46 =
			new ProjectedCoordinateSystem(
			17234,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(90),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR45-46"
			);
		/// <summary>
		/// Sheets SR47-48: 3 × 95 − 183 = 102, registry 17235.
		/// </summary>
		[EPSGNumber(17235)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR47_48 =
			new ProjectedCoordinateSystem(
			17235,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(102),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR47-48"
			);
		/// <summary>
		/// Sheets SR49-50: 3 × 99 − 183 = 114, registry 17236.
		/// </summary>
		[EPSGNumber(17236)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR49_50 =
			new ProjectedCoordinateSystem(
			17236,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(114),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR49-50"
			);
		/// <summary>
		/// Sheets SR51-52: 3 × 103 − 183 = 126, registry 17237.
		/// </summary>
		[EPSGNumber(17237)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR51_52 =
			new ProjectedCoordinateSystem(
			17237,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(126),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR51-52"
			);
		/// <summary>
		/// Sheets SR53-54: 3 × 107 − 183 = 138, registry 17238.
		/// </summary>
		[EPSGNumber(17238)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR53_54 =
			new ProjectedCoordinateSystem(
			17238,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(138),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR53-54"
			);
		/// <summary>
		/// Sheets SR55-56: 3 × 111 − 183 = 150, registry 17239.
		/// </summary>
		[EPSGNumber(17239)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR55_56 =
			new ProjectedCoordinateSystem(
			17239,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(150),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR55-56"
			);
		/// <summary>
		/// Sheets SR57-58: 3 × 115 − 183 = 162, registry 17240. USGSTransantarcticMountains also
		/// uses 162, but with a different first latitude and parallels.
		/// </summary>
		[EPSGNumber(17240)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR57_58 =
			new ProjectedCoordinateSystem(
			17240,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(162),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR57-58"
			);
		/// <summary>
		/// Sheets SR59-60: 3 × 119 − 183 = 174, the last SR entry at registry 17241, covering the
		/// two columns just west of 180.
		/// </summary>
		[EPSGNumber(17241)]
		public readonly static ProjectedCoordinateSystem SCARIMWSR59_60 =
			new ProjectedCoordinateSystem(
			17241,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(174),
				new Latitude(-68.6666666666666),
				new Latitude(-71.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SR59-60"
			);
		/// <summary>
		/// First of the SS row, where each entry spans three 6-degree columns (18 degrees): 3 × (4
		/// + 6) − 183 = -153. The parallels drop another 4 degrees, to -72.6666666666666 and
		/// -75.3333333333333.
		/// </summary>
		[EPSGNumber(17242)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS04_06 =
			new ProjectedCoordinateSystem(
			17242,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-153),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS04-06"
			);
		/// <summary>
		/// Sheets SS07-09: 3 × 16 − 183 = -135, registry 17243, 18 degrees east of SS04-06.
		/// </summary>
		[EPSGNumber(17243)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS07_09 =
			new ProjectedCoordinateSystem(
			17243,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-135),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS07-09"
			);
		/// <summary>
		/// Sheets SS10-12: 3 × 22 − 183 = -117, registry 17244.
		/// </summary>
		[EPSGNumber(17244)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS10_12 =
			new ProjectedCoordinateSystem(
			17244,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-117),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS10-12"
			);
		/// <summary>
		/// Sheets SS13-15: 3 × 28 − 183 = -99, registry 17245.
		/// </summary>
		[EPSGNumber(17245)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS13_15 =
			new ProjectedCoordinateSystem(
			17245,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-99),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS13-15"
			);
		/// <summary>
		/// Sheets SS16-18: 3 × 34 − 183 = -81, registry 17246.
		/// </summary>
		[EPSGNumber(17246)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS16_18 =
			new ProjectedCoordinateSystem(
			17246,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-81),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS16-18"
			);
		/// <summary>
		/// Sheets SS19-21: 3 × 40 − 183 = -63, registry 17247. Columns 22 to 24 have no entry.
		/// </summary>
		[EPSGNumber(17247)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS19_21 =
			new ProjectedCoordinateSystem(
			17247,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-63),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS19-21"
			);
		/// <summary>
		/// Sheets SS25-27: 3 × 52 − 183 = -27, registry 17248, which follows SS19-21 directly
		/// across that gap.
		/// </summary>
		[EPSGNumber(17248)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS25_27 =
			new ProjectedCoordinateSystem(
			17248,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-27),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS25-27"
			);
		/// <summary>
		/// Sheets SS28-30: 3 × 58 − 183 = -9, registry 17249.
		/// </summary>
		[EPSGNumber(17249)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS28_30 =
			new ProjectedCoordinateSystem(
			17249,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-9),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS28-30"
			);
		/// <summary>
		/// Sheets SS31-33: 3 × 64 − 183 = 9, registry 17250, the mirror of SS28-30 across the zero
		/// meridian.
		/// </summary>
		[EPSGNumber(17250)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS31_33 =
			new ProjectedCoordinateSystem(
			17250,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(9),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS31-33"
			);
		/// <summary>
		/// Sheets SS34-36: 3 × 70 − 183 = 27, registry 17251.
		/// </summary>
		[EPSGNumber(17251)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS34_36 =
			new ProjectedCoordinateSystem(
			17251,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(27),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS34-36"
			);
		/// <summary>
		/// Sheets SS37-39: 3 × 76 − 183 = 45, registry 17252.
		/// </summary>
		[EPSGNumber(17252)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS37_39 =
			new ProjectedCoordinateSystem(
			17252,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(45),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS37-39"
			);
		/// <summary>
		/// Sheets SS40-42: 3 × 82 − 183 = 63, registry 17253.
		/// </summary>
		[EPSGNumber(17253)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS40_42 =
			new ProjectedCoordinateSystem(
			17253,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(63),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS40-42"
			);
		/// <summary>
		/// Sheets SS43-45: 3 × 88 − 183 = 81, registry 17254.
		/// </summary>
		[EPSGNumber(17254)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS43_45 =
			new ProjectedCoordinateSystem(
			17254,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(81),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS43-45"
			);
		/// <summary>
		/// Sheets SS46-48: 3 × 94 − 183 = 99, registry 17255.
		/// </summary>
		[EPSGNumber(17255)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS46_48 =
			new ProjectedCoordinateSystem(
			17255,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(99),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS46-48"
			);
		/// <summary>
		/// Sheets SS49-51: 3 × 100 − 183 = 117, registry 17256.
		/// </summary>
		[EPSGNumber(17256)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS49_51 =
			new ProjectedCoordinateSystem(
			17256,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(117),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS49-51"
			);
		/// <summary>
		/// Sheets SS52-54: 3 × 106 − 183 = 135, registry 17257.
		/// </summary>
		[EPSGNumber(17257)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS52_54 =
			new ProjectedCoordinateSystem(
			17257,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(135),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS52-54"
			);
		/// <summary>
		/// Sheets SS55-57: 3 × 112 − 183 = 153, registry 17258.
		/// </summary>
		[EPSGNumber(17258)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS55_57 =
			new ProjectedCoordinateSystem(
			17258,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(153),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS55-57"
			);
		/// <summary>
		/// Sheets SS58-60: 3 × 118 − 183 = 171, the last SS entry at registry 17259.
		/// </summary>
		[EPSGNumber(17259)]
		public readonly static ProjectedCoordinateSystem SCARIMWSS58_60 =
			new ProjectedCoordinateSystem(
			17259,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(171),
				new Latitude(-72.6666666666666),
				new Latitude(-75.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SS58-60"
			);
		/// <summary>
		/// First of the ST row, where each entry spans four columns (24 degrees): 3 × (1 + 4) − 183
		/// = -168. The parallels are now -76.6666666666666 and -79.3333333333333, and the first
		/// latitude is still -90.
		/// </summary>
		[EPSGNumber(17260)]
		public readonly static ProjectedCoordinateSystem SCARIMWST01_04 =
			new ProjectedCoordinateSystem(
			17260,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-168),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST01-04"
			);
		/// <summary>
		/// Sheets ST05-08: 3 × 13 − 183 = -144, registry 17261, 24 degrees east of ST01-04.
		/// </summary>
		[EPSGNumber(17261)]
		public readonly static ProjectedCoordinateSystem SCARIMWST05_08 =
			new ProjectedCoordinateSystem(
			17261,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-144),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST05-08"
			);
		/// <summary>
		/// Sheets ST09-12: 3 × 21 − 183 = -120, registry 17262.
		/// </summary>
		[EPSGNumber(17262)]
		public readonly static ProjectedCoordinateSystem SCARIMWST09_12 =
			new ProjectedCoordinateSystem(
			17262,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-120),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST09-12"
			);
		/// <summary>
		/// Sheets ST13-16: 3 × 29 − 183 = -96, registry 17263.
		/// </summary>
		[EPSGNumber(17263)]
		public readonly static ProjectedCoordinateSystem SCARIMWST13_16 =
			new ProjectedCoordinateSystem(
			17263,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-96),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST13-16"
			);
		/// <summary>
		/// Sheets ST17-20: 3 × 37 − 183 = -72, registry 17264.
		/// </summary>
		[EPSGNumber(17264)]
		public readonly static ProjectedCoordinateSystem SCARIMWST17_20 =
			new ProjectedCoordinateSystem(
			17264,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-72),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST17-20"
			);
		/// <summary>
		/// Sheets ST21-24: 3 × 45 − 183 = -48, registry 17265.
		/// </summary>
		[EPSGNumber(17265)]
		public readonly static ProjectedCoordinateSystem SCARIMWST21_24 =
			new ProjectedCoordinateSystem(
			17265,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-48),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST21-24"
			);
		/// <summary>
		/// Sheets ST25-28: 3 × 53 − 183 = -24, registry 17266.
		/// </summary>
		[EPSGNumber(17266)]
		public readonly static ProjectedCoordinateSystem SCARIMWST25_28 =
			new ProjectedCoordinateSystem(
			17266,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(-24),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST25-28"
			);
		/// <summary>
		/// Sheets ST29-32: the rule gives 3 × 61 − 183 = 0, and this entry passes Longitude.Empty
		/// in the meridian slot instead of a numbered Longitude. It is the only conic sheet written
		/// this way.
		/// </summary>
		[EPSGNumber(17267)]
		public readonly static ProjectedCoordinateSystem SCARIMWST29_32 =
			new ProjectedCoordinateSystem(
			17267,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				Longitude.Empty,
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST29-32"
			);
		/// <summary>
		/// Sheets ST33-36: 3 × 69 − 183 = 24, registry 17268, the mirror of ST25-28.
		/// </summary>
		[EPSGNumber(17268)]
		public readonly static ProjectedCoordinateSystem SCARIMWST33_36 =
			new ProjectedCoordinateSystem(
			17268,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(24),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST33-36"
			);
		/// <summary>
		/// Sheets ST37-40: 3 × 77 − 183 = 48, registry 17269.
		/// </summary>
		[EPSGNumber(17269)]
		public readonly static ProjectedCoordinateSystem SCARIMWST37_40 =
			new ProjectedCoordinateSystem(
			17269,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(48),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST37-40"
			);
		/// <summary>
		/// Sheets ST41-44: 3 × 85 − 183 = 72, registry 17270.
		/// </summary>
		[EPSGNumber(17270)]
		public readonly static ProjectedCoordinateSystem SCARIMWST41_44 =
			new ProjectedCoordinateSystem(
			17270,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(72),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST41-44"
			);
		/// <summary>
		/// Sheets ST45-48: 3 × 93 − 183 = 96, registry 17271.
		/// </summary>
		[EPSGNumber(17271)]
		public readonly static ProjectedCoordinateSystem SCARIMWST45_48 =
			new ProjectedCoordinateSystem(
			17271,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(96),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST45-48"
			);
		/// <summary>
		/// Sheets ST49-52: 3 × 101 − 183 = 120, registry 17272.
		/// </summary>
		[EPSGNumber(17272)]
		public readonly static ProjectedCoordinateSystem SCARIMWST49_52 =
			new ProjectedCoordinateSystem(
			17272,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(120),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST49-52"
			);
		/// <summary>
		/// Sheets ST53-56: 3 × 109 − 183 = 144, registry 17273.
		/// </summary>
		[EPSGNumber(17273)]
		public readonly static ProjectedCoordinateSystem SCARIMWST53_56 =
			new ProjectedCoordinateSystem(
			17273,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(144),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST53-56"
			);
		/// <summary>
		/// Sheets ST57-60: 3 × 117 − 183 = 168, the last ST entry at registry 17274.
		/// </summary>
		[EPSGNumber(17274)]
		public readonly static ProjectedCoordinateSystem SCARIMWST57_60 =
			new ProjectedCoordinateSystem(
			17274,
			9001,
			new LambertConformalConic(
				new Latitude(-90),
				new Longitude(168),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW ST57-60"
			);
		/// <summary>
		/// The SU row switches to Stereographic, using the longitude-first overload with no scale
		/// argument. Every SU, SV and SW entry shares latitude -80.2280555555555, so a change to it
		/// must be made in all 19. Each SU entry spans five columns: 3 × (1 + 5) − 183 = -165.
		/// </summary>
		[EPSGNumber(17275)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU01_05 =
			new ProjectedCoordinateSystem(
			17275,
			9001,
			new Stereographic(
				new Longitude(-165),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU01-05"
			);
		/// <summary>
		/// Sheets SU06-10: 3 × 16 − 183 = -135, registry 17276, 30 degrees east of SU01-05.
		/// </summary>
		[EPSGNumber(17276)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU06_10 =
			new ProjectedCoordinateSystem(
			17276,
			9001,
			new Stereographic(
				new Longitude(-135),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU06-10"
			);
		/// <summary>
		/// Sheets SU11-15: 3 × 26 − 183 = -105, registry 17277.
		/// </summary>
		[EPSGNumber(17277)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU11_15 =
			new ProjectedCoordinateSystem(
			17277,
			9001,
			new Stereographic(
				new Longitude(-105),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU11-15"
			);
		/// <summary>
		/// Sheets SU16-20: 3 × 36 − 183 = -75, registry 17278.
		/// </summary>
		[EPSGNumber(17278)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU16_20 =
			new ProjectedCoordinateSystem(
			17278,
			9001,
			new Stereographic(
				new Longitude(-75),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU16-20"
			);
		/// <summary>
		/// Sheets SU21-25: 3 × 46 − 183 = -45, registry 17279.
		/// </summary>
		[EPSGNumber(17279)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU21_25 =
			new ProjectedCoordinateSystem(
			17279,
			9001,
			new Stereographic(
				new Longitude(-45),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU21-25"
			);
		/// <summary>
		/// Sheets SU26-30: 3 × 56 − 183 = -15, registry 17280.
		/// </summary>
		[EPSGNumber(17280)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU26_30 =
			new ProjectedCoordinateSystem(
			17280,
			9001,
			new Stereographic(
				new Longitude(-15),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU26-30"
			);
		/// <summary>
		/// Sheets SU31-35: 3 × 66 − 183 = 15, registry 17281, the mirror of SU26-30.
		/// </summary>
		[EPSGNumber(17281)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU31_35 =
			new ProjectedCoordinateSystem(
			17281,
			9001,
			new Stereographic(
				new Longitude(15),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU31-35"
			);
		/// <summary>
		/// Sheets SU36-40: 3 × 76 − 183 = 45, registry 17282.
		/// </summary>
		[EPSGNumber(17282)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU36_40 =
			new ProjectedCoordinateSystem(
			17282,
			9001,
			new Stereographic(
				new Longitude(45),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU36-40"
			);
		/// <summary>
		/// Sheets SU41-45: 3 × 86 − 183 = 75, registry 17283.
		/// </summary>
		[EPSGNumber(17283)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU41_45 =
			new ProjectedCoordinateSystem(
			17283,
			9001,
			new Stereographic(
				new Longitude(75),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU41-45"
			);
		/// <summary>
		/// Sheets SU46-50: 3 × 96 − 183 = 105, registry 17284.
		/// </summary>
		[EPSGNumber(17284)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU46_50 =
			new ProjectedCoordinateSystem(
			17284,
			9001,
			new Stereographic(
				new Longitude(105),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU46-50"
			);
		/// <summary>
		/// Sheets SU51-55: 3 × 106 − 183 = 135, registry 17285.
		/// </summary>
		[EPSGNumber(17285)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU51_55 =
			new ProjectedCoordinateSystem(
			17285,
			9001,
			new Stereographic(
				new Longitude(135),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU51-55"
			);
		/// <summary>
		/// Sheets SU56-60: 3 × 116 − 183 = 165, the last SU entry at registry 17286.
		/// </summary>
		[EPSGNumber(17286)]
		public readonly static ProjectedCoordinateSystem SCARIMWSU56_60 =
			new ProjectedCoordinateSystem(
			17286,
			9001,
			new Stereographic(
				new Longitude(165),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SU56-60"
			);
		/// <summary>
		/// The SV row spans ten columns (60 degrees) per entry: 3 × (1 + 10) − 183 = -150. Its
		/// latitude and zero offsets match the SU row.
		/// </summary>
		[EPSGNumber(17287)]
		public readonly static ProjectedCoordinateSystem SCARIMWSV01_10 =
			new ProjectedCoordinateSystem(
			17287,
			9001,
			new Stereographic(
				new Longitude(-150),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SV01-10"
			);
		/// <summary>
		/// Sheets SV11-20: 3 × 31 − 183 = -90, registry 17288.
		/// </summary>
		[EPSGNumber(17288)]
		public readonly static ProjectedCoordinateSystem SCARIMWSV11_20 =
			new ProjectedCoordinateSystem(
			17288,
			9001,
			new Stereographic(
				new Longitude(-90),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SV11-20"
			);
		/// <summary>
		/// Sheets SV21-30: 3 × 51 − 183 = -30, registry 17289.
		/// </summary>
		[EPSGNumber(17289)]
		public readonly static ProjectedCoordinateSystem SCARIMWSV21_30 =
			new ProjectedCoordinateSystem(
			17289,
			9001,
			new Stereographic(
				new Longitude(-30),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SV21-30"
			);
		/// <summary>
		/// Sheets SV31-40: 3 × 71 − 183 = 30, registry 17290.
		/// </summary>
		[EPSGNumber(17290)]
		public readonly static ProjectedCoordinateSystem SCARIMWSV31_40 =
			new ProjectedCoordinateSystem(
			17290,
			9001,
			new Stereographic(
				new Longitude(30),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SV31-40"
			);
		/// <summary>
		/// Sheets SV41-50: 3 × 91 − 183 = 90, registry 17291.
		/// </summary>
		[EPSGNumber(17291)]
		public readonly static ProjectedCoordinateSystem SCARIMWSV41_50 =
			new ProjectedCoordinateSystem(
			17291,
			9001,
			new Stereographic(
				new Longitude(90),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SV41-50"
			);
		/// <summary>
		/// Sheets SV51-60: 3 × 111 − 183 = 150, the last SV entry at registry 17292.
		/// </summary>
		[EPSGNumber(17292)]
		public readonly static ProjectedCoordinateSystem SCARIMWSV51_60 =
			new ProjectedCoordinateSystem(
			17292,
			9001,
			new Stereographic(
				new Longitude(150),
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SV51-60"
			);
		/// <summary>
		/// One entry for all 60 columns. The rule gives 3 × 61 − 183 = 0, and, as with ST29-32, the
		/// meridian slot holds Longitude.Empty rather than a numbered Longitude.
		/// </summary>
		[EPSGNumber(17293)]
		public readonly static ProjectedCoordinateSystem SCARIMWSW01_60 =
			new ProjectedCoordinateSystem(
			17293,
			9001,
			new Stereographic(
				Longitude.Empty,
				new Latitude(-80.2280555555555),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / SCAR IMW SW01-60"
			);
		/// <summary>
		/// Transverse Mercator on meridian 116 with scale 0.9996, false easting 500000 m and a
		/// 10000000 m false northing for southern use. Solving 6n − 183 = 116 gives n ≈ 49.8, so
		/// this is not a UTM meridian; zone 50 uses 117.
		/// </summary>
		[EPSGNumber(16716)]
		public readonly static ProjectedCoordinateSystem TM116SE =
			new ProjectedCoordinateSystem(
			16716,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(116),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / TM 116 SE"
			);
		/// <summary>
		/// Same form as TM116SE but on meridian 132, which lies between UTM zones 52 (129) and 53
		/// (135). It also has the southern false northing of 10000000 m.
		/// </summary>
		[EPSGNumber(16732)]
		public readonly static ProjectedCoordinateSystem TM132SE =
			new ProjectedCoordinateSystem(
			16732,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(132),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / TM 132 SE"
			);
		/// <summary>
		/// Southern Transverse Mercator on meridian 36. Its registry 32766 lies in the 327xx range
		/// of the southern UTM zones, but 6n − 183 = 36 needs n = 36.5, so it matches no zone;
		/// UTMZone36S uses 33.
		/// </summary>
		[EPSGNumber(32766)]
		public readonly static ProjectedCoordinateSystem TM36SE =
			new ProjectedCoordinateSystem(
			32766,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(36),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / TM 36 SE"
			);
		/// <summary>
		/// Northern Transverse Mercator on meridian 6 with false northing 0, so northings north of
		/// the equator are positive. Here 6n − 183 = 6 gives n = 31.5, halfway between zones 31 (3)
		/// and 32 (9).
		/// </summary>
		[EPSGNumber(16406)]
		public readonly static ProjectedCoordinateSystem TM6NE =
			new ProjectedCoordinateSystem(
			16406,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(6),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / TM 6 NE"
			);
		/// <summary>
		/// Uses the other Stereographic overload: latitude first (90), then Longitude.Empty, both
		/// offsets 2000000 m, and scale 0.994. The pole maps to (2000000, 2000000), and a ground
		/// distance of 1000 m at the pole becomes 994 m on the grid.
		/// </summary>
		[EPSGNumber(32661)]
		public readonly static ProjectedCoordinateSystem UPSNorth =
			new ProjectedCoordinateSystem(
			32661,
			9001,
			new Stereographic(
				new Latitude(90),
				Longitude.Empty,
				new Distance(2000000.0, DistanceUnit.Meters),
				new Distance(2000000.0, DistanceUnit.Meters),
				0.994,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UPS North"
			);
		/// <summary>
		/// Mirror of UPSNorth at latitude -90, with the same 2000000 m offsets and 0.994 scale.
		/// Registry 32761 is 100 above 32661, the same north-south step as the UTM pairs.
		/// </summary>
		[EPSGNumber(32761)]
		public readonly static ProjectedCoordinateSystem UPSSouth =
			new ProjectedCoordinateSystem(
			32761,
			9001,
			new Stereographic(
				new Latitude(-90),
				Longitude.Empty,
				new Distance(2000000.0, DistanceUnit.Meters),
				new Distance(2000000.0, DistanceUnit.Meters),
				0.994,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UPS South"
			);
		/// <summary>
		/// Conic with the ST row's parallels, -76.6666666666666 and -79.3333333333333, but with
		/// first latitude -78 instead of -90 and meridian 162. The origin therefore lies at -78,
		/// not the pole, and its coordinates differ from every ST sheet even where they overlap.
		/// </summary>
		[EPSGNumber(17294)]
		public readonly static ProjectedCoordinateSystem USGSTransantarcticMountains =
			new ProjectedCoordinateSystem(
			17294,
			9001,
			new LambertConformalConic(
				new Latitude(-78),
				new Longitude(162),
				new Latitude(-76.6666666666666),
				new Latitude(-79.3333333333333),
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / USGS Transantarctic Mountains"
			);
		/// <summary>
		/// Zone 10 north: meridian 6 × 10 − 183 = -123, scale 0.9996 and false easting 500000 m.
		/// That meridian reads x = 500000, and a 1000 m ground distance along it becomes 999.6 m on
		/// the grid. False northing is 0, and the registry is 32600 + 10.
		/// </summary>
		[EPSGNumber(32610)]
		public readonly static ProjectedCoordinateSystem UTMZone10N =
			new ProjectedCoordinateSystem(
			32610,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-123),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 10N"
			);
		/// <summary>
		/// Zone 10 south: same meridian -123, but with false northing 10000000 m so southern
		/// northings stay positive. For example, a point 1000 km south of the equator reads about
		/// 9000000. The registry is 32700 + 10, 100 above the north code.
		/// </summary>
		[EPSGNumber(32710)]
		public readonly static ProjectedCoordinateSystem UTMZone10S =
			new ProjectedCoordinateSystem(
			32710,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-123),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 10S"
			);
		/// <summary>
		/// Zone 11 north: 6 × 11 − 183 = -117, false easting 500000 m, false northing 0, registry
		/// 32611.
		/// </summary>
		[EPSGNumber(32611)]
		public readonly static ProjectedCoordinateSystem UTMZone11N =
			new ProjectedCoordinateSystem(
			32611,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-117),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 11N"
			);
		/// <summary>
		/// Zone 11 south: meridian -117 as in 11N, plus a 10000000 m false northing, registry
		/// 32711.
		/// </summary>
		[EPSGNumber(32711)]
		public readonly static ProjectedCoordinateSystem UTMZone11S =
			new ProjectedCoordinateSystem(
			32711,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-117),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 11S"
			);
		/// <summary>
		/// Zone 12 north: 6 × 12 − 183 = -111, registry 32612.
		/// </summary>
		[EPSGNumber(32612)]
		public readonly static ProjectedCoordinateSystem UTMZone12N =
			new ProjectedCoordinateSystem(
			32612,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-111),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 12N"
			);
		/// <summary>
		/// Zone 12 south: meridian -111 with the 10000000 m false northing, registry 32712.
		/// </summary>
		[EPSGNumber(32712)]
		public readonly static ProjectedCoordinateSystem UTMZone12S =
			new ProjectedCoordinateSystem(
			32712,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-111),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 12S"
			);
		/// <summary>
		/// Zone 13 north: 6 × 13 − 183 = -105, registry 32613.
		/// </summary>
		[EPSGNumber(32613)]
		public readonly static ProjectedCoordinateSystem UTMZone13N =
			new ProjectedCoordinateSystem(
			32613,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-105),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 13N"
			);
		/// <summary>
		/// Zone 13 south: meridian -105, false northing 10000000 m, registry 32713.
		/// </summary>
		[EPSGNumber(32713)]
		public readonly static ProjectedCoordinateSystem UTMZone13S =
			new ProjectedCoordinateSystem(
			32713,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-105),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 13S"
			);
		/// <summary>
		/// Zone 14 north: 6 × 14 − 183 = -99, registry 32614. BLM14N_ftUS shares this meridian but
		/// uses unit code 9003.
		/// </summary>
		[EPSGNumber(32614)]
		public readonly static ProjectedCoordinateSystem UTMZone14N =
			new ProjectedCoordinateSystem(
			32614,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-99),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 14N"
			);
		/// <summary>
		/// Zone 14 south: meridian -99, false northing 10000000 m, registry 32714.
		/// </summary>
		[EPSGNumber(32714)]
		public readonly static ProjectedCoordinateSystem UTMZone14S =
			new ProjectedCoordinateSystem(
			32714,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-99),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 14S"
			);
		/// <summary>
		/// Zone 15 north: 6 × 15 − 183 = -93, registry 32615.
		/// </summary>
		[EPSGNumber(32615)]
		public readonly static ProjectedCoordinateSystem UTMZone15N =
			new ProjectedCoordinateSystem(
			32615,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-93),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 15N"
			);
		/// <summary>
		/// Zone 15 south: meridian -93, false northing 10000000 m, registry 32715.
		/// </summary>
		[EPSGNumber(32715)]
		public readonly static ProjectedCoordinateSystem UTMZone15S =
			new ProjectedCoordinateSystem(
			32715,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-93),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 15S"
			);
		/// <summary>
		/// Zone 16 north: 6 × 16 − 183 = -87, registry 32616.
		/// </summary>
		[EPSGNumber(32616)]
		public readonly static ProjectedCoordinateSystem UTMZone16N =
			new ProjectedCoordinateSystem(
			32616,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-87),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 16N"
			);
		/// <summary>
		/// Zone 16 south: meridian -87, false northing 10000000 m, registry 32716.
		/// </summary>
		[EPSGNumber(32716)]
		public readonly static ProjectedCoordinateSystem UTMZone16S =
			new ProjectedCoordinateSystem(
			32716,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-87),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 16S"
			);
		/// <summary>
		/// Zone 17 north: 6 × 17 − 183 = -81, registry 32617.
		/// </summary>
		[EPSGNumber(32617)]
		public readonly static ProjectedCoordinateSystem UTMZone17N =
			new ProjectedCoordinateSystem(
			32617,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-81),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 17N"
			);
		/// <summary>
		/// Zone 17 south: meridian -81, false northing 10000000 m, registry 32717.
		/// </summary>
		[EPSGNumber(32717)]
		public readonly static ProjectedCoordinateSystem UTMZone17S =
			new ProjectedCoordinateSystem(
			32717,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-81),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 17S"
			);
		/// <summary>
		/// Zone 18 north: 6 × 18 − 183 = -75, registry 32618.
		/// </summary>
		[EPSGNumber(32618)]
		public readonly static ProjectedCoordinateSystem UTMZone18N =
			new ProjectedCoordinateSystem(
			32618,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-75),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 18N"
			);
		/// <summary>
		/// Zone 18 south: meridian -75, false northing 10000000 m, registry 32718.
		/// </summary>
		[EPSGNumber(32718)]
		public readonly static ProjectedCoordinateSystem UTMZone18S =
			new ProjectedCoordinateSystem(
			32718,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-75),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 18S"
			);
		/// <summary>
		/// Zone 19 north: 6 × 19 − 183 = -69, registry 32619.
		/// </summary>
		[EPSGNumber(32619)]
		public readonly static ProjectedCoordinateSystem UTMZone19N =
			new ProjectedCoordinateSystem(
			32619,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-69),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 19N"
			);
		/// <summary>
		/// Zone 19 south: meridian -69, false northing 10000000 m, registry 32719.
		/// </summary>
		[EPSGNumber(32719)]
		public readonly static ProjectedCoordinateSystem UTMZone19S =
			new ProjectedCoordinateSystem(
			32719,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-69),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 19S"
			);
		/// <summary>
		/// Zone 1 north: 6 × 1 − 183 = -177, the westernmost meridian, registry 32601. It is placed
		/// after zone 19 because the fields follow name order.
		/// </summary>
		[EPSGNumber(32601)]
		public readonly static ProjectedCoordinateSystem UTMZone1N =
			new ProjectedCoordinateSystem(
			32601,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-177),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 1N"
			);
		/// <summary>
		/// Zone 1 south: meridian -177, false northing 10000000 m, registry 32701.
		/// </summary>
		[EPSGNumber(32701)]
		public readonly static ProjectedCoordinateSystem UTMZone1S =
			new ProjectedCoordinateSystem(
			32701,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-177),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 1S"
			);
		/// <summary>
		/// Zone 20 north: 6 × 20 − 183 = -63, registry 32620.
		/// </summary>
		[EPSGNumber(32620)]
		public readonly static ProjectedCoordinateSystem UTMZone20N =
			new ProjectedCoordinateSystem(
			32620,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-63),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 20N"
			);
		/// <summary>
		/// Zone 20 south: meridian -63, false northing 10000000 m, registry 32720.
		/// </summary>
		[EPSGNumber(32720)]
		public readonly static ProjectedCoordinateSystem UTMZone20S =
			new ProjectedCoordinateSystem(
			32720,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-63),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 20S"
			);
		/// <summary>
		/// Zone 21 north: 6 × 21 − 183 = -57, registry 32621.
		/// </summary>
		[EPSGNumber(32621)]
		public readonly static ProjectedCoordinateSystem UTMZone21N =
			new ProjectedCoordinateSystem(
			32621,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-57),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 21N"
			);
		/// <summary>
		/// Zone 21 south: meridian -57, false northing 10000000 m, registry 32721.
		/// </summary>
		[EPSGNumber(32721)]
		public readonly static ProjectedCoordinateSystem UTMZone21S =
			new ProjectedCoordinateSystem(
			32721,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-57),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 21S"
			);
		/// <summary>
		/// Zone 22 north: 6 × 22 − 183 = -51, registry 32622.
		/// </summary>
		[EPSGNumber(32622)]
		public readonly static ProjectedCoordinateSystem UTMZone22N =
			new ProjectedCoordinateSystem(
			32622,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-51),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 22N"
			);
		/// <summary>
		/// Zone 22 south: meridian -51, false northing 10000000 m, registry 32722.
		/// </summary>
		[EPSGNumber(32722)]
		public readonly static ProjectedCoordinateSystem UTMZone22S =
			new ProjectedCoordinateSystem(
			32722,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-51),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 22S"
			);
		/// <summary>
		/// Zone 23 north: 6 × 23 − 183 = -45, registry 32623.
		/// </summary>
		[EPSGNumber(32623)]
		public readonly static ProjectedCoordinateSystem UTMZone23N =
			new ProjectedCoordinateSystem(
			32623,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-45),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 23N"
			);
		/// <summary>
		/// Zone 23 south: meridian -45, false northing 10000000 m, registry 32723.
		/// </summary>
		[EPSGNumber(32723)]
		public readonly static ProjectedCoordinateSystem UTMZone23S =
			new ProjectedCoordinateSystem(
			32723,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-45),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 23S"
			);
		/// <summary>
		/// Zone 24 north: 6 × 24 − 183 = -39, registry 32624.
		/// </summary>
		[EPSGNumber(32624)]
		public readonly static ProjectedCoordinateSystem UTMZone24N =
			new ProjectedCoordinateSystem(
			32624,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-39),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 24N"
			);
		/// <summary>
		/// Zone 24 south: meridian -39, false northing 10000000 m, registry 32724.
		/// </summary>
		[EPSGNumber(32724)]
		public readonly static ProjectedCoordinateSystem UTMZone24S =
			new ProjectedCoordinateSystem(
			32724,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-39),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 24S"
			);
		/// <summary>
		/// Zone 25 north: 6 × 25 − 183 = -33, registry 32625.
		/// </summary>
		[EPSGNumber(32625)]
		public readonly static ProjectedCoordinateSystem UTMZone25N =
			new ProjectedCoordinateSystem(
			32625,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-33),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 25N"
			);
		/// <summary>
		/// Zone 25 south: meridian -33, false northing 10000000 m, registry 32725.
		/// </summary>
		[EPSGNumber(32725)]
		public readonly static ProjectedCoordinateSystem UTMZone25S =
			new ProjectedCoordinateSystem(
			32725,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-33),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 25S"
			);
		/// <summary>
		/// Zone 26 north: 6 × 26 − 183 = -27, registry 32626.
		/// </summary>
		[EPSGNumber(32626)]
		public readonly static ProjectedCoordinateSystem UTMZone26N =
			new ProjectedCoordinateSystem(
			32626,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-27),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 26N"
			);
		/// <summary>
		/// Zone 26 south: meridian -27, false northing 10000000 m, registry 32726.
		/// </summary>
		[EPSGNumber(32726)]
		public readonly static ProjectedCoordinateSystem UTMZone26S =
			new ProjectedCoordinateSystem(
			32726,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-27),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 26S"
			);
		/// <summary>
		/// Zone 27 north: 6 × 27 − 183 = -21, registry 32627.
		/// </summary>
		[EPSGNumber(32627)]
		public readonly static ProjectedCoordinateSystem UTMZone27N =
			new ProjectedCoordinateSystem(
			32627,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-21),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 27N"
			);
		/// <summary>
		/// Zone 27 south: meridian -21, false northing 10000000 m, registry 32727.
		/// </summary>
		[EPSGNumber(32727)]
		public readonly static ProjectedCoordinateSystem UTMZone27S =
			new ProjectedCoordinateSystem(
			32727,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-21),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 27S"
			);
		/// <summary>
		/// Zone 28 north: 6 × 28 − 183 = -15, registry 32628.
		/// </summary>
		[EPSGNumber(32628)]
		public readonly static ProjectedCoordinateSystem UTMZone28N =
			new ProjectedCoordinateSystem(
			32628,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-15),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 28N"
			);
		/// <summary>
		/// Zone 28 south: meridian -15, false northing 10000000 m, registry 32728.
		/// </summary>
		[EPSGNumber(32728)]
		public readonly static ProjectedCoordinateSystem UTMZone28S =
			new ProjectedCoordinateSystem(
			32728,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-15),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 28S"
			);
		/// <summary>
		/// Zone 29 north: 6 × 29 − 183 = -9, registry 32629.
		/// </summary>
		[EPSGNumber(32629)]
		public readonly static ProjectedCoordinateSystem UTMZone29N =
			new ProjectedCoordinateSystem(
			32629,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-9),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 29N"
			);
		/// <summary>
		/// Zone 29 south: meridian -9, false northing 10000000 m, registry 32729.
		/// </summary>
		[EPSGNumber(32729)]
		public readonly static ProjectedCoordinateSystem UTMZone29S =
			new ProjectedCoordinateSystem(
			32729,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-9),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 29S"
			);
		/// <summary>
		/// Zone 2 north: 6 × 2 − 183 = -171, registry 32602, placed after zone 29 by name order.
		/// </summary>
		[EPSGNumber(32602)]
		public readonly static ProjectedCoordinateSystem UTMZone2N =
			new ProjectedCoordinateSystem(
			32602,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-171),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 2N"
			);
		/// <summary>
		/// Zone 2 south: meridian -171, false northing 10000000 m, registry 32702.
		/// </summary>
		[EPSGNumber(32702)]
		public readonly static ProjectedCoordinateSystem UTMZone2S =
			new ProjectedCoordinateSystem(
			32702,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-171),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 2S"
			);
		/// <summary>
		/// Zone 30 north: 6 × 30 − 183 = -3, the last zone with a western meridian, registry 32630.
		/// </summary>
		[EPSGNumber(32630)]
		public readonly static ProjectedCoordinateSystem UTMZone30N =
			new ProjectedCoordinateSystem(
			32630,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-3),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 30N"
			);
		/// <summary>
		/// Zone 30 south: meridian -3, false northing 10000000 m, registry 32730.
		/// </summary>
		[EPSGNumber(32730)]
		public readonly static ProjectedCoordinateSystem UTMZone30S =
			new ProjectedCoordinateSystem(
			32730,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-3),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 30S"
			);
		/// <summary>
		/// Zone 31 north: 6 × 31 − 183 = 3, the first eastern meridian, registry 32631.
		/// </summary>
		[EPSGNumber(32631)]
		public readonly static ProjectedCoordinateSystem UTMZone31N =
			new ProjectedCoordinateSystem(
			32631,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(3),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 31N"
			);
		/// <summary>
		/// Zone 31 south: meridian 3, false northing 10000000 m, registry 32731.
		/// </summary>
		[EPSGNumber(32731)]
		public readonly static ProjectedCoordinateSystem UTMZone31S =
			new ProjectedCoordinateSystem(
			32731,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(3),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 31S"
			);
		/// <summary>
		/// Zone 32 north: 6 × 32 − 183 = 9, registry 32632.
		/// </summary>
		[EPSGNumber(32632)]
		public readonly static ProjectedCoordinateSystem UTMZone32N =
			new ProjectedCoordinateSystem(
			32632,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(9),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 32N"
			);
		/// <summary>
		/// Zone 32 south: meridian 9, false northing 10000000 m, registry 32732.
		/// </summary>
		[EPSGNumber(32732)]
		public readonly static ProjectedCoordinateSystem UTMZone32S =
			new ProjectedCoordinateSystem(
			32732,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(9),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 32S"
			);
		/// <summary>
		/// Zone 33 north: 6 × 33 − 183 = 15, registry 32633.
		/// </summary>
		[EPSGNumber(32633)]
		public readonly static ProjectedCoordinateSystem UTMZone33N =
			new ProjectedCoordinateSystem(
			32633,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(15),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 33N"
			);
		/// <summary>
		/// Zone 33 south: meridian 15, false northing 10000000 m, registry 32733.
		/// </summary>
		[EPSGNumber(32733)]
		public readonly static ProjectedCoordinateSystem UTMZone33S =
			new ProjectedCoordinateSystem(
			32733,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(15),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 33S"
			);
		/// <summary>
		/// Zone 34 north: 6 × 34 − 183 = 21, registry 32634.
		/// </summary>
		[EPSGNumber(32634)]
		public readonly static ProjectedCoordinateSystem UTMZone34N =
			new ProjectedCoordinateSystem(
			32634,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(21),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 34N"
			);
		/// <summary>
		/// Zone 34 south: meridian 21, false northing 10000000 m, registry 32734.
		/// </summary>
		[EPSGNumber(32734)]
		public readonly static ProjectedCoordinateSystem UTMZone34S =
			new ProjectedCoordinateSystem(
			32734,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(21),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 34S"
			);
		/// <summary>
		/// Zone 35 north: 6 × 35 − 183 = 27, registry 32635.
		/// </summary>
		[EPSGNumber(32635)]
		public readonly static ProjectedCoordinateSystem UTMZone35N =
			new ProjectedCoordinateSystem(
			32635,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(27),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 35N"
			);
		/// <summary>
		/// Zone 35 south: meridian 27, false northing 10000000 m, registry 32735.
		/// </summary>
		[EPSGNumber(32735)]
		public readonly static ProjectedCoordinateSystem UTMZone35S =
			new ProjectedCoordinateSystem(
			32735,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(27),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 35S"
			);
		/// <summary>
		/// Zone 36 north: 6 × 36 − 183 = 33, registry 32636.
		/// </summary>
		[EPSGNumber(32636)]
		public readonly static ProjectedCoordinateSystem UTMZone36N =
			new ProjectedCoordinateSystem(
			32636,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(33),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 36N"
			);
		/// <summary>
		/// Zone 36 south: meridian 33, false northing 10000000 m, registry 32736. TM36SE is a
		/// separate entry on meridian 36.
		/// </summary>
		[EPSGNumber(32736)]
		public readonly static ProjectedCoordinateSystem UTMZone36S =
			new ProjectedCoordinateSystem(
			32736,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(33),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 36S"
			);
		/// <summary>
		/// Zone 37 north: 6 × 37 − 183 = 39, registry 32637.
		/// </summary>
		[EPSGNumber(32637)]
		public readonly static ProjectedCoordinateSystem UTMZone37N =
			new ProjectedCoordinateSystem(
			32637,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(39),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 37N"
			);
		/// <summary>
		/// Zone 37 south: meridian 39, false northing 10000000 m, registry 32737.
		/// </summary>
		[EPSGNumber(32737)]
		public readonly static ProjectedCoordinateSystem UTMZone37S =
			new ProjectedCoordinateSystem(
			32737,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(39),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 37S"
			);
		/// <summary>
		/// Zone 38 north: 6 × 38 − 183 = 45, registry 32638.
		/// </summary>
		[EPSGNumber(32638)]
		public readonly static ProjectedCoordinateSystem UTMZone38N =
			new ProjectedCoordinateSystem(
			32638,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(45),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 38N"
			);
		/// <summary>
		/// Zone 38 south: meridian 45, false northing 10000000 m, registry 32738.
		/// </summary>
		[EPSGNumber(32738)]
		public readonly static ProjectedCoordinateSystem UTMZone38S =
			new ProjectedCoordinateSystem(
			32738,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(45),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 38S"
			);
		/// <summary>
		/// Zone 39 north: 6 × 39 − 183 = 51, registry 32639.
		/// </summary>
		[EPSGNumber(32639)]
		public readonly static ProjectedCoordinateSystem UTMZone39N =
			new ProjectedCoordinateSystem(
			32639,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(51),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 39N"
			);
		/// <summary>
		/// Zone 39 south: meridian 51, false northing 10000000 m, registry 32739.
		/// </summary>
		[EPSGNumber(32739)]
		public readonly static ProjectedCoordinateSystem UTMZone39S =
			new ProjectedCoordinateSystem(
			32739,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(51),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 39S"
			);
		/// <summary>
		/// Zone 3 north: 6 × 3 − 183 = -165, registry 32603, placed after zone 39 by name order.
		/// </summary>
		[EPSGNumber(32603)]
		public readonly static ProjectedCoordinateSystem UTMZone3N =
			new ProjectedCoordinateSystem(
			32603,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-165),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 3N"
			);
		/// <summary>
		/// Zone 3 south: meridian -165, false northing 10000000 m, registry 32703.
		/// </summary>
		[EPSGNumber(32703)]
		public readonly static ProjectedCoordinateSystem UTMZone3S =
			new ProjectedCoordinateSystem(
			32703,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-165),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 3S"
			);
		/// <summary>
		/// Zone 40 north: 6 × 40 − 183 = 57, registry 32640.
		/// </summary>
		[EPSGNumber(32640)]
		public readonly static ProjectedCoordinateSystem UTMZone40N =
			new ProjectedCoordinateSystem(
			32640,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(57),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 40N"
			);
		/// <summary>
		/// Zone 40 south: meridian 57, false northing 10000000 m, registry 32740.
		/// </summary>
		[EPSGNumber(32740)]
		public readonly static ProjectedCoordinateSystem UTMZone40S =
			new ProjectedCoordinateSystem(
			32740,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(57),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 40S"
			);
		/// <summary>
		/// Zone 41 north: 6 × 41 − 183 = 63, registry 32641.
		/// </summary>
		[EPSGNumber(32641)]
		public readonly static ProjectedCoordinateSystem UTMZone41N =
			new ProjectedCoordinateSystem(
			32641,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(63),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 41N"
			);
		/// <summary>
		/// Zone 41 south: meridian 63, false northing 10000000 m, registry 32741.
		/// </summary>
		[EPSGNumber(32741)]
		public readonly static ProjectedCoordinateSystem UTMZone41S =
			new ProjectedCoordinateSystem(
			32741,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(63),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 41S"
			);
		/// <summary>
		/// Zone 42 north: 6 × 42 − 183 = 69, registry 32642.
		/// </summary>
		[EPSGNumber(32642)]
		public readonly static ProjectedCoordinateSystem UTMZone42N =
			new ProjectedCoordinateSystem(
			32642,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(69),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 42N"
			);
		/// <summary>
		/// Zone 42 south: meridian 69, false northing 10000000 m, registry 32742.
		/// </summary>
		[EPSGNumber(32742)]
		public readonly static ProjectedCoordinateSystem UTMZone42S =
			new ProjectedCoordinateSystem(
			32742,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(69),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 42S"
			);
		/// <summary>
		/// Zone 43 north: 6 × 43 − 183 = 75, registry 32643.
		/// </summary>
		[EPSGNumber(32643)]
		public readonly static ProjectedCoordinateSystem UTMZone43N =
			new ProjectedCoordinateSystem(
			32643,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(75),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 43N"
			);
		/// <summary>
		/// Zone 43 south: meridian 75, false northing 10000000 m, registry 32743.
		/// </summary>
		[EPSGNumber(32743)]
		public readonly static ProjectedCoordinateSystem UTMZone43S =
			new ProjectedCoordinateSystem(
			32743,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(75),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 43S"
			);
		/// <summary>
		/// Zone 44 north: 6 × 44 − 183 = 81, registry 32644.
		/// </summary>
		[EPSGNumber(32644)]
		public readonly static ProjectedCoordinateSystem UTMZone44N =
			new ProjectedCoordinateSystem(
			32644,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(81),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 44N"
			);
		/// <summary>
		/// Zone 44 south: meridian 81, false northing 10000000 m, registry 32744.
		/// </summary>
		[EPSGNumber(32744)]
		public readonly static ProjectedCoordinateSystem UTMZone44S =
			new ProjectedCoordinateSystem(
			32744,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(81),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 44S"
			);
		/// <summary>
		/// Zone 45 north: 6 × 45 − 183 = 87, registry 32645.
		/// </summary>
		[EPSGNumber(32645)]
		public readonly static ProjectedCoordinateSystem UTMZone45N =
			new ProjectedCoordinateSystem(
			32645,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(87),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 45N"
			);
		/// <summary>
		/// Zone 45 south: meridian 87, false northing 10000000 m, registry 32745.
		/// </summary>
		[EPSGNumber(32745)]
		public readonly static ProjectedCoordinateSystem UTMZone45S =
			new ProjectedCoordinateSystem(
			32745,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(87),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 45S"
			);
		/// <summary>
		/// Zone 46 north: 6 × 46 − 183 = 93, registry 32646.
		/// </summary>
		[EPSGNumber(32646)]
		public readonly static ProjectedCoordinateSystem UTMZone46N =
			new ProjectedCoordinateSystem(
			32646,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(93),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 46N"
			);
		/// <summary>
		/// Zone 46 south: meridian 93, false northing 10000000 m, registry 32746.
		/// </summary>
		[EPSGNumber(32746)]
		public readonly static ProjectedCoordinateSystem UTMZone46S =
			new ProjectedCoordinateSystem(
			32746,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(93),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 46S"
			);
		/// <summary>
		/// Zone 47 north: 6 × 47 − 183 = 99, registry 32647.
		/// </summary>
		[EPSGNumber(32647)]
		public readonly static ProjectedCoordinateSystem UTMZone47N =
			new ProjectedCoordinateSystem(
			32647,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(99),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 47N"
			);
		/// <summary>
		/// Zone 47 south: meridian 99, false northing 10000000 m, registry 32747.
		/// </summary>
		[EPSGNumber(32747)]
		public readonly static ProjectedCoordinateSystem UTMZone47S =
			new ProjectedCoordinateSystem(
			32747,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(99),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 47S"
			);
		/// <summary>
		/// Zone 48 north: 6 × 48 − 183 = 105, registry 32648.
		/// </summary>
		[EPSGNumber(32648)]
		public readonly static ProjectedCoordinateSystem UTMZone48N =
			new ProjectedCoordinateSystem(
			32648,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(105),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 48N"
			);
		/// <summary>
		/// Zone 48 south: meridian 105, false northing 10000000 m, registry 32748.
		/// </summary>
		[EPSGNumber(32748)]
		public readonly static ProjectedCoordinateSystem UTMZone48S =
			new ProjectedCoordinateSystem(
			32748,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(105),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 48S"
			);
		/// <summary>
		/// Zone 49 north: 6 × 49 − 183 = 111, registry 32649.
		/// </summary>
		[EPSGNumber(32649)]
		public readonly static ProjectedCoordinateSystem UTMZone49N =
			new ProjectedCoordinateSystem(
			32649,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(111),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 49N"
			);
		/// <summary>
		/// Zone 49 south: meridian 111, false northing 10000000 m, registry 32749.
		/// </summary>
		[EPSGNumber(32749)]
		public readonly static ProjectedCoordinateSystem UTMZone49S =
			new ProjectedCoordinateSystem(
			32749,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(111),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 49S"
			);
		/// <summary>
		/// Zone 4 north: 6 × 4 − 183 = -159, registry 32604, placed after zone 49 by name order.
		/// </summary>
		[EPSGNumber(32604)]
		public readonly static ProjectedCoordinateSystem UTMZone4N =
			new ProjectedCoordinateSystem(
			32604,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-159),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 4N"
			);
		/// <summary>
		/// Zone 4 south: meridian -159, false northing 10000000 m, registry 32704.
		/// </summary>
		[EPSGNumber(32704)]
		public readonly static ProjectedCoordinateSystem UTMZone4S =
			new ProjectedCoordinateSystem(
			32704,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-159),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 4S"
			);
		/// <summary>
		/// Zone 50 north: 6 × 50 − 183 = 117, registry 32650. TM116SE sits 1 degree west of this
		/// meridian.
		/// </summary>
		[EPSGNumber(32650)]
		public readonly static ProjectedCoordinateSystem UTMZone50N =
			new ProjectedCoordinateSystem(
			32650,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(117),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 50N"
			);
		/// <summary>
		/// Zone 50 south: meridian 117, false northing 10000000 m, registry 32750.
		/// </summary>
		[EPSGNumber(32750)]
		public readonly static ProjectedCoordinateSystem UTMZone50S =
			new ProjectedCoordinateSystem(
			32750,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(117),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 50S"
			);
		/// <summary>
		/// Zone 51 north: 6 × 51 − 183 = 123, registry 32651.
		/// </summary>
		[EPSGNumber(32651)]
		public readonly static ProjectedCoordinateSystem UTMZone51N =
			new ProjectedCoordinateSystem(
			32651,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(123),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 51N"
			);
		/// <summary>
		/// Zone 51 south: meridian 123, false northing 10000000 m, registry 32751.
		/// </summary>
		[EPSGNumber(32751)]
		public readonly static ProjectedCoordinateSystem UTMZone51S =
			new ProjectedCoordinateSystem(
			32751,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(123),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 51S"
			);
		/// <summary>
		/// Zone 52 north: 6 × 52 − 183 = 129, registry 32652.
		/// </summary>
		[EPSGNumber(32652)]
		public readonly static ProjectedCoordinateSystem UTMZone52N =
			new ProjectedCoordinateSystem(
			32652,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(129),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 52N"
			);
		/// <summary>
		/// Zone 52 south: meridian 129, false northing 10000000 m, registry 32752.
		/// </summary>
		[EPSGNumber(32752)]
		public readonly static ProjectedCoordinateSystem UTMZone52S =
			new ProjectedCoordinateSystem(
			32752,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(129),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 52S"
			);
		/// <summary>
		/// Zone 53 north: 6 × 53 − 183 = 135, registry 32653.
		/// </summary>
		[EPSGNumber(32653)]
		public readonly static ProjectedCoordinateSystem UTMZone53N =
			new ProjectedCoordinateSystem(
			32653,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(135),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 53N"
			);
		/// <summary>
		/// Zone 53 south: meridian 135, false northing 10000000 m, registry 32753.
		/// </summary>
		[EPSGNumber(32753)]
		public readonly static ProjectedCoordinateSystem UTMZone53S =
			new ProjectedCoordinateSystem(
			32753,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(135),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 53S"
			);
		/// <summary>
		/// Zone 54 north: 6 × 54 − 183 = 141, registry 32654.
		/// </summary>
		[EPSGNumber(32654)]
		public readonly static ProjectedCoordinateSystem UTMZone54N =
			new ProjectedCoordinateSystem(
			32654,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(141),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 54N"
			);
		/// <summary>
		/// Zone 54 south: meridian 141, false northing 10000000 m, registry 32754.
		/// </summary>
		[EPSGNumber(32754)]
		public readonly static ProjectedCoordinateSystem UTMZone54S =
			new ProjectedCoordinateSystem(
			32754,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(141),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 54S"
			);
		/// <summary>
		/// Zone 55 north: 6 × 55 − 183 = 147, registry 32655.
		/// </summary>
		[EPSGNumber(32655)]
		public readonly static ProjectedCoordinateSystem UTMZone55N =
			new ProjectedCoordinateSystem(
			32655,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(147),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 55N"
			);
		/// <summary>
		/// Zone 55 south: meridian 147, false northing 10000000 m, registry 32755.
		/// </summary>
		[EPSGNumber(32755)]
		public readonly static ProjectedCoordinateSystem UTMZone55S =
			new ProjectedCoordinateSystem(
			32755,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(147),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 55S"
			);
		/// <summary>
		/// Zone 56 north: 6 × 56 − 183 = 153, registry 32656.
		/// </summary>
		[EPSGNumber(32656)]
		public readonly static ProjectedCoordinateSystem UTMZone56N =
			new ProjectedCoordinateSystem(
			32656,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(153),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 56N"
			);
		/// <summary>
		/// Zone 56 south: meridian 153, false northing 10000000 m, registry 32756.
		/// </summary>
		[EPSGNumber(32756)]
		public readonly static ProjectedCoordinateSystem UTMZone56S =
			new ProjectedCoordinateSystem(
			32756,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(153),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 56S"
			);
		/// <summary>
		/// Zone 57 north: 6 × 57 − 183 = 159, registry 32657.
		/// </summary>
		[EPSGNumber(32657)]
		public readonly static ProjectedCoordinateSystem UTMZone57N =
			new ProjectedCoordinateSystem(
			32657,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(159),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 57N"
			);
		/// <summary>
		/// Zone 57 south: meridian 159, false northing 10000000 m, registry 32757.
		/// </summary>
		[EPSGNumber(32757)]
		public readonly static ProjectedCoordinateSystem UTMZone57S =
			new ProjectedCoordinateSystem(
			32757,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(159),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 57S"
			);
		/// <summary>
		/// Zone 58 north: 6 × 58 − 183 = 165, registry 32658.
		/// </summary>
		[EPSGNumber(32658)]
		public readonly static ProjectedCoordinateSystem UTMZone58N =
			new ProjectedCoordinateSystem(
			32658,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(165),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 58N"
			);
		/// <summary>
		/// Zone 58 south: meridian 165, false northing 10000000 m, registry 32758.
		/// </summary>
		[EPSGNumber(32758)]
		public readonly static ProjectedCoordinateSystem UTMZone58S =
			new ProjectedCoordinateSystem(
			32758,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(165),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 58S"
			);
		/// <summary>
		/// Zone 59 north: 6 × 59 − 183 = 171, registry 32659.
		/// </summary>
		[EPSGNumber(32659)]
		public readonly static ProjectedCoordinateSystem UTMZone59N =
			new ProjectedCoordinateSystem(
			32659,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(171),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 59N"
			);
		/// <summary>
		/// Zone 59 south: meridian 171, false northing 10000000 m, registry 32759.
		/// </summary>
		[EPSGNumber(32759)]
		public readonly static ProjectedCoordinateSystem UTMZone59S =
			new ProjectedCoordinateSystem(
			32759,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(171),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 59S"
			);
		/// <summary>
		/// Zone 5 north: 6 × 5 − 183 = -153, registry 32605, placed after zone 59 by name order.
		/// </summary>
		[EPSGNumber(32605)]
		public readonly static ProjectedCoordinateSystem UTMZone5N =
			new ProjectedCoordinateSystem(
			32605,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-153),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 5N"
			);
		/// <summary>
		/// Zone 5 south: meridian -153, false northing 10000000 m, registry 32705.
		/// </summary>
		[EPSGNumber(32705)]
		public readonly static ProjectedCoordinateSystem UTMZone5S =
			new ProjectedCoordinateSystem(
			32705,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-153),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 5S"
			);
		/// <summary>
		/// Zone 60 north: 6 × 60 − 183 = 177, the easternmost meridian, registry 32660. Its zone
		/// edge at 180 meets zone 1's western edge.
		/// </summary>
		[EPSGNumber(32660)]
		public readonly static ProjectedCoordinateSystem UTMZone60N =
			new ProjectedCoordinateSystem(
			32660,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(177),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 60N"
			);
		/// <summary>
		/// Zone 60 south: meridian 177, false northing 10000000 m, registry 32760.
		/// </summary>
		[EPSGNumber(32760)]
		public readonly static ProjectedCoordinateSystem UTMZone60S =
			new ProjectedCoordinateSystem(
			32760,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(177),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 60S"
			);
		/// <summary>
		/// Zone 6 north: 6 × 6 − 183 = -147, registry 32606.
		/// </summary>
		[EPSGNumber(32606)]
		public readonly static ProjectedCoordinateSystem UTMZone6N =
			new ProjectedCoordinateSystem(
			32606,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-147),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 6N"
			);
		/// <summary>
		/// Zone 6 south: meridian -147, false northing 10000000 m, registry 32706.
		/// </summary>
		[EPSGNumber(32706)]
		public readonly static ProjectedCoordinateSystem UTMZone6S =
			new ProjectedCoordinateSystem(
			32706,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-147),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 6S"
			);
		/// <summary>
		/// Zone 7 north: 6 × 7 − 183 = -141, registry 32607.
		/// </summary>
		[EPSGNumber(32607)]
		public readonly static ProjectedCoordinateSystem UTMZone7N =
			new ProjectedCoordinateSystem(
			32607,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-141),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 7N"
			);
		/// <summary>
		/// Zone 7 south: meridian -141, false northing 10000000 m, registry 32707.
		/// </summary>
		[EPSGNumber(32707)]
		public readonly static ProjectedCoordinateSystem UTMZone7S =
			new ProjectedCoordinateSystem(
			32707,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-141),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 7S"
			);
		/// <summary>
		/// Zone 8 north: 6 × 8 − 183 = -135, registry 32608.
		/// </summary>
		[EPSGNumber(32608)]
		public readonly static ProjectedCoordinateSystem UTMZone8N =
			new ProjectedCoordinateSystem(
			32608,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-135),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 8N"
			);
		/// <summary>
		/// Zone 8 south: meridian -135, false northing 10000000 m, registry 32708.
		/// </summary>
		[EPSGNumber(32708)]
		public readonly static ProjectedCoordinateSystem UTMZone8S =
			new ProjectedCoordinateSystem(
			32708,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-135),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 8S"
			);
		/// <summary>
		/// Zone 9 north: 6 × 9 − 183 = -129, registry 32609.
		/// </summary>
		[EPSGNumber(32609)]
		public readonly static ProjectedCoordinateSystem UTMZone9N =
			new ProjectedCoordinateSystem(
			32609,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-129),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 9N"
			);
		/// <summary>
		/// Zone 9 south: meridian -129, false northing 10000000 m, registry 32709. It is the last
		/// UTM entry by name order, though not by zone number.
		/// </summary>
		[EPSGNumber(32709)]
		public readonly static ProjectedCoordinateSystem UTMZone9S =
			new ProjectedCoordinateSystem(
			32709,
			9001,
			new TransverseMercator(
				Latitude.Empty,
				new Longitude(-129),
				new Distance(500000.0, DistanceUnit.Meters),
				new Distance(10000000.0, DistanceUnit.Meters),
				0.9996,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / UTM zone 9S"
			);
		/// <summary>
		/// Mercator with Latitude.Empty and Longitude.Empty in the origin slots, scale 1.0 and zero
		/// offsets. It matches PDCMercator except for the meridian slot, and it is the last field
		/// initialised before the static constructor body runs.
		/// </summary>
		[EPSGNumber(19883)]
		public readonly static ProjectedCoordinateSystem WorldMercator =
			new ProjectedCoordinateSystem(
			19883,
			9001,
			new Mercator(
				Latitude.Empty,
				Longitude.Empty,
				new Distance(0.0, DistanceUnit.Meters),
				new Distance(0.0, DistanceUnit.Meters),
				1.0,
				Ellipsoid.FromEPSGNumber(7030)
				),
			"WGS 84 / World Mercator"
			);

		#endregion
	}

	#endregion
}
