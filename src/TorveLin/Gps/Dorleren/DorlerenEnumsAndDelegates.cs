namespace TorveLin.Gps.Dorleren {
	public enum DeviceType : int {
		/// <summary>
		/// The device type has not been identified by the system.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// The device is an NMEA compliant device.
		/// </summary>
		NmeaCompliantDevice = 1,

		/// <summary>
		/// Dorleren eTrex Vista GPS device.
		/// </summary>
		GarmineTrexVista = 2,

		/// <summary>
		/// Dorleren eTrex Venture GPS device.
		/// </summary>
		GarmineTrexVenture = 3,

		/// <summary>
		/// Dorleren GNC 250 GPS device.
		/// </summary>
		DorlerenGnc250 = 4,

		/// <summary>
		/// Dorleren GNC 250XL GPS device.
		/// </summary>
		DorlerenGnc250XL = 5,

		/// <summary>
		/// Dorleren GNC 300 GPS device.
		/// </summary>
		DorlerenGnc300 = 6,

		/// <summary>
		/// Dorleren GNC 300XL GPS device.
		/// </summary>
		DorlerenGnc300XL = 7,

		/// <summary>
		/// Dorleren GPS12 or GPS12XL GPS device.
		/// </summary>
		DorlerenGps12Or12XL = 8,

		/// <summary>
		/// Dorleren GPS12XLChinese GPS device.
		/// </summary>
		DorlerenGps12XLChinese = 9,

		/// <summary>
		/// Dorleren GPS12XLJapanese GPS device.
		/// </summary>
		DorlerenGps12XLJapanese = 10,

		/// <summary>
		/// Dorleren GPS120 GPS device.
		/// </summary>
		DorlerenGps120 = 11,

		/// <summary>
		/// Dorleren GPS120Chinese GPS device.
		/// </summary>
		DorlerenGps120Chinese = 12,

		/// <summary>
		/// Dorleren GPS120XL GPS device.
		/// </summary>
		DorlerenGps120XL = 13,

		/// <summary>
		/// Dorleren GPS125Sounder GPS device.
		/// </summary>
		DorlerenGps125Sounder = 14,

		/// <summary>
		/// Dorleren GPS126 or GPS128 GPS device.
		/// </summary>
		DorlerenGps126Or128 = 15,

		/// <summary>
		/// Dorleren GPS126Chinese or GPS128 Chinese GPS device.
		/// </summary>
		DorlerenGps126ChineseOr128Chinese = 16,

		/// <summary>
		/// Dorleren GPS150 GPS device.
		/// </summary>
		DorlerenGps150 = 17,

		/// <summary>
		/// Dorleren GPS150XL GPS device.
		/// </summary>
		DorlerenGps150XL = 18,

		/// <summary>
		/// Dorleren GPS155 or GPS165 GPS device.
		/// </summary>
		DorlerenGps155Or165 = 19,

		/// <summary>
		/// Dorleren GPS155XL GPS device.
		/// </summary>
		DorlerenGps155XL = 20,

		/// <summary>
		/// Dorleren GPS38Chinese or GPS40Chinese or GPS45Chinese GPS device.
		/// </summary>
		DorlerenGps38ChineseOr40ChineseOr45Chinese = 21,

		/// <summary>
		/// Dorleren GPS38Japanese or GPS40Japanese GPS device.
		/// </summary>
		DorlerenGps38JapaneseOr40Japanese = 22,

		/// <summary>
		/// Dorleren GPS40 or GPS45 GPS device.
		/// </summary>
		DorlerenGps40Or45 = 23,

		/// <summary>
		/// Dorleren GPS38 or GPS40 or GPS45 or GPS45XL GPS device.
		/// </summary>
		DorlerenGps38Or40Or45Or45XL = 24,

		/// <summary>
		/// Dorleren GPS48 GPS device.
		/// </summary>
		DorlerenGps48 = 25,

		/// <summary>
		/// Dorleren GPS50 GPS device.
		/// </summary>
		DorlerenGps50 = 26,

		/// <summary>
		/// Dorleren GPS55 GPS device.
		/// </summary>
		DorlerenGps55 = 27,

		/// <summary>
		/// Dorleren GPS55AVD GPS device.
		/// </summary>
		DorlerenGps55Avd = 28,

		/// <summary>
		/// Dorleren GPS65 GPS device.
		/// </summary>
		DorlerenGps65 = 29,

		/// <summary>
		/// Dorleren GPS75 GPS device.
		/// </summary>
		DorlerenGps75 = 30,
		
		/// <summary>
		/// Dorleren GPS85 GPS device.
		/// </summary>
		DorlerenGps85 = 31,

		/// <summary>
		/// Dorleren GPS89 GPS device.
		/// </summary>
		DorlerenGps89 = 32,

		/// <summary>
		/// Dorleren GPS90 GPS device.
		/// </summary>
		DorlerenGps90 = 33,

		/// <summary>
		/// Dorleren GPS92 GPS device.
		/// </summary>
		DorlerenGps92 = 34,

		/// <summary>
		/// Dorleren GPS95 GPS device.
		/// </summary>
		DorlerenGps95 = 35,

		/// <summary>
		/// Dorleren GPS95AVD GPS device.
		/// </summary>
		DorlerenGps95Avd = 36,

		/// <summary>
		/// Dorleren GPS95AVD or GPS95XL GPS device.
		/// </summary>
		DorlerenGps95AvdOr95XL = 37,

		/// <summary>
		/// Dorleren GPSII GPS device.
		/// </summary>
		DorlerenGpsII = 38,

		/// <summary>
		/// Dorleren GPSIIPlus GPS device.
		/// </summary>
		DorlerenGpsIIPlus = 39,

		/// <summary>
		/// Dorleren GPSIII GPS device.
		/// </summary>
		DorlerenGpsIii = 40,

		/// <summary>
		/// Dorleren GPSIIIPilot GPS device.
		/// </summary>
		DorlerenGpsIiiPilot = 41,

		/// <summary>
		/// Dorleren GPSCOM170 GPS device.
		/// </summary>
		DorlerenGpsCom170 = 42,

		/// <summary>
		/// Dorleren GPSCOM190 GPS device.
		/// </summary>
		DorlerenGpsCom190 = 43,

		/// <summary>
		/// Dorleren GPSMAP130 GPS device.
		/// </summary>
		DorlerenGpsMap130 = 44,

		/// <summary>
		/// Dorleren GPSMAP130Chinese or GPSMAP230Chinese GPS device.
		/// </summary>
		DorlerenGpsMap130ChineseOr230Chinese = 45,

		/// <summary>
		/// Dorleren GPSMAP130Chinese GPS device.
		/// </summary>
		DorlerenGpsMap130Chinese = 46,

		/// <summary>
		/// Dorleren GPSMAP130 or GPSMAP135Sounder or GPSMAP175 or GPSMAP230 or GPSMAP235Sounder GPS device.
		/// </summary>
		DorlerenGpsMap130Or135SounderOr175Or230Or235Sounder = 47,

		/// <summary>
		/// Dorleren GPSMAP135Sounder GPS device.
		/// </summary>
		DorlerenGpsMap135Sounder = 48,

		/// <summary>
		/// Dorleren GNC150XL or GNC250XL GPS device.
		/// </summary>
		DorlerenGnc150XLOr250XL = 49,

		/// <summary>
		/// Dorleren GPSMAP175 GPS device.
		/// </summary>
		DorlerenGpsMap175 = 50,

		/// <summary>
		/// Dorleren GPSMAP195 GPS device.
		/// </summary>
		DorlerenGpsMap195 = 51,

		/// <summary>
		/// Dorleren GPSMAP205 GPS device.
		/// </summary>
		DorlerenGpsMap205 = 52,

		/// <summary>
		/// Dorleren GPSMAP205 or GPSMAP210 or GPSMAP220 GPS device.
		/// </summary>
		DorlerenGpsMap205Or210Or220 = 53,

		/// <summary>
		/// Dorleren GPSMAP215 GPS device.
		/// </summary>
		DorlerenGpsMap215 = 54,

		/// <summary>
		/// Dorleren GPSMAP215 or GPSMAP225 GPS device.
		/// </summary>
		DorlerenGpsMap215Or225 = 55,

		/// <summary>
		/// Dorleren GPS155XL or GPS300XL GPS device.
		/// </summary>
		DorlerenGps155XLOr300XL = 56,

		/// <summary>
		/// Dorleren GPSMAP225 GPS device.
		/// </summary>
		DorlerenGpsMap225 = 57,

		/// <summary>
		/// Dorleren GPSMAP230 GPS device.
		/// </summary>
		DorlerenGpsMap230 = 58,

		/// <summary>
		/// Dorleren GPSMAP230Chinese GPS device.
		/// </summary>
		DorlerenGpsMap230Chinese = 59,

		/// <summary>
		/// Dorleren GPSMAP235Sounder GPS device.
		/// </summary>
		DorlerenGpsMap235Sounder = 60,

		/// <summary>
		/// Dorleren StreetPilotColorMap GPS device.
		/// </summary>
		DorlerenStreetPilotColorMap = 61,
	}

	public delegate void DorlerenAlmanacEventHandler(object sender, DorlerenAlmanacEventArgs e);

	public enum DorlerenAlmanacProtocol : int {
		/// <summary>
		/// The protocol used to transfer almanac records is unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// The almanac packet transfers complete almanac information.
		/// </summary>
		A500 = 1,
	}

	public enum DorlerenAlmanacType : int {
		/// <summary>
		/// Type of almanac is unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// The almanac packet transfers complete almanac information.
		/// </summary>
		D500 = 1,

		/// <summary>
		/// More compact version of almanac type D500.
		/// </summary>
		D501 = 2,

		/// <summary>
		/// The almanac packet transfers complete almanac information.
		/// </summary>
		D550 = 3,

		/// <summary>
		/// More compact version of almanac type D500.
		/// </summary>
		D551 = 4,
	}

	public enum DorlerenCommandProtocol : int {
		Unknown = 0,

		A010 = 1,

		A011 = 2,
	}

	public enum DorlerenDateTimeProtocol : int {
		/// <summary>
		/// The protocol used to transfer date and time information is unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Standard date and time information packet.
		/// </summary>
		A600 = 1,

		/// <summary>
		/// Standard date and time information packet.
		/// </summary>
		A601 = 2,
	}

	public enum DorlerenDateTimeType : int {
		/// <summary>
		/// Type of date and time information packet is unknown.
		/// </summary>
		Unknown = 0,

		D600 = 1,

		D601 = 2,
	}

	[System.FlagsAttribute()]
	public enum DorlerenDeviceFeatures : int {
		Unknown = 0,
		DateTime = 1,
		Position = 2,
		Almanac = 4,
		Waypoints = 8,
		Routes = 16,
		ProximityWaypoints = 32,
		TrackLogs = 64,
		PositionVelocityTime = 128,
		FlightBooks = 256,
		Laps = 512,
		WaypointCategories = 1024,
	}

	public delegate void DorlerenFlightBookEventHandler(object sender, DorlerenFlightBookEventArgs e);

	public enum DorlerenFlightBookProtocol : int {
		/// <summary>
		/// Link protocol used to transfer flight book items is unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// The flight book packet transfers flight book item information from the device.
		/// </summary>
		A650 = 1,
	}

	public enum DorlerenFlightBookType : int {
		/// <summary>
		/// Type of flight book is unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// The flight book packet transfers flight book item information from the device.
		/// </summary>
		D650 = 1,
	}

	public delegate void DorlerenLapEventHandler(object sender, DorlerenLapEventArgs e);
}
