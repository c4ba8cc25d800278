/*
 * Declares the int-backed enums and event delegates the Dorleren device code uses to name the
 * record layouts and transfer protocols a unit supports, and the waypoint attributes (class,
 * colour, display mode, symbol) those records carry. In the protocol and type enums, the members
 * other than Unknown are numbered from 1 in declaration order. The delegates all follow the usual
 * .NET sender plus event-args handler signature, each paired with its own args type.
 */
namespace TorveLin.Gps.Dorleren
{
	// The rest of the alphabetical list of protocol and type enums begun in DorlerenEnumsAndDelegates.cs. Protocol
	// and type members keep the device-interface names (A100, D108, L001 ...): the supported-
	// protocols packet writes and reads them by name. Unknown (0) means "not supported".

	public enum DorlerenLapProtocol : int { Unknown = 0, A906 = 1 }

	/// <summary>
	/// Lap records have a single layout, so any value other than 0 or 1 has no name here.
	/// </summary>
	public enum DorlerenLapType : int { Unknown = 0, D906 = 1 }

	/// <summary>Link protocol: L001 (most devices) or the older L002, which number packets differently.</summary>
	public enum DorlerenLinkProtocol : int { Unknown = 0, L001 = 1, L002 = 2 }

	public enum DorlerenPositionProtocol : int { Unknown = 0, A700 = 1 }

	public enum DorlerenPositionType : int { Unknown = 0, D700 = 1 }

	/// <summary>
	/// The three protocol members take the values 1, 2 and 3 in the order written; their names, not
	/// those values, are what the supported-protocols packet reads and writes.
	/// </summary>
	public enum DorlerenPositionVelocityTimeProtocol : int { Unknown = 0, A800 = 1, A801 = 2, A802 = 3 }

	/// <summary>
	/// D900 follows the D80x members with value 4, so the numeric value says nothing about the
	/// digits in a member's name.
	/// </summary>
	public enum DorlerenPositionVelocityTimeType : int { Unknown = 0, D800 = 1, D801 = 2, D802 = 3, D900 = 4 }

	/// <summary>
	/// The handler signature takes the sender first and the args second; the proximity waypoint
	/// itself travels in the args object.
	/// </summary>
	public delegate void DorlerenProximityWaypointEventHandler(object sender, DorlerenProximityWaypointEventArgs e);

	public enum DorlerenProximityWaypointProtocol : int { Unknown = 0, A400 = 1 }

	public enum DorlerenProximityWaypointType : int { Unknown = 0, D400 = 1, D403 = 2, D450 = 3 }

	public delegate void DorlerenRouteEventHandler(object sender, DorlerenRouteEventArgs e);

	/// <summary>
	/// The route header, route link and route protocol enums are separate, so a route transfer
	/// needs all three set to a nonzero member to be fully described.
	/// </summary>
	public enum DorlerenRouteHeaderType : int { Unknown = 0, D200 = 1, D201 = 2, D202 = 3 }

	/// <summary>Kind of path between two route points.</summary>
	public enum DorlerenRouteLinkClass : int { Line = 0, Link = 1, Net = 2, Direct = 3, Snap = 4 }

	public enum DorlerenRouteLinkType : int { Unknown = 0, D210 = 1 }

	public enum DorlerenRouteProtocol : int { Unknown = 0, A200 = 1, A201 = 2 }

	/// <summary>
	/// Only Unknown is declared, so every satellite type value the device reports other than 0
	/// falls outside the named members.
	/// </summary>
	public enum DorlerenSatelliteType : int { Unknown = 0 }

	public delegate void DorlerenTextSentenceEventHandler(object sender, DorlerenTextSentenceEventArgs e);

	public delegate void DorlerenTrackLogEventHandler(object sender, DorlerenTrackLogEventArgs e);

	public enum DorlerenTrackLogHeaderType : int { Unknown = 0, D310 = 1, D311 = 2, D312 = 3 }

	public delegate void DorlerenTrackLogPointEventHandler(object sender, DorlerenTrackLogPointEventArgs e);

	/// <summary>
	/// Track point layouts run D300 = 1, D301 = 2 and D302 = 3.
	/// </summary>
	public enum DorlerenTrackLogPointType : int { Unknown = 0, D300 = 1, D301 = 2, D302 = 3 }

