/*
 * Keeps a fixed table of EPSG geographic coordinate systems, filled once by the static
 * constructor, and lets callers look entries up by EPSG code or build their own. The static
 * constructor creates WGS 84 first and then calls Add for every other entry. Add reuses the datum
 * that Datum.FromEPSGNumber returns and builds one from the listed datum name and ellipsoid code
 * only when that lookup finds nothing. After type initialisation nothing else writes the
 * dictionary, and FromEPSGNumber only reads it. Instances are immutable, and equality and hashing
 * depend on the datum alone, so the name and EPSG code play no part in comparisons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveLin.Geodesy
{
	/// <summary>
	/// A geographic (latitude/longitude) coordinate reference system: a name and a <see cref="Datum"/>.
	/// </summary>
	/// <remarks>
	/// FromEPSGNumber knows the geographic systems that the predefined projected systems and datum
	/// transformations refer to. Names, datums and ellipsoids are those of the EPSG dataset.
	/// </remarks>
	[ImmutableObject(true)]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed class GeographicCoordinateSystem : IEquatable<GeographicCoordinateSystem>
	{
		/// <summary>
		/// Maps each system EPSG code to its single shared instance. Dictionary.Add throws
		/// ArgumentException on a repeated key, so every code added in the static constructor must
		/// be distinct; otherwise type initialisation fails and every later use of the class throws
		/// TypeInitializationException. This initialiser runs before the static constructor body,
		/// so the dictionary already exists when WGS84 and the Add calls store their entries.
		/// </summary>
		private static readonly Dictionary<int, GeographicCoordinateSystem> _EPSGSystems = new Dictionary<int, GeographicCoordinateSystem>();

		/// <summary>WGS 84 (EPSG 4326).</summary>
		public static readonly GeographicCoordinateSystem WGS84;

		/// <summary>
		/// All three fields are set once, by the private constructor, and no member writes them
		/// afterwards, which is what the ImmutableObject attribute on the class declares.
		/// </summary>
		private readonly int _EPSGNumber;
		private readonly string _Name;
		private readonly Datum _Datum;

		/// <summary>
		/// The order here matters. WGS84 is assigned before any Add call, so the public field is
		/// set as soon as the type is usable. The licence check runs only after the whole table is
		/// built; if it throws, the type fails to initialise.
		/// </summary>
		static GeographicCoordinateSystem()
		{
			// WGS 84 takes Datum.Default directly instead of going through Add, so its datum is
			// never looked up by code or rebuilt from an ellipsoid.
			WGS84 = new GeographicCoordinateSystem(4326, "WGS 84", Datum.Default);
			_EPSGSystems.Add(4326, WGS84);
			// Each row gives the system's EPSG code, its short name, the datum's EPSG code, the
			// datum's full name and the ellipsoid's EPSG code. For this row, code 4121 is stored
			// under the name GGRS87. Add first asks Datum.FromEPSGNumber for 6121 and builds a
			// datum from the fourth argument and the ellipsoid returned for 7019 only if that
			// lookup gives null.
			Add(4121, "GGRS87", 6121, "Greek Geodetic Reference System 1987", 7019);
			Add(4123, "KKJ", 6123, "Kartastokoordinaattijarjestelma (1966)", 7022);
			Add(4124, "RT90", 6124, "Rikets koordinatsystem 1990", 7004);
			Add(4127, "Tete", 6127, "Tete", 7008);
			Add(4130, "Moznet", 6130, "Moznet (ITRF94)", 7030);
			Add(4131, "Indian 1960", 6131, "Indian 1960", 7015);
			Add(4132, "FD58", 6132, "Final Datum 1958", 7012);
			Add(4133, "EST92", 6133, "Estonia 1992", 7019);
			Add(4134, "PSD93", 6134, "PDO Survey Datum 1993", 7012);
			Add(4135, "Old Hawaiian", 6135, "Old Hawaiian", 7008);
			Add(4139, "Puerto Rico", 6139, "Puerto Rico", 7008);
			Add(4141, "Israel 1993", 6141, "Israel 1993", 7019);
			Add(4142, "Locodjo 1965", 6142, "Locodjo 1965", 7012);
			Add(4143, "Abidjan 1987", 6143, "Abidjan 1987", 7012);
			Add(4144, "Kalianpur 1937", 6144, "Kalianpur 1937", 7015);
			Add(4145, "Kalianpur 1962", 6145, "Kalianpur 1962", 7044);
			Add(4146, "Kalianpur 1975", 6146, "Kalianpur 1975", 7045);
			Add(4147, "Hanoi 1972", 6147, "Hanoi 1972", 7024);
			Add(4148, "Hartebeesthoek94", 6148, "Hartebeesthoek94", 7030);
			Add(4149, "CH1903", 6149, "CH1903", 7004);
			Add(4150, "CH1903+", 6150, "CH1903+", 7004);
			Add(4151, "CHTRS95", 6151, "Swiss Terrestrial Reference System 1995", 7019);
			Add(4153, "Rassadiran", 6153, "Rassadiran", 7022);
			Add(4154, "ED50(ED77)", 6154, "European Datum 1950(1977)", 7022);
			Add(4155, "Dabola 1981", 6155, "Dabola 1981", 7011);
			Add(4156, "S-JTSK", 6156, "System of the Unified Trigonometrical Cadastral Network", 7004);
			Add(4158, "Naparima 1955", 6158, "Naparima 1955", 7022);
			Add(4159, "ELD79", 6159, "European Libyan Datum 1979", 7022);
			Add(4161, "Pampa del Castillo", 6161, "Pampa del Castillo", 7022);
			Add(4163, "Yemen NGN96", 6163, "Yemen National Geodetic Network 1996", 7030);
			Add(4164, "South Yemen", 6164, "South Yemen", 7024);
			Add(4165, "Bissau", 6165, "Bissau", 7022);
			Add(4166, "Korean 1995", 6166, "Korean Datum 1995", 7030);
			Add(4167, "NZGD2000", 6167, "New Zealand Geodetic Datum 2000", 7019);
			Add(4168, "Accra", 6168, "Accra", 7029);
			Add(4169, "American Samoa 1962", 6169, "American Samoa 1962", 7008);
			Add(4170, "SIRGAS 1995", 6170, "Sistema de Referencia Geocentrico para America del Sur 1995", 7019);
			Add(4171, "RGF93 v1", 6171, "Reseau Geodesique Francais 1993 v1", 7019);
			Add(4173, "IRENET95", 6173, "IRENET95", 7019);
			Add(4175, "Sierra Leone 1968", 6175, "Sierra Leone 1968", 7012);
			Add(4176, "Australian Antarctic", 6176, "Australian Antarctic Datum 1998", 7019);
			Add(4178, "Pulkovo 1942(83)", 6178, "Pulkovo 1942(83)", 7024);
			Add(4179, "Pulkovo 1942(58)", 6179, "Pulkovo 1942(58)", 7024);
			Add(4180, "EST97", 6180, "Estonia 1997", 7019);
			Add(4181, "LUREF", 6181, "Luxembourg Reference Frame", 7022);
			Add(4182, "Azores Occidental 1939", 6182, "Azores Occidental Islands 1939", 7022);
			Add(4183, "Azores Central 1948", 6183, "Azores Central Islands 1948", 7022);
			Add(4184, "Azores Oriental 1940", 6184, "Azores Oriental Islands 1940", 7022);
			Add(4188, "OSNI 1952", 6188, "OSNI 1952", 7001);
			Add(4189, "REGVEN", 6189, "Red Geodesica Venezolana", 7019);
			Add(4190, "POSGAR 98", 6190, "Posiciones Geodesicas Argentinas 1998", 7019);
			Add(4192, "Douala 1948", 6192, "Douala 1948", 7022);
			Add(4193, "Manoca 1962", 6193, "Manoca 1962", 7011);
			Add(4194, "Qornoq 1927", 6194, "Qornoq 1927", 7022);
			Add(4195, "Scoresbysund 1952", 6195, "Scoresbysund 1952", 7022);
			Add(4196, "Ammassalik 1958", 6196, "Ammassalik 1958", 7022);
			Add(4201, "Adindan", 6201, "Adindan", 7012);
			Add(4202, "AGD66", 6202, "Australian Geodetic Datum 1966", 7003);
			Add(4203, "AGD84", 6203, "Australian Geodetic Datum 1984", 7003);
			Add(4204, "Ain el Abd", 6204, "Ain el Abd 1970", 7022);
			Add(4205, "Afgooye", 6205, "Afgooye", 7024);
			Add(4207, "Lisbon", 6207, "Lisbon 1937", 7022);
			Add(4208, "Aratu", 6208, "Aratu", 7022);
			Add(4209, "Arc 1950", 6209, "Arc 1950", 7013);
			Add(4210, "Arc 1960", 6210, "Arc 1960", 7012);
			Add(4211, "Batavia", 6211, "Batavia", 7004);
			Add(4212, "Barbados 1938", 6212, "Barbados 1938", 7012);
			Add(4213, "Beduaram", 6213, "Beduaram", 7011);
			Add(4214, "Beijing 1954", 6214, "Beijing 1954", 7024);
			Add(4216, "Bermuda 1957", 6216, "Bermuda 1957", 7008);
			Add(4218, "Bogota 1975", 6218, "Bogota 1975", 7022);
			Add(4219, "Bukit Rimpah", 6219, "Bukit Rimpah", 7004);
			Add(4220, "Camacupa 1948", 6220, "Camacupa 1948", 7012);
			Add(4221, "Campo Inchauspe", 6221, "Campo Inchauspe", 7022);
			Add(4222, "Cape", 6222, "Cape", 7013);
			Add(4223, "Carthage", 6223, "Carthage", 7011);
			Add(4224, "Chua", 6224, "Chua", 7022);
			Add(4225, "Corrego Alegre 1970-72", 6225, "Corrego Alegre 1970-72", 7022);
			Add(4227, "Deir ez Zor", 6227, "Deir ez Zor", 7011);
			Add(4229, "Egypt 1907", 6229, "Egypt 1907", 7020);
			Add(4230, "ED50", 6230, "European Datum 1950", 7022);
			Add(4231, "ED87", 6231, "European Datum 1987", 7022);
			Add(4232, "Fahud", 6232, "Fahud", 7012);
			Add(4236, "Hu Tzu Shan 1950", 6236, "Hu Tzu Shan 1950", 7022);
			Add(4237, "HD72", 6237, "Hungarian Datum 1972", 7036);
			Add(4238, "ID74", 6238, "Indonesian Datum 1974", 7021);
			Add(4239, "Indian 1954", 6239, "Indian 1954", 7015);
			Add(4240, "Indian 1975", 6240, "Indian 1975", 7015);
			Add(4242, "JAD69", 6242, "Jamaica 1969", 7008);
			Add(4244, "Kandawala", 6244, "Kandawala", 7015);
			Add(4245, "Kertau 1968", 6245, "Kertau 1968", 7018);
			Add(4246, "KOC", 6246, "Kuwait Oil Company", 7012);
			Add(4247, "La Canoa", 6247, "La Canoa", 7022);
			Add(4248, "PSAD56", 6248, "Provisional South American Datum 1956", 7022);
			Add(4250, "Leigon", 6250, "Leigon", 7012);
			Add(4251, "Liberia 1964", 6251, "Liberia 1964", 7012);
			Add(4253, "Luzon 1911", 6253, "Luzon 1911", 7008);
			Add(4254, "Hito XVIII 1963", 6254, "Hito XVIII 1963", 7022);
			Add(4255, "Herat North", 6255, "Herat North", 7022);
			Add(4256, "Mahe 1971", 6256, "Mahe 1971", 7012);
			Add(4257, "Makassar", 6257, "Makassar", 7004);
			Add(4258, "ETRS89", 6258, "European Terrestrial Reference System 1989 ensemble", 7019);
			Add(4259, "Malongo 1987", 6259, "Malongo 1987", 7022);
			Add(4261, "Merchich", 6261, "Merchich", 7011);
			Add(4262, "Massawa", 6262, "Massawa", 7004);
			Add(4263, "Minna", 6263, "Minna", 7012);
			Add(4265, "Monte Mario", 6265, "Monte Mario", 7022);
			Add(4266, "M'poraloko", 6266, "M'poraloko", 7011);
			Add(4267, "NAD27", 6267, "North American Datum 1927", 7008);
			Add(4269, "NAD83", 6269, "North American Datum 1983", 7019);
			Add(4270, "Nahrwan 1967", 6270, "Nahrwan 1967", 7012);
			Add(4271, "Naparima 1972", 6271, "Naparima 1972", 7022);
			Add(4272, "NZGD49", 6272, "New Zealand Geodetic Datum 1949", 7022);
			Add(4273, "NGO 1948", 6273, "NGO 1948", 7005);
			Add(4274, "Datum 73", 6274, "Datum 73", 7022);
			Add(4275, "NTF", 6275, "Nouvelle Triangulation Francaise", 7011);
			Add(4277, "OSGB36", 6277, "Ordnance Survey of Great Britain 1936", 7001);
			Add(4281, "Palestine 1923", 6281, "Palestine 1923", 7010);
			Add(4282, "Pointe Noire", 6282, "Congo 1960 Pointe Noire", 7011);
			Add(4283, "GDA94", 6283, "Geocentric Datum of Australia 1994", 7019);
			Add(4284, "Pulkovo 1942", 6284, "Pulkovo 1942", 7024);
			Add(4285, "Qatar 1974", 6285, "Qatar 1974", 7022);
			Add(4289, "Amersfoort", 6289, "Amersfoort", 7004);
			Add(4292, "Sapper Hill 1943", 6292, "Sapper Hill 1943", 7022);
			Add(4293, "Schwarzeck", 6293, "Schwarzeck", 7046);
			Add(4297, "Tananarive", 6297, "Tananarive 1925", 7022);
			Add(4298, "Timbalai 1948", 6298, "Timbalai 1948", 7016);
			Add(4299, "TM65", 6299, "TM65", 7002);
			Add(4300, "TM75", 6300, "Geodetic Datum of 1965", 7002);
			Add(4301, "Tokyo", 6301, "Tokyo", 7004);
			Add(4302, "Trinidad 1903", 6302, "Trinidad 1903", 7007);
			Add(4304, "Voirol 1875", 6304, "Voirol 1875", 7011);
			Add(4307, "Nord Sahara 1959", 6307, "Nord Sahara 1959", 7012);
			Add(4309, "Yacare", 6309, "Yacare", 7022);
			Add(4311, "Zanderij", 6311, "Zanderij", 7022);
			Add(4312, "MGI", 6312, "Militar-Geographische Institut", 7004);
			Add(4313, "BD72", 6313, "Reseau National Belge 1972", 7022);
			Add(4314, "DHDN", 6314, "Deutsches Hauptdreiecksnetz", 7004);
			Add(4315, "Conakry 1905", 6315, "Conakry 1905", 7011);
			Add(4316, "Dealul Piscului 1930", 6316, "Dealul Piscului 1930", 7022);
			Add(4317, "Dealul Piscului 1970", 6317, "Dealul Piscului 1970", 7024);
			Add(4318, "NGN", 6318, "National Geodetic Network", 7030);
			Add(4319, "KUDAMS", 6319, "Kuwait Utility", 7019);
			Add(4322, "WGS 72", 6322, "World Geodetic System 1972", 7043);
			Add(4324, "WGS 72BE", 6324, "WGS 72 Transit Broadcast Ephemeris", 7043);
			Add(4601, "Antigua 1943", 6601, "Antigua 1943", 7012);
			Add(4602, "Dominica 1945", 6602, "Dominica 1945", 7012);
			Add(4603, "Grenada 1953", 6603, "Grenada 1953", 7012);
			Add(4611, "Hong Kong 1980", 6611, "Hong Kong 1980", 7022);
			Add(4612, "JGD2000", 6612, "Japanese Geodetic Datum 2000", 7019);
			Add(4613, "Segara", 6613, "Gunung Segara", 7004);
			Add(4614, "QND95", 6614, "Qatar National Datum 1995", 7022);
			Add(4615, "Porto Santo", 6615, "Porto Santo 1936", 7022);
			Add(4616, "Selvagem Grande", 6616, "Selvagem Grande", 7022);
			// In this row the datum code 6140 does not share its last three digits with the system
			// code 4617, as most rows do. Add takes the numbers exactly as written, so changing
			// either one changes which datum the system gets.
			Add(4617, "NAD83(CSRS)", 6140, "NAD83 Canadian Spatial Reference System", 7019);
			Add(4618, "SAD69", 6618, "South American Datum 1969", 7050);
			Add(4619, "SWEREF99", 6619, "SWEREF99", 7019);
			Add(4620, "Point 58", 6620, "Point 58", 7012);
			Add(4621, "Fort Marigot", 6621, "Fort Marigot", 7022);
			Add(4622, "Guadeloupe 1948", 6622, "Guadeloupe 1948", 7022);
			Add(4623, "CSG67", 6623, "Centre Spatial Guyanais 1967", 7022);
			Add(4624, "RGFG95", 6624, "Reseau Geodesique Francais Guyane 1995", 7019);
			Add(4626, "Reunion 1947", 6626, "Reunion 1947", 7022);
			Add(4627, "RGR92", 6627, "Reseau Geodesique de la Reunion 1992", 7019);
			Add(4632, "Combani 1950", 6632, "Combani 1950", 7022);
			Add(4636, "Petrels 1972", 6636, "Petrels 1972", 7022);
			Add(4637, "Perroud 1950", 6637, "Pointe Geologie Perroud 1950", 7022);
			Add(4638, "Saint Pierre et Miquelon 1950", 6638, "Saint Pierre et Miquelon 1950", 7008);
			Add(4639, "MOP78", 6639, "MOP78", 7022);
			Add(4640, "RRAF 1991", 6640, "Reseau de Reference des Antilles Francaises 1991", 7030);
			Add(4644, "NEA74 Noumea", 6644, "NEA74 Noumea", 7022);
			Add(4657, "Reykjavik 1900", 6657, "Reykjavik 1900", 7051);
			Add(4658, "Hjorsey 1955", 6658, "Hjorsey 1955", 7022);
			Add(4659, "ISN93", 6659, "Islands Net 1993", 7019);
			Add(4660, "Helle 1954", 6660, "Helle 1954", 7022);
			Add(4661, "LKS92", 6661, "Latvia 1992", 7019);
			Add(4663, "Porto Santo 1995", 6663, "Porto Santo 1995", 7022);
			Add(4664, "Azores Oriental 1995", 6664, "Azores Oriental Islands 1995", 7022);
			Add(4665, "Azores Central 1995", 6665, "Azores Central Islands 1995", 7022);
			Add(4666, "Lisbon 1890", 6666, "Lisbon 1890", 7004);
			Add(4667, "IKBD-92", 6667, "Iraq-Kuwait Boundary Datum 1992", 7030);
			Add(4668, "ED79", 6668, "European Datum 1979", 7022);
			// As in the NAD83(CSRS) row, system code 4669 is paired with datum code 6126 rather
			// than with one ending in the same digits, and the value is used as given.
			Add(4669, "LKS94", 6126, "Lithuania 1994 (ETRS89)", 7019);
			Add(4670, "IGM95", 6670, "Istituto Geografico Militaire 1995", 7019);
			Add(4672, "Chatham Islands 1971", 6672, "Chatham Islands Datum 1971", 7022);
			Add(4673, "Chatham Islands 1979", 6673, "Chatham Islands Datum 1979", 7022);
			Add(4674, "SIRGAS 2000", 6674, "Sistema de Referencia Geocentrico para las AmericaS 2000", 7019);
			Add(4675, "Guam 1963", 6675, "Guam 1963", 7008);
			Add(4678, "Lao 1997", 6678, "Lao National Datum 1997", 7024);
			Add(4679, "Jouik 1961", 6679, "Jouik 1961", 7012);
			Add(4680, "Nouakchott 1965", 6680, "Nouakchott 1965", 7012);
			Add(4682, "Gulshan 303", 6682, "Gulshan 303", 7015);
			Add(4683, "PRS92", 6683, "Philippine Reference System 1992", 7008);
			Add(4684, "Gan 1970", 6684, "Gan 1970", 7022);
			Add(4686, "MAGNA-SIRGAS", 6686, "Marco Geocentrico Nacional de Referencia", 7019);
			Add(4687, "RGPF", 6687, "Reseau Geodesique de la Polynesie Francaise", 7019);
			Add(4688, "Fatu Iva 72", 6688, "Fatu Iva 72", 7022);
			Add(4693, "Nakhl-e Ghanem", 6693, "Nakhl-e Ghanem", 7030);
			Add(4694, "POSGAR 94", 6694, "Posiciones Geodesicas Argentinas 1994", 7030);
			Add(4699, "Le Pouce 1934", 6699, "Le Pouce 1934", 7012);
			Add(4701, "IGCB 1955", 6701, "Institut Geographique du Congo Belge 1955", 7012);
			Add(4702, "Mauritania 1999", 6702, "Mauritania 1999", 7019);
			Add(4706, "Egypt Gulf of Suez S-650 TL", 6706, "Egypt Gulf of Suez S-650 TL", 7020);
			Add(4708, "Cocos Islands 1965", 6708, "Cocos Islands 1965", 7003);
			Add(4709, "Iwo Jima 1945", 6709, "Iwo Jima 1945", 7022);
			Add(4712, "Ascension Island 1958", 6712, "Ascension Island 1958", 7022);
			Add(4713, "Ayabelle Lighthouse", 6713, "Ayabelle Lighthouse", 7012);
			Add(4714, "Bellevue", 6714, "Bellevue", 7022);
			Add(4715, "Camp Area Astro", 6715, "Camp Area Astro", 7022);
			Add(4716, "Phoenix Islands 1966", 6716, "Phoenix Islands 1966", 7022);
			Add(4717, "Cape Canaveral", 6717, "Cape Canaveral", 7008);
			Add(4719, "Easter Island 1967", 6719, "Easter Island 1967", 7022);
			Add(4720, "Fiji 1986", 6720, "Fiji Geodetic Datum 1986", 7043);
			Add(4721, "Fiji 1956", 6721, "Fiji 1956", 7022);
			Add(4723, "GCGD59", 6723, "Grand Cayman Geodetic Datum 1959", 7008);
			Add(4724, "Diego Garcia 1969", 6724, "Diego Garcia 1969", 7022);
			Add(4725, "Johnston Island 1961", 6725, "Johnston Island 1961", 7022);
			Add(4726, "SIGD61", 6726, "Sister Islands Geodetic Datum 1961", 7008);
			Add(4728, "PN84", 6728, "Pico de las Nieves 1984", 7022);
			Add(4729, "Pitcairn 1967", 6729, "Pitcairn 1967", 7022);
			Add(4730, "Santo 1965", 6730, "Santo 1965", 7022);
			Add(4733, "Wake Island 1952", 6733, "Wake Island 1952", 7022);
			Add(4734, "Tristan 1968", 6734, "Tristan 1968", 7022);
			Add(4735, "Kusaie 1951", 6735, "Kusaie 1951", 7022);
			Add(4736, "Deception Island", 6736, "Deception Island", 7012);
			Add(4737, "Korea 2000", 6737, "Geocentric datum of Korea", 7019);
			Add(4739, "Hong Kong 1963(67)", 6739, "Hong Kong 1963(67)", 7022);
			Add(4740, "PZ-90", 6740, "Parametry Zemli 1990", 7054);
			Add(4743, "Karbala 1979", 6743, "Karbala 1979", 7012);
			Add(4747, "GR96", 6747, "Greenland 1996", 7019);
			Add(4748, "Vanua Levu 1915", 6748, "Vanua Levu 1915", 7055);
			Add(4749, "RGNC91-93", 6749, "Reseau Geodesique de Nouvelle Caledonie 91-93", 7019);
			Add(4752, "Viti Levu 1912", 6752, "Viti Levu 1912", 7055);
			Add(4754, "LGD2006", 6754, "Libyan Geodetic Datum 2006", 7022);
			Add(4755, "DGN95", 6755, "Datum Geodesi Nasional 1995", 7030);
			Add(4758, "JAD2001", 6758, "Jamaica 2001", 7030);

			// Calls LicenseRoot.Activate, which passes the LicenseRoot type to
			// LicenseManager.Validate. A failed validation throws out of this static constructor,
			// and no member of the class can be used afterwards.
			LicenseRoot.Activate();
		}

		/// <summary>
		/// Adds one predefined entry. The ?? keeps whatever Datum.FromEPSGNumber returns for
		/// datumNumber. Only when that is null does it build a new Datum from the given code and
		/// name, the ellipsoid from Ellipsoid.FromEPSGNumber and an empty Longitude. The datum name
		/// and ellipsoid number therefore have no effect whenever the datum is already known. A
		/// repeated epsgNumber makes the Dictionary.Add call throw.
		/// </summary>
		private static void Add(int epsgNumber, string name, int datumNumber, string datumName, int ellipsoidNumber)
		{
			// Datums the core table lacks are made here with their EPSG number.
			Datum datum = Datum.FromEPSGNumber(datumNumber)
				?? new Datum(datumNumber, datumName, Ellipsoid.FromEPSGNumber(ellipsoidNumber), Longitude.Empty);
			_EPSGSystems.Add(epsgNumber, new GeographicCoordinateSystem(epsgNumber, name, datum));
		}

		/// <summary>
		/// Only this constructor writes the fields. The public constructor forwards to it with
		/// Ellipsoid.UserDefinedEPSGNumber, so a system created by a user never enters _EPSGSystems
		/// and FromEPSGNumber cannot return it.
		/// </summary>
		private GeographicCoordinateSystem(int epsgNumber, string name, Datum datum)
		{
			_EPSGNumber = epsgNumber;
			_Name = name;
			_Datum = datum;
		}

		/// <summary>Creates a user-defined geographic coordinate system.</summary>
		public GeographicCoordinateSystem(string name, Datum datum)
			: this(Ellipsoid.UserDefinedEPSGNumber, name, datum) { }

		/// <summary>Returns the geographic system of an EPSG code, or null when the code is unknown.</summary>
		public static GeographicCoordinateSystem FromEPSGNumber(int epsgNumber)
		{
			GeographicCoordinateSystem result;
			// TryGetValue leaves result null when the code is missing, and the conditional returns
			// null in that case, so an unknown code yields null rather than an exception. The keys
			// are system codes, not datum codes: FromEPSGNumber(4121) finds GGRS87, but
			// FromEPSGNumber(6121) returns null.
			return _EPSGSystems.TryGetValue(epsgNumber, out result) ? result : null;
		}

		/// <summary>The EPSG code, or 32767 for a user-defined system.</summary>
		public int EPSGNumber { get { return _EPSGNumber; } }
		public string Name { get { return _Name; } }
		public Datum Datum { get { return _Datum; } }

		/// <summary>Two systems are equal when they share the same datum.</summary>
		public bool Equals(GeographicCoordinateSystem other)
		{
			// Compares only the datums. Two entries with different names or EPSG codes are equal
			// whenever their Datum objects are equal by Datum.Equals, and a null argument gives
			// false. ReferenceEquals is used so that no operator overload takes part in the null
			// test.
			return !ReferenceEquals(other, null) && _Datum.Equals(other._Datum);
		}

		public override bool Equals(object obj) { return Equals(obj as GeographicCoordinateSystem); }
		/// <summary>
		/// Hashes the datum alone, so the hash agrees with Equals: systems that compare equal
		/// always share a hash code, which dictionaries and hash sets rely on.
		/// </summary>
		public override int GetHashCode() { return _Datum.GetHashCode(); }
		/// <summary>
		/// Returns only the name, so two systems that print differently can still be equal, and two
		/// that print the same need not be.
		/// </summary>
		public override string ToString() { return _Name; }
	}
}
