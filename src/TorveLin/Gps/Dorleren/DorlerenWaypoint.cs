/*
 * Extends the base Waypoint with the details exchanged with a Dorleren receiver: class and raw
 * sub-class bytes, symbol and display mode, address fields, altitude, depth, temperature,
 * timestamp, category and link. The constructors only forward their arguments to Waypoint. Nearly
 * every property is a plain field wrapper. DisplayMode alone has logic: its setter also writes the
 * inherited Visible flag, so setting a new DisplayMode overwrites any Visible value set earlier.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Represents a waypoint that is transfered between the Dorleren GPS receiver and the computer.
	/// </summary>
	[Serializable()]
	public class DorlerenWaypoint : Waypoint
	{
		#region Fields
		private DorlerenWaypointClass pClass;
		/// <summary>
		/// No initializer, so SubClass is null unless assigned; copies made by FromWaypoint share
		/// this array.
		/// </summary>
		private byte[] pSubClass;
		private string pDescription = "";
		private double pTemperature;
		/// <summary>
		/// Defaults to SymbolWithName, so assigning SymbolWithName to a fresh waypoint hits the
		/// early return in the setter and leaves Visible untouched.
		/// </summary>
		private DorlerenWaypointDisplayMode pDisplayMode = DorlerenWaypointDisplayMode.SymbolWithName;
		private int pCategoryID;
		private DorlerenWaypointSymbol pSymbol = DorlerenWaypointSymbol.Dot;
		/// <summary>
		/// Start as Distance.Empty until set.
		/// </summary>
		private Distance pAltitude = Distance.Empty;
		private Distance pDepth = Distance.Empty;
		private Distance pProximityDistance = Distance.Empty;
		/// <summary>
		/// Text fields start empty rather than null, though their setters accept null.
		/// </summary>
		private string pState = "";
		private string pCountry = "";
		private string pCountryCode = "";
		private string pFacility = "";
		private string pCity = "";
		private string pAddress = "";
		private string pIntersectingRoad = "";
		private string pLink = "";
		/// <summary>
		/// Taken from the local clock once, when the object is constructed.
		/// </summary>
		private System.DateTime pTimeStamp = System.DateTime.Now;
		#endregion

		#region Constructors
		public DorlerenWaypoint(Longitude longitude, Latitude latitude) : base(longitude, latitude)
		{
		}
		public DorlerenWaypoint(Latitude latitude, Longitude longitude) : base(latitude, longitude)
		{
		}
		public DorlerenWaypoint(Latitude latitude, Longitude longitude, Datum datum) : base(latitude, longitude, datum)
		{
		}
		public DorlerenWaypoint(string value) : base(value)
		{
		}
		[CLSCompliant(false)]
		public DorlerenWaypoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing) : base(zoneLetter, zoneNumber, easting, northing)
		{
		}
		[CLSCompliant(false)]
		public DorlerenWaypoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing, Datum datum) : base(zoneLetter, zoneNumber, northing, easting, datum)
		{
		}
		#endregion

		#region Properties
		public string Description
		{
			get
			{
				return pDescription;
			}
			set
			{
				pDescription = value;
			}
		}

		public DorlerenWaypointClass Class
		{
			get
			{
				return pClass;
			}
			set
			{
				pClass = value;
			}
		}

		/// <summary>
		/// Internal, so only this assembly reads or replaces the raw bytes; the getter hands out
		/// the array itself, so edits through it change this waypoint.
		/// </summary>
		internal byte[] SubClass
		{
			get
			{
				return pSubClass;
			}
			set
			{
				pSubClass = value;
			}
		}

		public DorlerenWaypointDisplayMode DisplayMode
		{
			get
			{
				return pDisplayMode;
			}
			set
			{
				// Returning on an unchanged mode keeps any Visible value set directly since the
				// last mode change.
				if (pDisplayMode == value)
				{
					return;
				}
				pDisplayMode = value;
				// Example: SymbolOnly sets Visible to false; SymbolWithName or any other mode sets
				// it to true.
				if (pDisplayMode == DorlerenWaypointDisplayMode.SymbolOnly)
				{
					this.Visible = false;
				}
				else
				{
					this.Visible = true;
				}
			}
		}

		public DorlerenWaypointSymbol Symbol
		{
			get
			{
				return pSymbol;
			}
			set
			{
				pSymbol = value;
			}
		}

		public string State
		{
			get
			{
				return pState;
			}
			set
			{
				pState = value;
			}
		}

		public string Country
		{
			get
			{
				return pCountry;
			}
			set
			{
				pCountry = value;
			}
		}

		public string CountryCode
		{
			get
			{
				return pCountryCode;
			}
			set
			{
				pCountryCode = value;
			}
		}

		public string Facility
		{
			get
			{
				return pFacility;
			}
			set
			{
				pFacility = value;
			}
		}

		public string City
		{
			get
			{
				return pCity;
			}
			set
			{
				pCity = value;
			}
		}

		public string Address
		{
			get
			{
				return pAddress;
			}
			set
			{
				pAddress = value;
			}
		}

		public string IntersectingRoad
		{
			get
			{
				return pIntersectingRoad;
			}
			set
			{
				pIntersectingRoad = value;
			}
		}

		public Distance Altitude
		{
			get
			{
				return pAltitude;
			}
			set
			{
				pAltitude = value;
			}
		}

		public Distance Depth
		{
			get
			{
				return pDepth;
			}
			set
			{
				pDepth = value;
			}
		}

		public string Link
		{
			get
			{
				return pLink;
			}
			set
			{
				pLink = value;
			}
		}

		public double Temperature
		{
			get
			{
				return pTemperature;
			}
			set
			{
				pTemperature = value;
			}
		}

		public System.DateTime TimeStamp
		{
			get
			{
				return pTimeStamp;
			}
			set
			{
				pTimeStamp = value;
			}
		}

		public int CategoryID
		{
			get
			{
				return pCategoryID;
			}
			set
			{
				pCategoryID = value;
			}
		}
		#endregion
	}
}