	public enum DorlerenTrackLogProtocol : int { Unknown = 0, A300 = 1, A301 = 2 }

	public delegate void DorlerenWaypointCategoryEventHandler(object sender, DorlerenWaypointCategoryEventArgs e);

	public enum DorlerenWaypointCategoryProtocol : int { Unknown = 0, A101 = 1 }

	public enum DorlerenWaypointCategoryType : int { Unknown = 0, D120 = 1 }

	/// <summary>Class of a waypoint: user-made, locked, or an aviation or map database point.</summary>
	public enum DorlerenWaypointClass : int
	{
		/// <summary>
		/// Values after UserDefined are implicit: Locked = 1, AviationAirport = 2, MapAddress = 9,
		/// up to MapPoint = 14. Inserting a member anywhere renumbers every member after it.
		/// </summary>
		UserDefined = 0,
		Locked,
		AviationAirport,
		AviationAirportIntersection,
		AviationAirportNonDirectionalBeacon,
		AviationAirportRunway,
		AviationIntersection,
		AviationNonDirectionalBeacon,
		AviationVhfOmniDirectionalRange,
		MapAddress,
		MapArea,
		MapIntersection,
		MapLabel,
		MapLine,
		MapPoint,
	}

	/// <summary>Waypoint colour. The names other than Default are System.Drawing colour names
	/// (DorlerenBinaryConverter.ToColor looks them up by name).</summary>
	public enum DorlerenWaypointColor : int
	{
		Default = 0,
		/// <summary>
		/// Implicit values run Black = 1 through Brown = 9, then LightGray = 10 to DarkCyan = 16.
		/// Renaming any of these breaks the name lookup described above.
		/// </summary>
		Black, White, Red, Green, Blue, Yellow, Magenta, Cyan, Brown,
		LightGray, DarkGray, DarkRed, DarkGreen, DarkBlue, DarkMagenta, DarkCyan,
	}

	/// <summary>What the device shows beside a waypoint's symbol.</summary>
	public enum DorlerenWaypointDisplayMode : int { SymbolWithName = 0, SymbolOnly = 1, SymbolWithComment = 2, Hidden = 3 }

	public delegate void DorlerenWaypointEventHandler(object sender, DorlerenWaypointEventArgs e);

	public enum DorlerenWaypointProtocol : int { Unknown = 0, A100 = 1 }

