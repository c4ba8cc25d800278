/*
 * Passes one DorlerenLap to event handlers through the read-only Lap property; the shared Empty
 * instance wraps null, so Lap may be null.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenLapEventArgs : EventArgs
	{
		#region Fields
		private DorlerenLap pLap;
		#endregion

		#region Constructors
		public DorlerenLapEventArgs(DorlerenLap lap)
		{
			pLap = lap;
		}
		#endregion

		#region Properties
		public DorlerenLap Lap
		{
			get
			{
				return pLap;
			}
		}
		#endregion

		#region Fields
		public static readonly DorlerenLapEventArgs Empty = new DorlerenLapEventArgs(null);
		#endregion
	}
}
