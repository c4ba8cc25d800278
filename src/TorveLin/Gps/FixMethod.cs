namespace TorveLin.Gps
{
	/// <summary>
	/// Indicates whether a fix is two- or three-dimensional (NMEA GSA field 2).
	/// </summary>
	public enum FixMethod
	{
		/// <summary>No fix.</summary>
		NoFix,
		/// <summary>A two-dimensional fix (latitude and longitude).</summary>
		Fix2D,
		/// <summary>A three-dimensional fix (latitude, longitude and altitude).</summary>
		Fix3D
	}
}