	/// <summary>Waypoint symbols. The values carry no meaning: DorlerenBinaryConverter maps each
	/// symbol to and from the device code of each waypoint type.</summary>
	public enum DorlerenWaypointSymbol : int
	{
		/// <summary>
		/// Members are in alphabetical order with implicit values starting at Afro = 0, so a symbol
		/// added in its alphabetical place shifts the value of every later symbol.
		/// </summary>
		Afro,
		Airport,
		Alien,
		AmusementPark,
		Anchor,
		BackTrack,
		Ball,
		BallCap,
		Beach,
		Bell,
		BigEar,
		BikeTrail,
		Biker,
		BlockBlue,
		BlockGreen,
		BlockRed,
		Boat,
		BoatRamp,
		Bowling,
		Bridge,
		Bug,
		Building,
		Buoy,
		BuoyAmber,
		BuoyBlack,
		BuoyBlue,
		BuoyGreen,
		BuoyGreenAndRed,
		BuoyGreenAndWhite,
		BuoyOrange,
		BuoyRed,
		BuoyRedAndGreen,
		BuoyRedAndWhite,
		BuoyViolet,
		BuoyWhite,
		BuoyWhiteAndGreen,
		BuoyWhiteAndRed,
		Camp,
		CapitolCity,
		Car,
		CarRental,
		CarRepair,
		Casino,
		Cat,
		Cemetery,
		Church,
		CircleBlue,
		CircleGreen,
		CircleRed,
		CircleX,
		CivilLocation,
		Controlled,
		ConvenienceStore,
		Crossing,
		Dam,
		Danger,
		Deer,
		DepartmentStore,
		DiamondBlue,
		DiamondGreen,
		DiamondRed,
		DiverDownFlag1,
		DiverDownFlag2,
		Dog,
		Dollar,
		Dot,
		DotWhite,
		Dreads,
		DrinkingWater,
		ElevationPoint,
		Exit,
		ExitWithoutServices,
		FastFood,
		Female1,
		Female2,
		Female3,
		FirstAid,
		FirstApproachFix,
		Fish,
		Fitness,
		Flag,
		FlagBlue,
		FlagGreen,
		FlagRed,
		Forest,
		Freeway,
		Fuel,
		Gas,
		Geocache,
		GeocacheFound,
		GeographicPlaceNameLand,
		GeographicPlaceNameManMade,
		GeographicPlaceNameWater,
		Glider,
		Goatee,
		Golf,
		Heliport,
		HistoricalTown,
		Horn,
		House,
		Hydrant,
		Iceskate,
		Info,
		Intersection,
		InterstateHighway,
		Knife,
		KungFu,
		LargeCity,
		LargeExitNoServices,
		LargeRampIntersection,
		LetterABlue,
		LetterAGreen,
		LetterARed,
		LetterBBlue,
		LetterBGreen,
		LetterBRed,
		LetterCBlue,
		LetterCGreen,
		LetterCRed,
		LetterDBlue,
		LetterDGreen,
		LetterDRed,
		Levee,
		Light,
		LiveTheater,
		LocalizerOuterMarker,
		Lodging,
		ManOverboard,
		MediumCity,
		MileMarker,
		Military,
		Mine,
		MissedApproachPoint,
		MovieTheater,
		Mug,
		Museum,
		NationalHighway,
		NonDirectionalBeacon,
		/// <summary>
		/// Null is an ordinary symbol with its own nonzero implicit value, not the default (0 is
		/// Afro).
		/// </summary>
		Null,
		Number0Blue,
		Number0Green,
		Number0Red,
		Number1Blue,
		Number1Green,
		Number1Red,
		Number2Blue,
		Number2Green,
		Number2Red,
		Number3Blue,
		Number3Green,
		Number3Red,
		Number4Blue,
		Number4Green,
		Number4Red,
		Number5Blue,
		Number5Green,
		Number5Red,
		Number6Blue,
		Number6Green,
		Number6Red,
		Number7Blue,
		Number7Green,
		Number7Red,
		Number8Blue,
		Number8Green,
		Number8Red,
		Number9Blue,
		Number9Green,
		Number9Red,
		OilField,
		OvalBlue,
		OvalGreen,
		OvalRed,
		Parachute,
		Park,
		Parking,
		Pharmacy,
		Phone,
		Picnic,
		Pig,
		PinBlue,
		PinGreen,
		PinRed,
		Pirate,
		Pizza,
		Police,
		PortOfEntry,
		PostOffice,
		PrivateField,
		RVPark,
		RadioBeacon,
		RampIntersection,
		Ranger,
		RectangleBlue,
		RectangleGreen,
		RectangleRed,
		Restricted,
		Restrooms,
		Scenic,
		School,
		SeaplaneBase,
		ShoppingCart,
		ShortTower,
		Showers,
		Skiing,
		Skull,
		SmallCity,
		Smiley,
		Snowski,
		SoftField,
		Spike,
		SquareBlue,
		SquareGreen,
		SquareRed,
		Stadium,
		StateHighway,
		StreetIntersection,
		Summit,
		Sumo,
		Swimming,
		Tacan,
		TallTower,
		TollBooth,
		TracBack,
		TrailHead,
		Transparent,
		TriangleBlue,
		TriangleGreen,
		TriangleRed,
		TruckStop,
		Tunnel,
		USHighway,
		Ultralight,
		VhfOmniRangeSignal,
		VorDme,
		VorTacan,
		WeighStation,
		Wreck,
		Wrecker,
		Zoo,
	}

	/// <summary>Waypoint record layout used by the device.</summary>
	public enum DorlerenWaypointType : int
	{
		Unknown = 0,
		/// <summary>
		/// The digits in a name are not its value: D100 = 1, D110 = 11, then D150 = 12 through D155
		/// = 16. The missing D153 leaves no gap in the values.
		/// </summary>
		D100, D101, D102, D103, D104, D105, D106, D107, D108, D109, D110,
		D150, D151, D152, D154, D155,
	}
}
