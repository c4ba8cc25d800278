/*
 * Keeps a static table of EPSG-numbered datums, built once on first use of the type, and hands out
 * those shared instances by code; user-defined datums can also be made, and they carry
 * Ellipsoid.UserDefinedEPSGNumber. The static constructor calls Add for each entry, which resolves
 * the ellipsoid through Ellipsoid.FromEPSGNumber and wraps the prime meridian offset in a
 * Longitude, and only afterwards reads the named fields back out of the table. Equality rests on
 * the EPSG number, ellipsoid and prime meridian, never on the name.
 */
using System;
using System.Collections.Generic;

namespace TorveLin
{
	/// <summary>
	/// A geodetic datum: an <see cref="Ellipsoid"/> and the prime meridian that longitudes are counted from.
	/// </summary>
	/// <remarks>Datum shift parameters are kept by the coordinate system transformations, not here.</remarks>
	public sealed class Datum : IEquatable<Datum>
	{
		/// <summary>
		/// Keyed by EPSG datum code, filled only by the static constructor and only read
		/// afterwards, so FromEPSGNumber always sees the full table. As a field initializer, it
		/// runs before the static constructor body that fills it.
		/// </summary>
		private static readonly Dictionary<int, Datum> _EPSGDatums = new Dictionary<int, Datum>();

		/// <summary>WGS 84 (EPSG 6326).</summary>
		public static readonly Datum Default;
		/// <summary>World Geodetic System 1966 (EPSG 6760, NWL 9D ellipsoid).</summary>
		public static readonly Datum WorldGeodeticSystem1966;
		/// <summary>World Geodetic System 1960 (a = 6,378,165 m, 1/f = 298.3); not in the EPSG dataset.</summary>
		public static readonly Datum WorldGeodeticSystem1960;
		/// <summary>South Asia, on the modified Fischer 1960 ellipsoid (a = 6,378,155 m, 1/f = 298.3); not in the EPSG dataset.</summary>
		public static readonly Datum SouthAsia;

		private readonly int _epsgNumber;
		private readonly string _name;
		private readonly Ellipsoid _ellipsoid;
		private readonly Longitude _primeMeridian;

