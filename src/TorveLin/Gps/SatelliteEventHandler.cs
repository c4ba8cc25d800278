namespace TorveLin.Gps
{
	/// <summary>Handles an event about one <see cref="Satellite"/>.</summary>
	public delegate void SatelliteEventHandler(object sender, SatelliteEventArgs e);

	/// <summary>Handles an event about a <see cref="SatelliteCollection"/>.</summary>
	public delegate void SatelliteCollectionEventHandler(object sender, SatelliteCollectionEventArgs e);
}
