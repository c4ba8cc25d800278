namespace TorveLin.Projections
{
	/// <summary>
	/// Double stereographic (EPSG method 9809, Oblique Stereographic): the ellipsoid is mapped conformally onto a sphere,
	/// which is then projected stereographically, as for the Prince Edward Island grid.
	/// </summary>
	public sealed class DoubleStereographic : Stereographic
	{
		public DoubleStereographic()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, Ellipsoid.Default) { }

		public DoubleStereographic(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, Ellipsoid ellipsoid)
			: base(centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, ellipsoid) { }

		protected override void Initialize()
		{
			base.Initialize();
			SetTitle("Double Stereographic");
		}
	}
}
