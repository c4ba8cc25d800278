/*
 * Holds one lap's summary as independent get/set properties: start time, elapsed time, distance,
 * start and end positions, calories, a last-run flag and a track index. Nothing is derived, so
 * callers must compute a lap's end time themselves, e.g. StartTime 10:00:00 plus ElapsedTime
 * 00:25:30 gives 10:25:30.
 */
using System;

namespace TorveLin.Gps.Dorleren
{
	[Serializable()]
	public sealed class DorlerenLap
	{
		#region Fields
		private System.DateTime pStartTime;
		private System.TimeSpan pElapsedTime;
		private Distance pTotalDistance;
		private Position pStartPosition;
		private Position pEndPosition;
		/// <summary>
		/// Zero until set.
		/// </summary>
		private int pCalories;
		private bool pIsLastRun;
		/// <summary>
		/// Stored as given; nothing here checks it against a track list, so any int, even a
		/// negative one, is kept.
		/// </summary>
		private int pTrackIndex;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DorlerenLap"/> class.
		/// </summary>
		public DorlerenLap()
		{
		}
		#endregion

		#region Properties
		public System.DateTime StartTime
		{
			get
			{
				return pStartTime;
			}
			set
			{
				pStartTime = value;
			}
		}

		public System.TimeSpan ElapsedTime
		{
			get
			{
				return pElapsedTime;
			}
			set
			{
				pElapsedTime = value;
			}
		}

		public Distance TotalDistance
		{
			get
			{
				return pTotalDistance;
			}
			set
			{
				pTotalDistance = value;
			}
		}

		public Position StartPosition
		{
			get
			{
				return pStartPosition;
			}
			set
			{
				pStartPosition = value;
			}
		}

		public Position EndPosition
		{
			get
			{
				return pEndPosition;
			}
			set
			{
				pEndPosition = value;
			}
		}

		public int Calories
		{
			get
			{
				return pCalories;
			}
			set
			{
				pCalories = value;
			}
		}

		public bool IsLastRun
		{
			get
			{
				return pIsLastRun;
			}
			set
			{
				pIsLastRun = value;
			}
		}

		public int TrackIndex
		{
			get
			{
				return pTrackIndex;
			}
			set
			{
				pTrackIndex = value;
			}
		}
		#endregion
	}
}
