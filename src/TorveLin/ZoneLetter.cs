namespace TorveLin
{
	/// <summary>
	/// The UTM latitude band letters, 8° bands from C (80°S) to X (72°N to 84°N). The values rise
	/// northwards, so letters before N lie in the southern hemisphere.
	/// </summary>
	public enum ZoneLetter
	{
		/// <summary>No band.</summary>
		Empty = 0,
		C, D, E, F, G, H, J, K, L, M,
		N, P, Q, R, S, T, U, V, W, X
	}
}
