namespace TorveLin.Gps
{
	/// <summary>
	/// Rates how likely a fix is, from the total signal strength of the satellites in view.
	/// </summary>
	public enum FixLikelihood
	{
		/// <summary>A fix is unlikely.</summary>
		Unlikely,
		/// <summary>A fix is possible.</summary>
		Possible,
		/// <summary>A fix is likely.</summary>
		Likely,
		/// <summary>A fix is certain.</summary>
		Certain
	}
}
