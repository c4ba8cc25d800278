namespace TorveLin.Geodesy
{
	/// <summary>
	/// The kind of shift a <see cref="CoordinateSystemTransformation"/> applies to reach WGS 84.
	/// </summary>
	public enum DatumShiftType
	{
		/// <summary>No valid shift: the system or its parameters are missing.</summary>
		Undefined = 0,
		/// <summary>No shift: the datum is WGS 84 or equivalent to it.</summary>
		Default,
		/// <summary>Geocentric translation by three parameters (dX, dY, dZ in metres).</summary>
		Shift3,
		/// <summary>Seven-parameter (Bursa-Wolf) shift: translations, rotations in radians and a scale factor.</summary>
		Shift7,
		/// <summary>Grid-based shift (NADCON, HPGN), computed on the WGS 84 ellipsoid.</summary>
		ShiftGrid
	}
}
