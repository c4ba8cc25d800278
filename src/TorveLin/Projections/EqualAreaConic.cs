namespace TorveLin.Projections
{
	/// <summary>
	/// Albers equal-area conic with a single standard parallel (tangent cone), its origin on the equator.
	/// </summary>
	public sealed class EqualAreaConic : AlbersEqualArea
	{
		public EqualAreaConic()
			: this(Longitude.Empty, new Latitude(30), Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public EqualAreaConic(Longitude centralMeridian, Latitude standardParallel, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, centralMeridian, standardParallel, standardParallel, falseEasting, falseNorthing, ellipsoid) { }

		protected override void Initialize()
		{
			base.Initialize();
			SetTitle("Equal Area Conic");
		}
	}
}
