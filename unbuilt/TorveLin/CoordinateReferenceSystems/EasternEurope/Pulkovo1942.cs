/*
 * Builds a fixed set of projected coordinate systems and datum-shift parameter sets once per
 * application domain, and exposes each one as a public static readonly field tagged with its
 * registry number. The static constructor fills every field in one pass through three private
 * factories. Gauss–Kruger zones go through CreateGaussKruger into CreateTransverseMercator, the
 * regional CS63 grids call CreateTransverseMercator directly, the Caspian system builds a Mercator
 * inline, and the shift sets go through CreateWgs84Transformation. Every projection shares one
 * ellipsoid number and one unit code. LicenseRoot.Activate runs only after every field holds its
 * object.
 */
namespace TorveLin.CoordinateReferenceSystems.EasternEurope
{
	using TorveLin.Geodesy;
	using TorveLin.Projections;

	/// <summary>
	/// IsEpsgType(true) marks the class, and EPSGNumber marks each field with a number that the
	/// static constructor also passes to the object it builds. The attribute and the constructor
	/// argument are written separately, so an edit to one must be mirrored in the other or the two
	/// will disagree. The class is static, so its fields are the only way in, and every caller
	/// reading a field gets the same shared instance.
	/// </summary>
	[IsEpsgType(true)]
	public static class Pulkovo1942
	{
		/// <summary>
		/// The three-degree fields named by central meridian (CM) all use false easting 500000,
		/// with no zone prefix in the easting. Fields are declared in the text order of their
		/// names, not by longitude. CM168W sits right after CM168E, and CM18E follows CM180E, so
		/// search by name rather than expecting an east-to-west run.
		/// </summary>
		[EPSGNumber(16394)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E;
		[EPSGNumber(16318)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E;
		[EPSGNumber(16396)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E;
		[EPSGNumber(16319)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E;
		[EPSGNumber(16398)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E;
		[EPSGNumber(16320)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E;
		[EPSGNumber(16170)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E;
		[EPSGNumber(16321)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E;
		[EPSGNumber(16172)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E;
		[EPSGNumber(16322)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E;
		[EPSGNumber(16174)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E;
		[EPSGNumber(16323)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E;
		[EPSGNumber(16176)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM138E;
		[EPSGNumber(16324)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM141E;
		[EPSGNumber(16178)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM144E;
		[EPSGNumber(16325)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM147E;
		[EPSGNumber(16180)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM150E;
		[EPSGNumber(16326)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM153E;
		[EPSGNumber(16182)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM156E;
		[EPSGNumber(16327)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM159E;
		[EPSGNumber(16184)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM162E;
		[EPSGNumber(16328)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM165E;
		[EPSGNumber(16186)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168E;
		/// <summary>
		/// The W suffix means a negative meridian is passed. CM168W is built with -168, which is
		/// the same meridian as 360 − 168 = 192 degrees east.
		/// </summary>
		[EPSGNumber(16194)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168W;
		[EPSGNumber(16329)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171E;
		[EPSGNumber(16332)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171W;
		[EPSGNumber(16188)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174E;
		[EPSGNumber(16192)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174W;
		[EPSGNumber(16330)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177E;
		[EPSGNumber(16331)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177W;
		/// <summary>
		/// CM180E is built with positive 180. Since 180 and -180 name the same meridian, this
		/// single field covers the meridian where the E and W runs meet.
		/// </summary>
		[EPSGNumber(16190)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM180E;
		[EPSGNumber(16366)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM18E;
		[EPSGNumber(16304)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM21E;
		[EPSGNumber(16368)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM24E;
		[EPSGNumber(16305)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM27E;
		[EPSGNumber(16370)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM30E;
		[EPSGNumber(16306)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM33E;
		[EPSGNumber(16372)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM36E;
		[EPSGNumber(16307)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM39E;
		[EPSGNumber(16374)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM42E;
		[EPSGNumber(16308)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM45E;
		[EPSGNumber(16376)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM48E;
		[EPSGNumber(16309)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM51E;
		[EPSGNumber(16378)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM54E;
		[EPSGNumber(16310)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM57E;
		[EPSGNumber(16380)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM60E;
		[EPSGNumber(16311)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM63E;
		[EPSGNumber(16382)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM66E;
		[EPSGNumber(16312)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM69E;
		[EPSGNumber(16384)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM72E;
		[EPSGNumber(16313)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E;
		[EPSGNumber(16386)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E;
		[EPSGNumber(16314)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E;
		[EPSGNumber(16388)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E;
		[EPSGNumber(16315)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E;
		[EPSGNumber(16390)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E;
		[EPSGNumber(16316)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E;
		[EPSGNumber(16392)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E;
		[EPSGNumber(16317)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E;
		/// <summary>
		/// The numbered three-degree zones derive both their meridian and their false easting from
		/// the zone number. Because the easting carries the zone in its leading digits, coordinates
		/// from neighbouring zones stay distinct. A zone can share a meridian with a CM field (zone
		/// 10 and CM30E both use 30) and still differ in easting and registry number.
		/// </summary>
		[EPSGNumber(16270)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone10;
		[EPSGNumber(16271)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone11;
		[EPSGNumber(16272)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone12;
		[EPSGNumber(16273)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone13;
		[EPSGNumber(16274)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone14;
		[EPSGNumber(16275)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone15;
		[EPSGNumber(16276)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone16;
		[EPSGNumber(16277)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone17;
		[EPSGNumber(16278)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone18;
		[EPSGNumber(16279)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone19;
		[EPSGNumber(16280)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone20;
		[EPSGNumber(16281)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone21;
		[EPSGNumber(16282)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone22;
		[EPSGNumber(16283)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone23;
		[EPSGNumber(16284)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone24;
		[EPSGNumber(16285)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25;
		[EPSGNumber(16286)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26;
		[EPSGNumber(16287)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27;
		[EPSGNumber(16288)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28;
		[EPSGNumber(16289)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29;
		[EPSGNumber(16290)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30;
		[EPSGNumber(16291)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31;
		[EPSGNumber(16292)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32;
		[EPSGNumber(16293)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33;
		[EPSGNumber(16294)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34;
		[EPSGNumber(16295)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35;
		[EPSGNumber(16296)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36;
		[EPSGNumber(16297)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37;
		[EPSGNumber(16298)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38;
		[EPSGNumber(16299)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39;
		/// <summary>
		/// From zone 40 onward the registry numbers leave the 16270 run and use a 16070 run (zone
		/// 40 is 16070, zone 41 is 16071). The number can't be computed from the zone with one
		/// offset, so copy it from the attribute when adding or editing a zone.
		/// </summary>
		[EPSGNumber(16070)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40;
		[EPSGNumber(16071)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41;
		[EPSGNumber(16072)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42;
		[EPSGNumber(16073)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43;
		[EPSGNumber(16074)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44;
		[EPSGNumber(16075)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45;
		[EPSGNumber(16076)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone46;
		[EPSGNumber(16077)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone47;
		[EPSGNumber(16078)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone48;
		[EPSGNumber(16079)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone49;
		[EPSGNumber(16080)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone50;
		[EPSGNumber(16081)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone51;
		[EPSGNumber(16082)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone52;
		[EPSGNumber(16083)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone53;
		[EPSGNumber(16084)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone54;
		[EPSGNumber(16085)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone55;
		[EPSGNumber(16086)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone56;
		[EPSGNumber(16087)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone57;
		[EPSGNumber(16088)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone58;
		[EPSGNumber(16089)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone59;
		/// <summary>
		/// Zone6 sorts between Zone59 and Zone60 because the names are ordered as text. Its values
		/// still follow the zone rule.
		/// </summary>
		[EPSGNumber(16266)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone6;
		[EPSGNumber(16099)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone60;
		[EPSGNumber(16091)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone61;
		[EPSGNumber(16092)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone62;
		[EPSGNumber(16093)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone63;
		[EPSGNumber(16094)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone64;
		[EPSGNumber(16267)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone7;
		[EPSGNumber(16268)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone8;
		[EPSGNumber(16269)]
		public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone9;
		/// <summary>
		/// This is the only Mercator system in the class. Its parameters are fixed values rather
		/// than a zone formula, and it is built inline in the static constructor.
		/// </summary>
		[EPSGNumber(19884)]
		public static readonly ProjectedCoordinateSystem CaspianSeaMercator;
		/// <summary>
		/// The CS63 fields are regional grids that use a non-zero origin latitude and a meridian
		/// offset from whole degrees. Within a family (A, C or K), each next digit moves the
		/// meridian 3 degrees east and adds 1,000,000 to the false easting.
		/// </summary>
		[EPSGNumber(18441)]
		public static readonly ProjectedCoordinateSystem CS63ZoneA1;
		[EPSGNumber(18442)]
		public static readonly ProjectedCoordinateSystem CS63ZoneA2;
		[EPSGNumber(18443)]
		public static readonly ProjectedCoordinateSystem CS63ZoneA3;
		[EPSGNumber(18444)]
		public static readonly ProjectedCoordinateSystem CS63ZoneA4;
		[EPSGNumber(18450)]
		public static readonly ProjectedCoordinateSystem CS63ZoneC0;
		[EPSGNumber(18451)]
		public static readonly ProjectedCoordinateSystem CS63ZoneC1;
		[EPSGNumber(18452)]
		public static readonly ProjectedCoordinateSystem CS63ZoneC2;
		[EPSGNumber(18446)]
		public static readonly ProjectedCoordinateSystem CS63ZoneK2;
		[EPSGNumber(18447)]
		public static readonly ProjectedCoordinateSystem CS63ZoneK3;
		[EPSGNumber(18448)]
		public static readonly ProjectedCoordinateSystem CS63ZoneK4;
		/// <summary>
		/// The Gauss_KrugerCM fields reuse the registry numbers of the three-degree CM fields with
		/// the same meridian. This field and ThreeDegreeGauss_KrugerCM105E both carry 16318 and are
		/// built from identical parameters, differing only in name. Anything that maps a number
		/// back to a field meets two fields for each shared number and needs its own rule for
		/// choosing one.
		/// </summary>
		[EPSGNumber(16318)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E;
		[EPSGNumber(16319)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E;
		[EPSGNumber(16320)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E;
		[EPSGNumber(16321)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E;
		[EPSGNumber(16322)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E;
		[EPSGNumber(16323)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E;
		[EPSGNumber(16324)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM141E;
		[EPSGNumber(16325)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM147E;
		[EPSGNumber(16326)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM153E;
		[EPSGNumber(16327)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM159E;
		/// <summary>
		/// CM15E (16303) and CM9E (16302) are the only Gauss_KrugerCM fields whose numbers are not
		/// shared with a three-degree field.
		/// </summary>
		[EPSGNumber(16303)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM15E;
		[EPSGNumber(16328)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM165E;
		[EPSGNumber(16329)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171E;
		[EPSGNumber(16332)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171W;
		[EPSGNumber(16330)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177E;
		[EPSGNumber(16331)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177W;
		[EPSGNumber(16304)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM21E;
		[EPSGNumber(16305)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM27E;
		[EPSGNumber(16306)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM33E;
		[EPSGNumber(16307)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM39E;
		[EPSGNumber(16308)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM45E;
		[EPSGNumber(16309)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM51E;
		[EPSGNumber(16310)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM57E;
		[EPSGNumber(16311)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM63E;
		[EPSGNumber(16312)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM69E;
		[EPSGNumber(16313)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E;
		[EPSGNumber(16314)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E;
		[EPSGNumber(16315)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E;
		[EPSGNumber(16316)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E;
		[EPSGNumber(16317)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E;
		[EPSGNumber(16302)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerCM9E;
		/// <summary>
		/// The six-degree zones use central meridian 6n − 3 and false easting n × 1,000,000 +
		/// 500,000 for zone n. Their registry numbers are 28400 + n, so zone 10 is 28410 and zone
		/// 32 is 28432.
		/// </summary>
		[EPSGNumber(28410)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone10;
		[EPSGNumber(28411)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone11;
		[EPSGNumber(28412)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone12;
		[EPSGNumber(28413)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone13;
		[EPSGNumber(28414)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14;
		[EPSGNumber(28415)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15;
		[EPSGNumber(28416)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16;
		[EPSGNumber(28417)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17;
		[EPSGNumber(28418)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18;
		[EPSGNumber(28419)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19;
		/// <summary>
		/// Text order puts Zone2 after Zone19 and Zone3 after Zone29, so the single-digit zones are
		/// scattered through the list.
		/// </summary>
		[EPSGNumber(28402)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone2;
		[EPSGNumber(28420)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20;
		[EPSGNumber(28421)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21;
		[EPSGNumber(28422)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22;
		[EPSGNumber(28423)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23;
		[EPSGNumber(28424)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone24;
		[EPSGNumber(28425)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone25;
		[EPSGNumber(28426)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone26;
		[EPSGNumber(28427)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone27;
		[EPSGNumber(28428)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone28;
		[EPSGNumber(28429)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone29;
		[EPSGNumber(28403)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3;
		[EPSGNumber(28430)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone30;
		[EPSGNumber(28431)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone31;
		[EPSGNumber(28432)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone32;
		[EPSGNumber(28404)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4;
		[EPSGNumber(28405)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5;
		[EPSGNumber(28406)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone6;
		[EPSGNumber(28407)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone7;
		[EPSGNumber(28408)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone8;
		[EPSGNumber(28409)]
		public static readonly ProjectedCoordinateSystem Gauss_KrugerZone9;
		/// <summary>
		/// These are datum-shift parameter sets, each tied to one source geographic system. The
		/// names carry only a sequence number, and the fields are declared in no numeric order, so
		/// match them by the registry number on the attribute. Each set holds seven values given in
		/// the static constructor.
		/// </summary>
		[EPSGNumber(1809)]
		public static readonly CoordinateSystemTransformation Variant15;
		[EPSGNumber(1303)]
		public static readonly CoordinateSystemTransformation Variant10;
		[EPSGNumber(1808)]
		public static readonly CoordinateSystemTransformation Variant14;
		[EPSGNumber(1679)]
		public static readonly CoordinateSystemTransformation Variant02;
		[EPSGNumber(1334)]
		public static readonly CoordinateSystemTransformation Variant12;
		[EPSGNumber(1293)]
		public static readonly CoordinateSystemTransformation Variant09;
		[EPSGNumber(1292)]
		public static readonly CoordinateSystemTransformation Variant08;
		[EPSGNumber(1291)]
		public static readonly CoordinateSystemTransformation Variant07;
		[EPSGNumber(1289)]
		public static readonly CoordinateSystemTransformation Variant05;
		[EPSGNumber(1288)]
		public static readonly CoordinateSystemTransformation Variant04;
		[EPSGNumber(1287)]
		public static readonly CoordinateSystemTransformation Variant03;
		[EPSGNumber(15865)]
		public static readonly CoordinateSystemTransformation Variant16;
		[EPSGNumber(1254)]
		public static readonly CoordinateSystemTransformation Variant01;
		[EPSGNumber(1290)]
		public static readonly CoordinateSystemTransformation Variant06;
		[EPSGNumber(1807)]
		public static readonly CoordinateSystemTransformation Variant13;

		/// <summary>
		/// The runtime runs this once, before the first access to any field of the class, so every
		/// field is set by the time a caller reads it. The fields have no initializers, so nothing
		/// runs ahead of this body. Each factory call uses only its own arguments and never reads
		/// another field, so the order of the assignments doesn't affect the results. If any call
		/// here throws, the runtime raises a TypeInitializationException, and every later access to
		/// the class fails the same way for the life of the application domain.
		/// </summary>
		static Pulkovo1942()
		{
			// Each CM call passes the registry number, the central meridian as a whole number of
			// degrees, false easting 500000 with no zone prefix, and the display name. The zone
			// fields below go through the same factory with a larger easting.
			ThreeDegreeGauss_KrugerCM102E = CreateGaussKruger(16394, 102, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 102E");
			ThreeDegreeGauss_KrugerCM105E = CreateGaussKruger(16318, 105, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 105E");
			ThreeDegreeGauss_KrugerCM108E = CreateGaussKruger(16396, 108, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 108E");
			ThreeDegreeGauss_KrugerCM111E = CreateGaussKruger(16319, 111, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 111E");
			ThreeDegreeGauss_KrugerCM114E = CreateGaussKruger(16398, 114, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 114E");
			ThreeDegreeGauss_KrugerCM117E = CreateGaussKruger(16320, 117, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 117E");
			ThreeDegreeGauss_KrugerCM120E = CreateGaussKruger(16170, 120, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 120E");
			ThreeDegreeGauss_KrugerCM123E = CreateGaussKruger(16321, 123, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 123E");
			ThreeDegreeGauss_KrugerCM126E = CreateGaussKruger(16172, 126, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 126E");
			ThreeDegreeGauss_KrugerCM129E = CreateGaussKruger(16322, 129, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 129E");
			ThreeDegreeGauss_KrugerCM132E = CreateGaussKruger(16174, 132, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 132E");
			ThreeDegreeGauss_KrugerCM135E = CreateGaussKruger(16323, 135, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 135E");
			ThreeDegreeGauss_KrugerCM138E = CreateGaussKruger(16176, 138, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 138E");
			ThreeDegreeGauss_KrugerCM141E = CreateGaussKruger(16324, 141, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 141E");
			ThreeDegreeGauss_KrugerCM144E = CreateGaussKruger(16178, 144, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 144E");
			ThreeDegreeGauss_KrugerCM147E = CreateGaussKruger(16325, 147, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 147E");
			ThreeDegreeGauss_KrugerCM150E = CreateGaussKruger(16180, 150, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 150E");
			ThreeDegreeGauss_KrugerCM153E = CreateGaussKruger(16326, 153, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 153E");
			ThreeDegreeGauss_KrugerCM156E = CreateGaussKruger(16182, 156, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 156E");
			ThreeDegreeGauss_KrugerCM159E = CreateGaussKruger(16327, 159, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 159E");
			ThreeDegreeGauss_KrugerCM162E = CreateGaussKruger(16184, 162, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 162E");
			ThreeDegreeGauss_KrugerCM165E = CreateGaussKruger(16328, 165, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 165E");
			ThreeDegreeGauss_KrugerCM168E = CreateGaussKruger(16186, 168, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 168E");
			// Western meridians go in as negative integers. For example, -168 is 192 east, one
			// 3-degree step past -171 (189 east).
			ThreeDegreeGauss_KrugerCM168W = CreateGaussKruger(16194, -168, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 168W");
			ThreeDegreeGauss_KrugerCM171E = CreateGaussKruger(16329, 171, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 171E");
			ThreeDegreeGauss_KrugerCM171W = CreateGaussKruger(16332, -171, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 171W");
			ThreeDegreeGauss_KrugerCM174E = CreateGaussKruger(16188, 174, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 174E");
			ThreeDegreeGauss_KrugerCM174W = CreateGaussKruger(16192, -174, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 174W");
			ThreeDegreeGauss_KrugerCM177E = CreateGaussKruger(16330, 177, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 177E");
			ThreeDegreeGauss_KrugerCM177W = CreateGaussKruger(16331, -177, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 177W");
			// With 180 passed as a positive value, this field and the W fields cover the
			// antimeridian region in 3-degree steps: 177, 180, -177, -174, -171, -168.
			ThreeDegreeGauss_KrugerCM180E = CreateGaussKruger(16190, 180, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 180E");
			ThreeDegreeGauss_KrugerCM18E = CreateGaussKruger(16366, 18, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 18E");
			ThreeDegreeGauss_KrugerCM21E = CreateGaussKruger(16304, 21, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 21E");
			ThreeDegreeGauss_KrugerCM24E = CreateGaussKruger(16368, 24, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 24E");
			ThreeDegreeGauss_KrugerCM27E = CreateGaussKruger(16305, 27, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 27E");
			ThreeDegreeGauss_KrugerCM30E = CreateGaussKruger(16370, 30, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 30E");
			ThreeDegreeGauss_KrugerCM33E = CreateGaussKruger(16306, 33, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 33E");
			ThreeDegreeGauss_KrugerCM36E = CreateGaussKruger(16372, 36, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 36E");
			ThreeDegreeGauss_KrugerCM39E = CreateGaussKruger(16307, 39, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 39E");
			ThreeDegreeGauss_KrugerCM42E = CreateGaussKruger(16374, 42, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 42E");
			ThreeDegreeGauss_KrugerCM45E = CreateGaussKruger(16308, 45, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 45E");
			ThreeDegreeGauss_KrugerCM48E = CreateGaussKruger(16376, 48, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 48E");
			ThreeDegreeGauss_KrugerCM51E = CreateGaussKruger(16309, 51, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 51E");
			ThreeDegreeGauss_KrugerCM54E = CreateGaussKruger(16378, 54, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 54E");
			ThreeDegreeGauss_KrugerCM57E = CreateGaussKruger(16310, 57, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 57E");
			ThreeDegreeGauss_KrugerCM60E = CreateGaussKruger(16380, 60, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 60E");
			ThreeDegreeGauss_KrugerCM63E = CreateGaussKruger(16311, 63, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 63E");
			ThreeDegreeGauss_KrugerCM66E = CreateGaussKruger(16382, 66, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 66E");
			ThreeDegreeGauss_KrugerCM69E = CreateGaussKruger(16312, 69, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 69E");
			ThreeDegreeGauss_KrugerCM72E = CreateGaussKruger(16384, 72, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 72E");
			ThreeDegreeGauss_KrugerCM75E = CreateGaussKruger(16313, 75, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 75E");
			ThreeDegreeGauss_KrugerCM78E = CreateGaussKruger(16386, 78, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 78E");
			ThreeDegreeGauss_KrugerCM81E = CreateGaussKruger(16314, 81, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 81E");
			ThreeDegreeGauss_KrugerCM84E = CreateGaussKruger(16388, 84, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 84E");
			ThreeDegreeGauss_KrugerCM87E = CreateGaussKruger(16315, 87, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 87E");
			ThreeDegreeGauss_KrugerCM90E = CreateGaussKruger(16390, 90, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 90E");
			ThreeDegreeGauss_KrugerCM93E = CreateGaussKruger(16316, 93, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 93E");
			ThreeDegreeGauss_KrugerCM96E = CreateGaussKruger(16392, 96, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 96E");
			ThreeDegreeGauss_KrugerCM99E = CreateGaussKruger(16317, 99, 500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger CM 99E");
			// Worked case for the three-degree zones: n = 10 gives 3 × 10 = 30 for the meridian
			// and 10 × 1,000,000 + 500,000 = 10,500,000 for the false easting. Changing one value
			// without the other breaks the link between the zone digits in an easting and the
			// meridian actually used.
			ThreeDegreeGauss_KrugerZone10 = CreateGaussKruger(16270, 30, 10500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 10");
			ThreeDegreeGauss_KrugerZone11 = CreateGaussKruger(16271, 33, 11500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 11");
			ThreeDegreeGauss_KrugerZone12 = CreateGaussKruger(16272, 36, 12500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 12");
			ThreeDegreeGauss_KrugerZone13 = CreateGaussKruger(16273, 39, 13500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 13");
			ThreeDegreeGauss_KrugerZone14 = CreateGaussKruger(16274, 42, 14500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 14");
			ThreeDegreeGauss_KrugerZone15 = CreateGaussKruger(16275, 45, 15500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 15");
			ThreeDegreeGauss_KrugerZone16 = CreateGaussKruger(16276, 48, 16500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 16");
			ThreeDegreeGauss_KrugerZone17 = CreateGaussKruger(16277, 51, 17500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 17");
			ThreeDegreeGauss_KrugerZone18 = CreateGaussKruger(16278, 54, 18500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 18");
			ThreeDegreeGauss_KrugerZone19 = CreateGaussKruger(16279, 57, 19500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 19");
			ThreeDegreeGauss_KrugerZone20 = CreateGaussKruger(16280, 60, 20500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 20");
			ThreeDegreeGauss_KrugerZone21 = CreateGaussKruger(16281, 63, 21500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 21");
			ThreeDegreeGauss_KrugerZone22 = CreateGaussKruger(16282, 66, 22500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 22");
			ThreeDegreeGauss_KrugerZone23 = CreateGaussKruger(16283, 69, 23500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 23");
			ThreeDegreeGauss_KrugerZone24 = CreateGaussKruger(16284, 72, 24500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 24");
			ThreeDegreeGauss_KrugerZone25 = CreateGaussKruger(16285, 75, 25500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 25");
			ThreeDegreeGauss_KrugerZone26 = CreateGaussKruger(16286, 78, 26500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 26");
			ThreeDegreeGauss_KrugerZone27 = CreateGaussKruger(16287, 81, 27500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 27");
			ThreeDegreeGauss_KrugerZone28 = CreateGaussKruger(16288, 84, 28500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 28");
			ThreeDegreeGauss_KrugerZone29 = CreateGaussKruger(16289, 87, 29500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 29");
			ThreeDegreeGauss_KrugerZone30 = CreateGaussKruger(16290, 90, 30500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 30");
			ThreeDegreeGauss_KrugerZone31 = CreateGaussKruger(16291, 93, 31500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 31");
			ThreeDegreeGauss_KrugerZone32 = CreateGaussKruger(16292, 96, 32500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 32");
			ThreeDegreeGauss_KrugerZone33 = CreateGaussKruger(16293, 99, 33500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 33");
			ThreeDegreeGauss_KrugerZone34 = CreateGaussKruger(16294, 102, 34500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 34");
			ThreeDegreeGauss_KrugerZone35 = CreateGaussKruger(16295, 105, 35500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 35");
			ThreeDegreeGauss_KrugerZone36 = CreateGaussKruger(16296, 108, 36500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 36");
			ThreeDegreeGauss_KrugerZone37 = CreateGaussKruger(16297, 111, 37500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 37");
			ThreeDegreeGauss_KrugerZone38 = CreateGaussKruger(16298, 114, 38500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 38");
			ThreeDegreeGauss_KrugerZone39 = CreateGaussKruger(16299, 117, 39500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 39");
			ThreeDegreeGauss_KrugerZone40 = CreateGaussKruger(16070, 120, 40500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 40");
			ThreeDegreeGauss_KrugerZone41 = CreateGaussKruger(16071, 123, 41500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 41");
			ThreeDegreeGauss_KrugerZone42 = CreateGaussKruger(16072, 126, 42500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 42");
			ThreeDegreeGauss_KrugerZone43 = CreateGaussKruger(16073, 129, 43500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 43");
			ThreeDegreeGauss_KrugerZone44 = CreateGaussKruger(16074, 132, 44500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 44");
			ThreeDegreeGauss_KrugerZone45 = CreateGaussKruger(16075, 135, 45500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 45");
			ThreeDegreeGauss_KrugerZone46 = CreateGaussKruger(16076, 138, 46500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 46");
			ThreeDegreeGauss_KrugerZone47 = CreateGaussKruger(16077, 141, 47500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 47");
			ThreeDegreeGauss_KrugerZone48 = CreateGaussKruger(16078, 144, 48500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 48");
			ThreeDegreeGauss_KrugerZone49 = CreateGaussKruger(16079, 147, 49500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 49");
			ThreeDegreeGauss_KrugerZone50 = CreateGaussKruger(16080, 150, 50500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 50");
			ThreeDegreeGauss_KrugerZone51 = CreateGaussKruger(16081, 153, 51500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 51");
			ThreeDegreeGauss_KrugerZone52 = CreateGaussKruger(16082, 156, 52500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 52");
			ThreeDegreeGauss_KrugerZone53 = CreateGaussKruger(16083, 159, 53500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 53");
			ThreeDegreeGauss_KrugerZone54 = CreateGaussKruger(16084, 162, 54500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 54");
			ThreeDegreeGauss_KrugerZone55 = CreateGaussKruger(16085, 165, 55500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 55");
			ThreeDegreeGauss_KrugerZone56 = CreateGaussKruger(16086, 168, 56500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 56");
			ThreeDegreeGauss_KrugerZone57 = CreateGaussKruger(16087, 171, 57500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 57");
			ThreeDegreeGauss_KrugerZone58 = CreateGaussKruger(16088, 174, 58500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 58");
			ThreeDegreeGauss_KrugerZone59 = CreateGaussKruger(16089, 177, 59500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 59");
			// Zone 6 is the westernmost three-degree zone here. It uses 3 × 6 = 18, the same
			// meridian as CM18E, but with easting 6,500,000 instead of 500,000.
			ThreeDegreeGauss_KrugerZone6 = CreateGaussKruger(16266, 18, 6500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 6");
			ThreeDegreeGauss_KrugerZone60 = CreateGaussKruger(16099, 180, 60500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 60");
			// After zone 60 at 180 the meridian wraps to negative values. Zone 61 would be 3 × 61
			// = 183 east, so it is passed as 183 − 360 = -177, while the false easting keeps
			// counting up to 61,500,000.
			ThreeDegreeGauss_KrugerZone61 = CreateGaussKruger(16091, -177, 61500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 61");
			ThreeDegreeGauss_KrugerZone62 = CreateGaussKruger(16092, -174, 62500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 62");
			ThreeDegreeGauss_KrugerZone63 = CreateGaussKruger(16093, -171, 63500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 63");
			ThreeDegreeGauss_KrugerZone64 = CreateGaussKruger(16094, -168, 64500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 64");
			ThreeDegreeGauss_KrugerZone7 = CreateGaussKruger(16267, 21, 7500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 7");
			ThreeDegreeGauss_KrugerZone8 = CreateGaussKruger(16268, 24, 8500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 8");
			ThreeDegreeGauss_KrugerZone9 = CreateGaussKruger(16269, 27, 9500000d, "Pulkovo 1942 / 3-degree Gauss-Kruger zone 9");
			// This system is built inline because Mercator takes different arguments from the
			// transverse factory: longitude 51, latitude 42, zero false easting and northing, and
			// the ellipsoid number 7024 used by every system here. The unit code 9001 matches the
			// one CreateTransverseMercator passes, so all projected systems in the class share it.
			CaspianSeaMercator = new ProjectedCoordinateSystem(19884, 9001, new Mercator(new Longitude(51), new Latitude(42), new Distance(0d, DistanceUnit.Meters), new Distance(0d, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1942 / Caspian Sea Mercator");
			// The CS63 grids call CreateTransverseMercator directly because they need a non-zero
			// origin latitude and a fractional meridian, which CreateGaussKruger can't express.
			// The A family uses origin 0.1166… (7/60) and meridian 41.5333… (41 + 32/60). Each
			// next zone adds 3 to the meridian and 1,000,000 to the easting, so A2 has 44.5333…
			// and 2,300,000. The constants are rounded decimals of these fractions.
			CS63ZoneA1 = CreateTransverseMercator(18441, new Latitude(0.116666666666667), new Longitude(41.5333333333333), 1300000d, "Pulkovo 1942 / CS63 zone A1");
			CS63ZoneA2 = CreateTransverseMercator(18442, new Latitude(0.116666666666667), new Longitude(44.5333333333333), 2300000d, "Pulkovo 1942 / CS63 zone A2");
			CS63ZoneA3 = CreateTransverseMercator(18443, new Latitude(0.116666666666667), new Longitude(47.5333333333333), 3300000d, "Pulkovo 1942 / CS63 zone A3");
			CS63ZoneA4 = CreateTransverseMercator(18444, new Latitude(0.116666666666667), new Longitude(50.5333333333333), 4300000d, "Pulkovo 1942 / CS63 zone A4");
			// The C family uses origin 0.1 (6/60) and meridian 21.95 (21 + 57/60). C0 has easting
			// 250,000, and C1 and C2 each add 1,000,000, so the digit above the last six digits of
			// an easting names the zone.
			CS63ZoneC0 = CreateTransverseMercator(18450, new Latitude(0.1), new Longitude(21.95), 250000d, "Pulkovo 1942 / CS63 zone C0");
			CS63ZoneC1 = CreateTransverseMercator(18451, new Latitude(0.1), new Longitude(24.95), 1250000d, "Pulkovo 1942 / CS63 zone C1");
			CS63ZoneC2 = CreateTransverseMercator(18452, new Latitude(0.1), new Longitude(27.95), 2250000d, "Pulkovo 1942 / CS63 zone C2");
			// The K family uses origin 0.1333… (8/60) and meridian 50.7666… (50 + 46/60). K2
			// starts at 2,300,000, and each next zone adds 3 degrees and 1,000,000.
			CS63ZoneK2 = CreateTransverseMercator(18446, new Latitude(0.133333333333333), new Longitude(50.7666666666667), 2300000d, "Pulkovo 1942 / CS63 zone K2");
			CS63ZoneK3 = CreateTransverseMercator(18447, new Latitude(0.133333333333333), new Longitude(53.7666666666667), 3300000d, "Pulkovo 1942 / CS63 zone K3");
			CS63ZoneK4 = CreateTransverseMercator(18448, new Latitude(0.133333333333333), new Longitude(56.7666666666667), 4300000d, "Pulkovo 1942 / CS63 zone K4");
			// These lines repeat the parameters and registry numbers of the matching ThreeDegree
			// CM fields under a different name. Each call reaches a new expression in
			// CreateTransverseMercator, so this field and ThreeDegreeGauss_KrugerCM105E are
			// separate objects, and ReferenceEquals on them is false even though their numbers
			// match.
			Gauss_KrugerCM105E = CreateGaussKruger(16318, 105, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 105E");
			Gauss_KrugerCM111E = CreateGaussKruger(16319, 111, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 111E");
			Gauss_KrugerCM117E = CreateGaussKruger(16320, 117, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 117E");
			Gauss_KrugerCM123E = CreateGaussKruger(16321, 123, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 123E");
			Gauss_KrugerCM129E = CreateGaussKruger(16322, 129, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 129E");
			Gauss_KrugerCM135E = CreateGaussKruger(16323, 135, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 135E");
			Gauss_KrugerCM141E = CreateGaussKruger(16324, 141, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 141E");
			Gauss_KrugerCM147E = CreateGaussKruger(16325, 147, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 147E");
			Gauss_KrugerCM153E = CreateGaussKruger(16326, 153, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 153E");
			Gauss_KrugerCM159E = CreateGaussKruger(16327, 159, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 159E");
			// CM15E and the CM9E line below are the only meridians in this block with no
			// three-degree counterpart. They extend the six-degree meridians west of 21.
			Gauss_KrugerCM15E = CreateGaussKruger(16303, 15, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 15E");
			Gauss_KrugerCM165E = CreateGaussKruger(16328, 165, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 165E");
			Gauss_KrugerCM171E = CreateGaussKruger(16329, 171, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 171E");
			Gauss_KrugerCM171W = CreateGaussKruger(16332, -171, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 171W");
			Gauss_KrugerCM177E = CreateGaussKruger(16330, 177, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 177E");
			Gauss_KrugerCM177W = CreateGaussKruger(16331, -177, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 177W");
			Gauss_KrugerCM21E = CreateGaussKruger(16304, 21, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 21E");
			Gauss_KrugerCM27E = CreateGaussKruger(16305, 27, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 27E");
			Gauss_KrugerCM33E = CreateGaussKruger(16306, 33, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 33E");
			Gauss_KrugerCM39E = CreateGaussKruger(16307, 39, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 39E");
			Gauss_KrugerCM45E = CreateGaussKruger(16308, 45, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 45E");
			Gauss_KrugerCM51E = CreateGaussKruger(16309, 51, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 51E");
			Gauss_KrugerCM57E = CreateGaussKruger(16310, 57, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 57E");
			Gauss_KrugerCM63E = CreateGaussKruger(16311, 63, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 63E");
			Gauss_KrugerCM69E = CreateGaussKruger(16312, 69, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 69E");
			Gauss_KrugerCM75E = CreateGaussKruger(16313, 75, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 75E");
			Gauss_KrugerCM81E = CreateGaussKruger(16314, 81, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 81E");
			Gauss_KrugerCM87E = CreateGaussKruger(16315, 87, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 87E");
			Gauss_KrugerCM93E = CreateGaussKruger(16316, 93, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 93E");
			Gauss_KrugerCM99E = CreateGaussKruger(16317, 99, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 99E");
			Gauss_KrugerCM9E = CreateGaussKruger(16302, 9, 500000d, "Pulkovo 1942 / Gauss-Kruger CM 9E");
			// Worked case for the six-degree zones: n = 10 gives 6 × 10 − 3 = 57 and 10,500,000.
			// The easting rule matches the three-degree zones, so Gauss_KrugerZone10 and
			// ThreeDegreeGauss_KrugerZone10 share a false easting but not a meridian (57 against
			// 30).
			Gauss_KrugerZone10 = CreateGaussKruger(28410, 57, 10500000d, "Pulkovo 1942 / Gauss-Kruger zone 10");
			Gauss_KrugerZone11 = CreateGaussKruger(28411, 63, 11500000d, "Pulkovo 1942 / Gauss-Kruger zone 11");
			Gauss_KrugerZone12 = CreateGaussKruger(28412, 69, 12500000d, "Pulkovo 1942 / Gauss-Kruger zone 12");
			Gauss_KrugerZone13 = CreateGaussKruger(28413, 75, 13500000d, "Pulkovo 1942 / Gauss-Kruger zone 13");
			Gauss_KrugerZone14 = CreateGaussKruger(28414, 81, 14500000d, "Pulkovo 1942 / Gauss-Kruger zone 14");
			Gauss_KrugerZone15 = CreateGaussKruger(28415, 87, 15500000d, "Pulkovo 1942 / Gauss-Kruger zone 15");
			Gauss_KrugerZone16 = CreateGaussKruger(28416, 93, 16500000d, "Pulkovo 1942 / Gauss-Kruger zone 16");
			Gauss_KrugerZone17 = CreateGaussKruger(28417, 99, 17500000d, "Pulkovo 1942 / Gauss-Kruger zone 17");
			Gauss_KrugerZone18 = CreateGaussKruger(28418, 105, 18500000d, "Pulkovo 1942 / Gauss-Kruger zone 18");
			Gauss_KrugerZone19 = CreateGaussKruger(28419, 111, 19500000d, "Pulkovo 1942 / Gauss-Kruger zone 19");
			// Zone 2 is the lowest six-degree zone here: 6 × 2 − 3 = 9 and 2,500,000. It shares
			// its meridian with Gauss_KrugerCM9E but carries the zone prefix in its easting.
			Gauss_KrugerZone2 = CreateGaussKruger(28402, 9, 2500000d, "Pulkovo 1942 / Gauss-Kruger zone 2");
			Gauss_KrugerZone20 = CreateGaussKruger(28420, 117, 20500000d, "Pulkovo 1942 / Gauss-Kruger zone 20");
			Gauss_KrugerZone21 = CreateGaussKruger(28421, 123, 21500000d, "Pulkovo 1942 / Gauss-Kruger zone 21");
			Gauss_KrugerZone22 = CreateGaussKruger(28422, 129, 22500000d, "Pulkovo 1942 / Gauss-Kruger zone 22");
			Gauss_KrugerZone23 = CreateGaussKruger(28423, 135, 23500000d, "Pulkovo 1942 / Gauss-Kruger zone 23");
			Gauss_KrugerZone24 = CreateGaussKruger(28424, 141, 24500000d, "Pulkovo 1942 / Gauss-Kruger zone 24");
			Gauss_KrugerZone25 = CreateGaussKruger(28425, 147, 25500000d, "Pulkovo 1942 / Gauss-Kruger zone 25");
			Gauss_KrugerZone26 = CreateGaussKruger(28426, 153, 26500000d, "Pulkovo 1942 / Gauss-Kruger zone 26");
			Gauss_KrugerZone27 = CreateGaussKruger(28427, 159, 27500000d, "Pulkovo 1942 / Gauss-Kruger zone 27");
			Gauss_KrugerZone28 = CreateGaussKruger(28428, 165, 28500000d, "Pulkovo 1942 / Gauss-Kruger zone 28");
			Gauss_KrugerZone29 = CreateGaussKruger(28429, 171, 29500000d, "Pulkovo 1942 / Gauss-Kruger zone 29");
			Gauss_KrugerZone3 = CreateGaussKruger(28403, 15, 3500000d, "Pulkovo 1942 / Gauss-Kruger zone 3");
			Gauss_KrugerZone30 = CreateGaussKruger(28430, 177, 30500000d, "Pulkovo 1942 / Gauss-Kruger zone 30");
			// Zone 31 would be 6 × 31 − 3 = 183 east, so it is passed as -177. Zone 32 follows at
			// 189 east, passed as -171.
			Gauss_KrugerZone31 = CreateGaussKruger(28431, -177, 31500000d, "Pulkovo 1942 / Gauss-Kruger zone 31");
			Gauss_KrugerZone32 = CreateGaussKruger(28432, -171, 32500000d, "Pulkovo 1942 / Gauss-Kruger zone 32");
			Gauss_KrugerZone4 = CreateGaussKruger(28404, 21, 4500000d, "Pulkovo 1942 / Gauss-Kruger zone 4");
			Gauss_KrugerZone5 = CreateGaussKruger(28405, 27, 5500000d, "Pulkovo 1942 / Gauss-Kruger zone 5");
			Gauss_KrugerZone6 = CreateGaussKruger(28406, 33, 6500000d, "Pulkovo 1942 / Gauss-Kruger zone 6");
			Gauss_KrugerZone7 = CreateGaussKruger(28407, 39, 7500000d, "Pulkovo 1942 / Gauss-Kruger zone 7");
			Gauss_KrugerZone8 = CreateGaussKruger(28408, 45, 8500000d, "Pulkovo 1942 / Gauss-Kruger zone 8");
			Gauss_KrugerZone9 = CreateGaussKruger(28409, 51, 9500000d, "Pulkovo 1942 / Gauss-Kruger zone 9");
			// Each set passes the registry number, the name and seven values in a fixed order,
			// which CreateWgs84Transformation forwards unchanged as one array. In the sets with
			// all seven filled, the first three are the large values, the next three are small
			// (under about 1e-4 in size), and the seventh is close to 1, as with 0.999992776 here.
			Variant15 = CreateWgs84Transformation(1809, "Pulkovo 1942 to WGS 84 (15)", 926.4, -715.9, -186.4, -5.02461e-05, -0.000100744, 0.000128243, 0.999992776);
			Variant10 = CreateWgs84Transformation(1303, "Pulkovo 1942 to WGS 84 (10)", 43.822, -108.842, -119.585, 7.05404e-06, -3.68943e-06, 3.57308e-06, 1.000000549);
			Variant14 = CreateWgs84Transformation(1808, "Pulkovo 1942 to WGS 84 (14)", 686.1, -123.5, -574.4, 3.90033e-05, -0.000113282, 5.23162e-05, 0.999997074);
			Variant02 = CreateWgs84Transformation(1679, "Pulkovo 1942 to WGS 84 (2)", -40.595, -18.55, -69.339, 1.21591e-05, 8.88179e-06, -1.26585e-05, 0.999995701);
			Variant12 = CreateWgs84Transformation(1334, "Pulkovo 1942 to WGS 84 (12)", 21.58719, -97.54127, -60.92546, 4.91494e-06, 2.81759e-06, 1.13834e-06, 0.999995388);
			// From this line through Variant03, and again for Variant01 and Variant06, only the
			// first three values are non-zero and the last four are passed as 0.
			Variant09 = CreateWgs84Transformation(1293, "Pulkovo 1942 to WGS 84 (9)", 28d, -121d, -77d, 0d, 0d, 0d, 0d);
			Variant08 = CreateWgs84Transformation(1292, "Pulkovo 1942 to WGS 84 (8)", 24d, -130d, -92d, 0d, 0d, 0d, 0d);
			Variant07 = CreateWgs84Transformation(1291, "Pulkovo 1942 to WGS 84 (7)", 15d, -130d, -84d, 0d, 0d, 0d, 0d);
			Variant05 = CreateWgs84Transformation(1289, "Pulkovo 1942 to WGS 84 (5)", 26d, -121d, -78d, 0d, 0d, 0d, 0d);
			Variant04 = CreateWgs84Transformation(1288, "Pulkovo 1942 to WGS 84 (4)", 23d, -124d, -82d, 0d, 0d, 0d, 0d);
			Variant03 = CreateWgs84Transformation(1287, "Pulkovo 1942 to WGS 84 (3)", 28d, -121d, -77d, 0d, 0d, 0d, 0d);
			// Variant16 and the Variant13 line below mix the two patterns. The fourth value is 0,
			// some of the next two are small non-zero values, and the seventh is 1 here and
			// 1.000000226 for Variant13.
			Variant16 = CreateWgs84Transformation(15865, "Pulkovo 1942 to WGS 84 (16)", 25d, -141d, -78.5, 0d, 1.69685e-06, 3.56823e-06, 1d);
			Variant01 = CreateWgs84Transformation(1254, "Pulkovo 1942 to WGS 84 (1)", 28d, -130d, -95d, 0d, 0d, 0d, 0d);
			Variant06 = CreateWgs84Transformation(1290, "Pulkovo 1942 to WGS 84 (6)", 24d, -124d, -82d, 0d, 0d, 0d, 0d);
			Variant13 = CreateWgs84Transformation(1807, "Pulkovo 1942 to WGS 84 (13)", 27d, -135d, -84.5, 0d, 0d, 2.68587e-06, 1.000000226);
			// This call runs after every field has been assigned, and because it sits in the
			// static constructor it happens once, on first use of the class. If it throws, the
			// type's initialization fails just as a failed factory call would, even though all the
			// fields were already built.
			LicenseRoot.Activate();
		}

		/// <summary>
		/// Turns an integer meridian into a Longitude and passes Latitude.Empty as the origin
		/// latitude, so every Gauss–Kruger system here shares one origin and differs only in
		/// meridian, easting, number and name. Because the meridian is an int, a fractional
		/// meridian can't go through this method.
		/// </summary>
		private static ProjectedCoordinateSystem CreateGaussKruger(int epsgNumber, int centralMeridian, double falseEasting, string name)
		{
			return CreateTransverseMercator(epsgNumber, Latitude.Empty, new Longitude(centralMeridian), falseEasting, name);
		}

		/// <summary>
		/// Builds one transverse projection from the given origin, meridian and false easting, then
		/// wraps it with the registry number and name. Every Gauss–Kruger field and every CS63 grid
		/// ends up here.
		/// </summary>
		private static ProjectedCoordinateSystem CreateTransverseMercator(int epsgNumber, Latitude originLatitude, Longitude centralMeridian, double falseEasting, string name)
		{
			// Every projection built here gets false northing 0, the value 1 passed after it, and
			// the ellipsoid with registry number 7024. Only the origin latitude, meridian and
			// false easting vary between systems. The false easting arrives as a plain double and
			// is always wrapped as metres.
			TransverseMercator projection = new TransverseMercator(originLatitude, centralMeridian, new Distance(falseEasting, DistanceUnit.Meters), new Distance(0d, DistanceUnit.Meters), 1d, Ellipsoid.FromEPSGNumber(7024));
			// 9001 is the unit code given to every projected system in the class, including the
			// Mercator one built inline. Changing it here without changing that line would split
			// the class across two codes.
			return new ProjectedCoordinateSystem(epsgNumber, 9001, projection, name);
		}

		/// <summary>
		/// Takes the values as a params array so each call can list its seven numbers inline. The
		/// method checks neither the count nor the values and passes the array straight on.
		/// </summary>
		private static CoordinateSystemTransformation CreateWgs84Transformation(int epsgNumber, string name, params double[] parameters)
		{
			// Every set uses the geographic system with registry number 4284 as its source. That
			// system is looked up by number each time this method runs, once per transformation
			// field.
			return new CoordinateSystemTransformation(epsgNumber, GeographicCoordinateSystem.FromEPSGNumber(4284), name, parameters);
		}
	}
}
