namespace TorveLin.Licensing
{
	/// <summary>
	/// The product numbers that the licence provider compares with a licence's product.
	/// </summary>
	internal static class ProductID
	{
		internal const int OpenAPI = 1;
		internal const int NMEALib = 33;
		internal const int ProjectionsLib = 34;
		internal const int GeoAPI = 35;
		internal const int SyntheticApertureRadar = 36;
		internal const int SixLaborsAPIPack = 41;
	}
}
