/*
 * Passes one DorlerenRoute to event handlers through the read-only Route property; the shared
 * Empty instance wraps null, so Route may be null.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenRouteEventArgs : EventArgs
	{
		#region Constructors
		public DorlerenRouteEventArgs(DorlerenRoute Route)
		{
			pRoute = Route;
		}
		#endregion

		#region Fields
		private DorlerenRoute pRoute;

		public static readonly DorlerenRouteEventArgs Empty = new DorlerenRouteEventArgs(null);
		#endregion

		#region Properties
		public DorlerenRoute Route
		{
			get
			{
				return pRoute;
			}
		}
		#endregion
	}
}
