using System;

namespace TorveLin.Gps
{
	/// <summary>
	/// The differential GPS corrections in use (NMEA GGA fields 13 and 14): the age of the last
	/// correction and the reference station that sent it.
	/// </summary>
	[Serializable]
	public sealed class DifferentialGps
	{
		private TimeSpan pAge = TimeSpan.Zero;
		private int pStationId;

		/// <summary>Creates an empty record: no correction, station 0.</summary>
		public DifferentialGps()
		{
		}

		/// <summary>The age of the last correction at the time it was reported.</summary>
		public TimeSpan Age
		{
			get { return pAge; }
		}

		/// <summary>The identifier of the reference station.</summary>
		public int StationId
		{
			get { return pStationId; }
		}

		/// <summary>Records the age of the last correction, as reported in the sentence of the given UTC time.</summary>
		public void SetAge(DateTime utcDateTime, TimeSpan age)
		{
			pAge = age;
		}

		/// <summary>Records the reference station identifier.</summary>
		public void SetStationId(int stationId)
		{
			pStationId = stationId;
		}
	}
}
