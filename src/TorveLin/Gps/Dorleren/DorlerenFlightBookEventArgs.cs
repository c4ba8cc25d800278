using System;

namespace TorveLin.Gps.Dorleren
{
	/// <summary>
	/// Represents the arguments of a <see cref="DorlerenDevice.FlightBookTransferred"/> event.
	/// </summary>
	[Serializable()]
	public sealed class DorlerenFlightBookEventArgs : EventArgs
	{
		#region Fields
		private DorlerenFlightBook pFlightBook;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DorlerenFlightBookEventArgs"/> class.
		/// </summary>
		/// <param name="flightBook">The <see cref="DorlerenFlightBook"/> that is passed.</param>
		public DorlerenFlightBookEventArgs(DorlerenFlightBook flightBook)
		{
			pFlightBook = flightBook;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the flight book that is passed.
		/// </summary>
		public DorlerenFlightBook FlightBook
		{
			get
			{
				return pFlightBook;
			}
		}
		#endregion

		#region Fields
		/// <summary>
		/// Gets an empty <see cref="DorlerenFlightBookEventArgs"/>.
		/// </summary>
		public static readonly DorlerenFlightBookEventArgs Empty = new DorlerenFlightBookEventArgs(null);
		#endregion
	}
}
