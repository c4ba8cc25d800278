using System;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Represents the arguments of a <see cref="DorlerenDevice.WaypointTransferred"/> event.
	/// </summary>
	[Serializable()]
	public class DorlerenWaypointEventArgs : EventArgs
	{
		#region Fields
		private DorlerenWaypoint pWaypoint;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DorlerenWaypointEventArgs"/> class with the specified waypoint.
		/// </summary>
		/// <param name="Waypoint">The <see cref="DorlerenWaypoint"/> that is passed.</param>
		public DorlerenWaypointEventArgs(DorlerenWaypoint Waypoint)
		{
			pWaypoint = Waypoint;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the waypoint that is passed.
		/// </summary>
		public DorlerenWaypoint Waypoint
		{
			get
			{
				return pWaypoint;
			}
		}
		#endregion

		#region Fields
		/// <summary>
		/// Gets an empty <see cref="DorlerenWaypointEventArgs"/>.
		/// </summary>
		public static readonly DorlerenWaypointEventArgs Empty = new DorlerenWaypointEventArgs(null);
		#endregion
	}

	/// <summary>
	/// Represents the arguments of a <see cref="DorlerenDevice.ProximityWaypointTransferred"/> event.
	/// </summary>
	[Serializable()]
	public sealed class DorlerenProximityWaypointEventArgs : DorlerenWaypointEventArgs
	{
		#region Constructors
		public DorlerenProximityWaypointEventArgs(DorlerenProximityWaypoint waypoint) : base(waypoint)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the proximity waypoint that is passed.
		/// </summary>
		public DorlerenProximityWaypoint ProximityWaypoint
		{
			get
			{
				return (DorlerenProximityWaypoint)this.Waypoint;
			}
		}
		#endregion

		#region Fields
		/// <summary>
		/// Gets an empty <see cref="DorlerenProximityWaypointEventArgs"/>.
		/// </summary>
		public static new readonly DorlerenProximityWaypointEventArgs Empty = new DorlerenProximityWaypointEventArgs(null);
		#endregion
	}
}
