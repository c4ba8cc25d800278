/*
 * A DorlerenWaypoint that also carries a DorlerenRouteLink, which is null until set. FromWaypoint
 * builds a new point from another waypoint's latitude, longitude and datum, then copies its
 * descriptive properties.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenRoutePoint : DorlerenWaypoint
	{
		#region Constructors
		public DorlerenRoutePoint(Longitude longitude, Latitude latitude) : base(longitude, latitude)
		{
		}
		public DorlerenRoutePoint(Latitude latitude, Longitude longitude) : base(latitude, longitude)
		{
		}
		public DorlerenRoutePoint(Latitude latitude, Longitude longitude, Datum datum) : base(latitude, longitude, datum)
		{
		}
		public DorlerenRoutePoint(string value) : base(value)
		{
		}
		[CLSCompliant(false)]
		public DorlerenRoutePoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing) : base(zoneLetter, zoneNumber, easting, northing)
		{
		}
		[CLSCompliant(false)]
		public DorlerenRoutePoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing, Datum datum) : base(zoneLetter, zoneNumber, northing, easting, datum)
		{
		}

		/// <summary>
		/// Throws NullReferenceException for a null waypoint. Temperature, TimeStamp, CategoryID
		/// and Link are left at their defaults, with TimeStamp taking the time of this call, and
		/// RouteLink starts null because a plain waypoint has none.
		/// </summary>
		public static DorlerenRoutePoint FromWaypoint(DorlerenWaypoint waypoint)
		{
			DorlerenRoutePoint result = new DorlerenRoutePoint(waypoint.Latitude, waypoint.Longitude, waypoint.Datum);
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
			// Assigned after DisplayMode, so the source's Visible overrides whatever the
			// DisplayMode setter chose.
			result.Visible = waypoint.Visible;
			result.State = waypoint.State;
			// Shares the source's array reference rather than copying the bytes.
			result.SubClass = waypoint.SubClass;
			result.Symbol = waypoint.Symbol;
			result.Text = waypoint.Text;
			return result;
		}
		#endregion

		#region Fields
		private DorlerenRouteLink pRouteLink;
		#endregion

		#region Properties
		public DorlerenRouteLink RouteLink
		{
			get
			{
				return pRouteLink;
			}
			set
			{
				pRouteLink = value;
			}
		}
		#endregion
	}
}