		static Datum()
		{
			// Every code here must be unique: Dictionary.Add throws on a repeat, which would fail
			// type initialization and make every later use of Datum throw.
			Add(6004, "Not specified (based on Bessel 1841 ellipsoid)", 7004);
			Add(6008, "Not specified (based on Clarke 1866 ellipsoid)", 7008);
			Add(6009, "Not specified (based on Clarke 1866 Michigan ellipsoid)", 7009);
			Add(6019, "Not specified (based on GRS 1980 ellipsoid)", 7019);
			Add(6020, "Not specified (based on Helmert 1906 ellipsoid)", 7020);
			Add(6022, "Not specified (based on International 1924 ellipsoid)", 7022);
			Add(6034, "Not specified (based on Clarke 1880 ellipsoid)", 7034);
			Add(6036, "Not specified (based on GRS 1967 ellipsoid)", 7036);
			Add(6042, "Not specified (based on Everest (1830 Definition) ellipsoid)", 7042);
			Add(6124, "Rikets koordinatsystem 1990", 7004);
			Add(6129, "Observatario", 7008);
			Add(6131, "Indian 1960", 7015);
			Add(6135, "Old Hawaiian", 7008);
			Add(6139, "Puerto Rico", 7008);
			Add(6148, "Hartebeesthoek94", 7030);
			Add(6155, "Dabola 1981", 7011);
			Add(6158, "Naparima 1955", 7022);
			Add(6167, "New Zealand Geodetic Datum 2000", 7019);
			Add(6169, "American Samoa 1962", 7008);
			Add(6174, "Sierra Leone Colony 1924", 7029);
			Add(6182, "Azores Occidental Islands 1939", 7022);
			Add(6183, "Azores Central Islands 1948", 7022);
			Add(6194, "Qornoq 1927", 7022);
			Add(6201, "Adindan", 7012);
			Add(6202, "Australian Geodetic Datum 1966", 7003);
			Add(6203, "Australian Geodetic Datum 1984", 7003);
			Add(6204, "Ain el Abd 1970", 7022);
			Add(6205, "Afgooye", 7024);
			Add(6209, "Arc 1950", 7013);
			Add(6210, "Arc 1960", 7012);
			Add(6215, "Reseau National Belge 1950", 7022);
			Add(6216, "Bermuda 1957", 7008);
			Add(6218, "Bogota 1975", 7022);
			Add(6219, "Bukit Rimpah", 7004);
			Add(6221, "Campo Inchauspe", 7022);
			Add(6222, "Cape", 7013);
			Add(6223, "Carthage", 7011);
			Add(6224, "Chua", 7022);
			Add(6225, "Corrego Alegre 1970-72", 7022);
			Add(6230, "European Datum 1950", 7022);
			Add(6231, "European Datum 1987", 7022);
			Add(6236, "Hu Tzu Shan 1950", 7022);
			Add(6237, "Hungarian Datum 1972", 7036);
			Add(6238, "Indonesian Datum 1974", 7021);
			Add(6239, "Indian 1954", 7015);
			Add(6240, "Indian 1975", 7015);
			Add(6244, "Kandawala", 7015);
			Add(6248, "Provisional South American Datum 1956", 7022);
			Add(6250, "Leigon", 7012);
			Add(6251, "Liberia 1964", 7012);
			Add(6254, "Hito XVIII 1963", 7022);
			Add(6255, "Herat North", 7022);
			Add(6256, "Mahe 1971", 7012);
			Add(6258, "European Terrestrial Reference System 1989", 7019);
			Add(6261, "Merchich", 7011);
			Add(6262, "Massawa", 7004);
			Add(6263, "Minna", 7012);
			Add(6266, "M'poraloko", 7011);
			Add(6269, "North American Datum 1983", 7019);
			Add(6272, "New Zealand Geodetic Datum 1949", 7022);
			Add(6274, "Datum 73", 7022);
			Add(6275, "Nouvelle Triangulation Francaise", 7011);
			Add(6277, "Ordnance Survey of Great Britain 1936", 7001);
			Add(6280, "Padang 1884", 7004);
			Add(6282, "Congo 1960 Pointe Noire", 7011);
			Add(6283, "Geocentric Datum of Australia 1994", 7019);
			Add(6284, "Pulkovo 1942", 7024);
			Add(6286, "Qatar 1948", 7020);
			Add(6292, "Sapper Hill 1943", 7022);
			Add(6293, "Schwarzeck", 7046);
			Add(6297, "Tananarive 1925", 7022);
			Add(6298, "Timbalai 1948", 7016);
			Add(6300, "Geodetic Datum of 1965", 7002);
			Add(6301, "Tokyo", 7004);
			Add(6304, "Voirol 1875", 7011);
			Add(6307, "Nord Sahara 1959", 7012);
			Add(6309, "Yacare", 7022);
			Add(6311, "Zanderij", 7022);
			Add(6312, "Militar-Geographische Institut", 7004);
			Add(6314, "Deutsches Hauptdreiecksnetz", 7004);
			Add(6322, "World Geodetic System 1972", 7043);
			Add(6326, "World Geodetic System 1984", 7030);
			Add(6601, "Antigua 1943", 7012);
			Add(6604, "Montserrat 1958", 7012);
			Add(6605, "St. Kitts 1955", 7012);
			Add(6615, "Porto Santo 1936", 7022);
			Add(6616, "Selvagem Grande", 7022);
			Add(6618, "South American Datum 1969", 7050);
			Add(6620, "Point 58", 7012);
			Add(6626, "Reunion 1947", 7022);
			Add(6631, "K0 1949", 7022);
			Add(6658, "Hjorsey 1955", 7022);
			Add(6668, "European Datum 1979", 7022);
			Add(6672, "Chatham Islands Datum 1971", 7022);
			Add(6675, "Guam 1963", 7008);
			Add(6685, "Gandajika", 7022);
			Add(6686, "Marco Geocentrico Nacional de Referencia", 7019);
			Add(6707, "Tern Island 1961", 7022);
			Add(6708, "Cocos Islands 1965", 7003);
			Add(6709, "Iwo Jima 1945", 7022);
			Add(6710, "Astro DOS 71", 7022);
			Add(6711, "Marcus Island 1952", 7022);
			Add(6712, "Ascension Island 1958", 7022);
			Add(6713, "Ayabelle Lighthouse", 7012);
			Add(6714, "Bellevue", 7022);
			Add(6716, "Phoenix Islands 1966", 7022);
			Add(6717, "Cape Canaveral", 7008);
			Add(6718, "Solomon 1968", 7022);
			Add(6719, "Easter Island 1967", 7022);
			Add(6722, "South Georgia 1968", 7022);
			Add(6724, "Diego Garcia 1969", 7022);
			Add(6725, "Johnston Island 1961", 7022);
			Add(6726, "Sister Islands Geodetic Datum 1961", 7008);
			Add(6727, "Midway 1961", 7022);
			Add(6728, "Pico de las Nieves 1984", 7022);
			Add(6729, "Pitcairn 1967", 7022);
			Add(6730, "Santo 1965", 7022);
			Add(6731, "Viti Levu 1916", 7012);
			Add(6733, "Wake Island 1952", 7022);
			Add(6734, "Tristan 1968", 7022);
			Add(6735, "Kusaie 1951", 7022);
			Add(6736, "Deception Island", 7012);
			Add(6738, "Hong Kong 1963", 7007);
			Add(6751, "Kertau (RSO)", 7056);
			// Only this entry and the next pass a prime meridian; every other entry goes through
			// the three-argument Add and gets 0.
			Add(6807, "Nouvelle Triangulation Francaise (Paris)", 7011, 2.33722917);
			// Written as a whole part plus sixtieths: 17 + 40/60 = 17.6667, negated to -17.6667,
			// which places the meridian west of Greenwich.
			Add(6818, "System of the Unified Trigonometrical Cadastral Network (Ferro)", 7004, -(17 + 40.0 / 60));
			Add(6760, "World Geodetic System 1966", 7025);

			// These reads come after all Add calls and use the indexer, so if 6326 or 6760 were
			// removed from the list above, type initialization would fail with
			// KeyNotFoundException.
			Default = _EPSGDatums[6326];
			WorldGeodeticSystem1966 = _EPSGDatums[6760];
			// These two are built directly and never added to the table, so FromEPSGNumber cannot
			// return them; they carry the user-defined EPSG number.
			WorldGeodeticSystem1960 = new Datum("World Geodetic System 1960", new Ellipsoid("WGS 60", new Distance(6378165, DistanceUnit.Meters), 298.3));
			SouthAsia = new Datum("South Asia", new Ellipsoid("Modified Fischer 1960", new Distance(6378155, DistanceUnit.Meters), 298.3));
		}

