/*
 * Holds one flight's record as a property bag: departure and arrival times, positions and
 * airports, time flown in night conditions, landing count, maximum speed and altitude, total
 * distance, a cross-country flag and an aircraft number. Each property reads and writes only its
 * own backing field, with no checks or side effects, so the fields can be filled in any order.
 * Being serializable, the instance carries all fifteen fields as its state.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenFlightBook
	{
		#region Fields
		/// <summary>
		/// Both times stay DateTime.MinValue until set, and nothing relates one time to the other.
		/// </summary>
		private System.DateTime pDepartureTime;
		private System.DateTime pArrivalTime;
		private Position pDeparturePosition;
		private Position pArrivalPosition;
		/// <summary>
		/// Starts as TimeSpan.Zero.
		/// </summary>
		private System.TimeSpan pTimeInNightTimeConditions;
		private int pNumberOfLandings;
		private Speed pMaximumSpeed;
		private Distance pMaximumAltitude;
		private Distance pTotalFlightDistance;
		private bool pIsCrossCountryFlight;
		/// <summary>
		/// The five string fields have no initializer, so they read null until assigned, unlike the
		/// empty-string defaults in DorlerenWaypoint.
		/// </summary>
		private string pDepartureAirport;
		private string pDepartureAirportID;
		private string pArrivalAirport;
		private string pArrivalAirportID;
		private string pAirplaneNumber;
		#endregion

		#region Constructors
		/// <summary>
		/// Leaves every field at its default; callers fill the record through the setters.
		/// </summary>
		public DorlerenFlightBook()
		{
		}
		#endregion

		#region Properties
		public System.DateTime DepartureTime
		{
			get
			{
				return pDepartureTime;
			}
			set
			{
				pDepartureTime = value;
			}
		}

		public System.DateTime ArrivalTime
		{
			get
			{
				return pArrivalTime;
			}
			set
			{
				pArrivalTime = value;
			}
		}

		public Position DeparturePosition
		{
			get
			{
				return pDeparturePosition;
			}
			set
			{
				pDeparturePosition = value;
			}
		}

		public Position ArrivalPosition
		{
			get
			{
				return pArrivalPosition;
			}
			set
			{
				pArrivalPosition = value;
			}
		}

		public System.TimeSpan TimeInNightTimeConditions
		{
			get
			{
				return pTimeInNightTimeConditions;
			}
			set
			{
				pTimeInNightTimeConditions = value;
			}
		}

		/// <summary>
		/// Stores any int as given, including zero or negative values.
		/// </summary>
		public int NumberOfLandings
		{
			get
			{
				return pNumberOfLandings;
			}
			set
			{
				pNumberOfLandings = value;
			}
		}

		public Speed MaximumSpeed
		{
			get
			{
				return pMaximumSpeed;
			}
			set
			{
				pMaximumSpeed = value;
			}
		}

		public Distance MaximumAltitude
		{
			get
			{
				return pMaximumAltitude;
			}
			set
			{
				pMaximumAltitude = value;
			}
		}

		public Distance TotalFlightDistance
		{
			get
			{
				return pTotalFlightDistance;
			}
			set
			{
				pTotalFlightDistance = value;
			}
		}

		public bool IsCrossCountryFlight
		{
			get
			{
				return pIsCrossCountryFlight;
			}
			set
			{
				pIsCrossCountryFlight = value;
			}
		}

		public string DepartureAirport
		{
			get
			{
				return pDepartureAirport;
			}
			set
			{
				pDepartureAirport = value;
			}
		}
		public string DepartureAirportID
		{
			get
			{
				return pDepartureAirportID;
			}
			set
			{
				pDepartureAirportID = value;
			}
		}

		public string ArrivalAirport
		{
			get
			{
				return pArrivalAirport;
			}
			set
			{
				pArrivalAirport = value;
			}
		}
		public string ArrivalAirportID
		{
			get
			{
				return pArrivalAirportID;
			}
			set
			{
				pArrivalAirportID = value;
			}
		}

		public string AirplaneNumber
		{
			get
			{
				return pAirplaneNumber;
			}
			set
			{
				pAirplaneNumber = value;
			}
		}

		#endregion
	}
}
