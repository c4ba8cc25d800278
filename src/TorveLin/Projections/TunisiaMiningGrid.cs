using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Tunisia Mining Grid (EPSG method 9816): a kilometre grid laid linearly on latitude and longitude in grads.
	/// One kilometre is 0.012185 grad of longitude, and 0.010015 grad of latitude north of 36.5964 grad
	/// (0.01 grad south of it).
	/// </summary>
	public sealed class TunisiaMiningGrid : Projection
	{
		private const double LongitudeGradsPerKm = 0.012185, NorthGradsPerKm = 0.010015, SouthGradsPerKm = 0.01, BreakGrads = 36.5964;
		private const double RadiansPerGrad = Math.PI / 200;
		private double a, breakY;

		public TunisiaMiningGrid()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		/// <param name="latitude">Latitude of the false origin.</param>
		/// <param name="longitude">Longitude of the false origin.</param>
		public TunisiaMiningGrid(Latitude latitude, Longitude longitude, Distance falseEasting, Distance falseNorthing, Ellipsoid spheroid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, latitude, longitude, falseEasting, falseNorthing, 1, 0, spheroid) { }

		protected override void Initialize()
		{
			base.Initialize();
			a = Ellipsoid.SemiMajorAxis.ToMeters().Value / 1000;
			breakY = Rows(BreakGrads * RadiansPerGrad);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Tunisia Mining Grid");
		}

		// kilometres north of the false origin
		private double Rows(double phi)
		{
			double g = phi / RadiansPerGrad, g0 = phi0 / RadiansPerGrad, gb = BreakGrads;
			double toBreak = (Math.Min(gb, g) - Math.Min(gb, g0)) / SouthGradsPerKm;
			return toBreak + (Math.Max(gb, g) - Math.Max(gb, g0)) / NorthGradsPerKm;
		}

		private PointD ProjectAll(PointD lp)
		{
			return new PointD(lp.Lam / RadiansPerGrad / LongitudeGradsPerKm / a, Rows(lp.Phi) / a);
		}

		private PointD DeprojectAll(PointD xy)
		{
			double y = xy.Y * a, g0 = phi0 / RadiansPerGrad;
			double g = y >= breakY
				? Math.Max(BreakGrads, g0) + (y - Rows(Math.Max(BreakGrads, g0) * RadiansPerGrad)) * NorthGradsPerKm
				: Math.Min(BreakGrads, g0) + (y - Rows(Math.Min(BreakGrads, g0) * RadiansPerGrad)) * SouthGradsPerKm;
			return new PointD(xy.X * a * LongitudeGradsPerKm * RadiansPerGrad, g * RadiansPerGrad);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.LocalAreaDistribution; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Undefined; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Cylindrical; }
		}
	}
}
