namespace TorveLin.Gis
{
	/// <summary>
	/// Specifies the rendering quality of the map.
	/// </summary>
	public enum MapQuality
	{
		/// <summary>
		/// Attempts to balance the quality of the rendering with
		/// the speed of the repainting.
		/// </summary>
		Balanced,

		/// <summary>
		/// Renders the object at the highest 
		/// quality possible.  This mode is preferred when
		/// capturing snapshots.
		/// </summary>
		HighQuality,

		/// <summary>
		/// Renders using the highest performance
		/// setting possible.  This option is useful when repainting
		/// large numbers of objects or while in a "GeoRefreshing" state.
		/// </summary>
		HighPerformance
	}
}
