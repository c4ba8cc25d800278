namespace TorveLin.Gps
{
	/// <summary>
	/// Indicates the kind of position fix a GPS device reports (NMEA GGA field 6 and the GGK/GGQ/LLK/LLQ quality codes).
	/// </summary>
	public enum FixQuality
	{
		/// <summary>The quality is not known.</summary>
		Unknown,
		/// <summary>No fix is available.</summary>
		NoFix,
		/// <summary>A fix from GPS satellites alone.</summary>
		GpsFix,
		/// <summary>A fix corrected by differential GPS.</summary>
		DifferentialGpsFix,
		/// <summary>A position estimated by dead reckoning.</summary>
		Estimated,
		/// <summary>A navigation fix without a real-time (RTK) position.</summary>
		NavigationFixNoRealtimePosition,
		/// <summary>A real-time kinematic position whose ambiguities are not fixed (float).</summary>
		RealTimePositionAmbiguitiesNotFixed,
		/// <summary>A real-time kinematic position whose ambiguities are fixed.</summary>
		RealTimePositionAmbiguitiesFixed
	}
}
