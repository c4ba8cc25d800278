/*
 * Extends DorlerenWaypoint with an Index and a ProximityDistance that outside code can only read;
 * the distance changes only through the internal SetProximityDistance. FromWaypoint turns any
 * DorlerenWaypoint into a proximity waypoint by constructing from its latitude, longitude and
 * datum and copying descriptive properties across.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Represents a proximity waypoint that is transfered between the Dorleren GPS receiver and the computer.
	/// </summary>
	[Serializable()]
	public sealed class DorlerenProximityWaypoint : DorlerenWaypoint
	{
		#region Constructors
		public DorlerenProximityWaypoint(Longitude longitude, Latitude latitude) : base(longitude, latitude)
		{
		}
		public DorlerenProximityWaypoint(Latitude latitude, Longitude longitude) : base(latitude, longitude)
		{
		}
		public DorlerenProximityWaypoint(Latitude latitude, Longitude longitude, Datum datum) : base(latitude, longitude, datum)
		{
		}
		public DorlerenProximityWaypoint(string value) : base(value)
		{
		}
		[CLSCompliant(false)]
		public DorlerenProximityWaypoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing) : base(zoneLetter, zoneNumber, easting, northing)
		{
		}
		[CLSCompliant(false)]
		public DorlerenProximityWaypoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing, Datum datum) : base(zoneLetter, zoneNumber, northing, easting, datum)
		{
		}

		/// <summary>
		/// A null waypoint throws NullReferenceException on the first read. Temperature, TimeStamp,
		/// CategoryID and Link are not copied, so the result keeps its own defaults, with TimeStamp
		/// set to the time of this call, and ProximityDistance stays Distance.Empty.
		/// </summary>
		public static DorlerenProximityWaypoint FromWaypoint(DorlerenWaypoint waypoint)
		{
			DorlerenProximityWaypoint result = new DorlerenProximityWaypoint(waypoint.Latitude, waypoint.Longitude, waypoint.Datum);
			result.Address = waypoint.Address;
			result.Altitude = waypoint.Altitude;
			result.City = waypoint.City;
			result.Class = waypoint.Class;
			result.Country = waypoint.Country;
			result.CountryCode = waypoint.CountryCode;
			result.Depth = waypoint.Depth;
			result.Description = waypoint.Description;
			result.DisplayMode = waypoint.DisplayMode;
			result.Facility = waypoint.Facility;
			result.ForeColor = waypoint.ForeColor;
			result.IntersectingRoad = waypoint.IntersectingRoad;
			// Visible is copied after DisplayMode, so the source's Visible wins over the value the
			// DisplayMode setter derived.
			result.Visible = waypoint.Visible;
			result.State = waypoint.State;
			// Copies the array reference, so both waypoints share the same bytes and see each
			// other's edits.
			result.SubClass = waypoint.SubClass;
			result.Symbol = waypoint.Symbol;
			result.Text = waypoint.Text;
			return result;
		}
		#endregion

		#region Fields
		private int pIndex;
		private Distance pProximityDistance = Distance.Empty;
		#endregion

		#region Properties
		public int Index
		{
			get
			{
				return pIndex;
			}
		}

		public Distance ProximityDistance
		{
			get
			{
				return pProximityDistance;
			}
		}
		internal void SetProximityDistance(Distance distance)
		{
			pProximityDistance = distance;
		}
		#endregion
	}
}