		private static void Add(int epsgNumber, string name, int ellipsoidNumber)
		{
			// Zero means no offset from Greenwich.
			Add(epsgNumber, name, ellipsoidNumber, 0);
		}

		private static void Add(int epsgNumber, string name, int ellipsoidNumber, double primeMeridian)
		{
			// Each table entry gets its own Longitude built from the offset and its ellipsoid from
			// the EPSG ellipsoid lookup.
			_EPSGDatums.Add(epsgNumber, new Datum(epsgNumber, name, Ellipsoid.FromEPSGNumber(ellipsoidNumber), new Longitude(primeMeridian)));
		}

		/// <summary>
		/// Stores the arguments as given, with no checks.
		/// </summary>
		internal Datum(int epsgNumber, string name, Ellipsoid ellipsoid, Longitude primeMeridian)
		{
			_epsgNumber = epsgNumber;
			_name = name;
			_ellipsoid = ellipsoid;
			_primeMeridian = primeMeridian;
		}

		/// <summary>Creates a user-defined datum on the Greenwich meridian.</summary>
		public Datum(string name, Ellipsoid ellipsoid)
			: this(Ellipsoid.UserDefinedEPSGNumber, name, ellipsoid, Longitude.Empty) { }

		/// <summary>Returns the shared datum of an EPSG code, or null when the code is unknown.</summary>
		public static Datum FromEPSGNumber(int number)
		{
			Datum result;
			// Returns the same shared instance on every call for a given code; an unknown code
			// gives null rather than throwing, so callers must check.
			return _EPSGDatums.TryGetValue(number, out result) ? result : null;
		}

		public int EPSGNumber { get { return _epsgNumber; } }
		public string Name { get { return _name; } }
		public Ellipsoid Ellipsoid { get { return _ellipsoid; } }
		/// <summary>The longitude of the prime meridian east of Greenwich (Empty for Greenwich).</summary>
		public Longitude PrimeMeridian { get { return _primeMeridian; } }

		public bool Equals(Datum other)
		{
			// The name is not compared, so two user-defined datums with different names but the
			// same ellipsoid and meridian are equal; a null argument gives false.
			return !ReferenceEquals(other, null) && _epsgNumber == other._epsgNumber && _ellipsoid.Equals(other._ellipsoid) && _primeMeridian.Equals(other._primeMeridian);
		}

		/// <summary>
		/// Any object that is not a Datum becomes null through the as cast and so compares unequal.
		/// </summary>
		public override bool Equals(object obj) { return Equals(obj as Datum); }
		/// <summary>
		/// Leaves out the EPSG number but stays consistent with Equals, since any two equal datums
		/// also have equal ellipsoids and meridians.
		/// </summary>
		public override int GetHashCode() { return _ellipsoid.GetHashCode() ^ _primeMeridian.GetHashCode(); }
		/// <summary>
		/// Returns the name only, so unequal datums can print the same and equal ones can print
		/// differently.
		/// </summary>
		public override string ToString() { return _name; }
	}
}
