/*
 * Projects spherical points onto the plane tangent at the centre and back. Initialize caches sin
 * and cos of the centre latitude. ProjectAll computes cos c of the angular distance from the
 * centre and returns NaN coordinates for points 90° or more away. DeprojectAll turns the radius
 * into c = atan ρ and passes it to InverseAzimuthal. That method is internal and static and takes
 * c and φ0 as arguments, so it can serve any azimuthal inverse that can supply its own angular
 * distance.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Gnomonic projection of the sphere (Snyder 22-2 to 22-5): great circles map to straight lines. Points 90° or more
	/// from the centre have no image.
	/// </summary>
	public sealed class Gnomonic : Projection
	{
		/// <summary>
		/// These hold sin φ0 and cos φ0 and are set in Initialize before the forward direction uses
		/// them.
		/// </summary>
		private double sp0, cp0;

		public Gnomonic()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty) { }

		public Gnomonic(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, Ellipsoid.NormalSphere) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			sp0 = Math.Sin(phi0);
			cp0 = Math.Cos(phi0);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Gnomonic");
		}

		private PointD ProjectAll(PointD lp)
		{
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi), cl = Math.Cos(lp.Lam);
			// cos c is the cosine of the angular distance from the centre. At the centre itself (φ
			// = φ0, λ = 0) it equals sin²φ0 + cos²φ0 = 1, which gives x = y = 0.
			double cosc = sp0 * s + cp0 * c * cl;
			// At or beyond 90° from the centre tan c is infinite or the point would land behind
			// the plane, so both coordinates are returned as NaN.
			if (cosc <= EPS10)
				return new PointD(double.NaN, double.NaN);
			return new PointD(c * Math.Sin(lp.Lam) / cosc, (cp0 * s - sp0 * c * cl) / cosc);
		}

		private PointD DeprojectAll(PointD xy)
		{
			// On the unit sphere the gnomonic radius is ρ = tan c, so c = atan ρ.
			return InverseAzimuthal(xy, Math.Atan(ProjectorMath.Hypotenuse(xy.X, xy.Y)), phi0);
		}

		/// <summary>The point at angular distance <paramref name="c"/> from the centre in the direction of <paramref name="xy"/> (Snyder 20-14, 20-15).</summary>
		internal static PointD InverseAzimuthal(PointD xy, double c, double phi0)
		{
			// At the centre ρ is near 0 and the direction is undefined, because ρ is a divisor
			// below. The result is then λ = 0 and φ = φ0.
			double rho = ProjectorMath.Hypotenuse(xy.X, xy.Y);
			if (rho < EPS10)
				return new PointD(0, phi0);
			double sc = Math.Sin(c), cc = Math.Cos(c), sp = Math.Sin(phi0), cp = Math.Cos(phi0);
			// atan2 keeps λ in the correct quadrant, including points more than 90° of longitude
			// away.
			return new PointD(Math.Atan2(xy.X * sc, rho * cp * cc - xy.Y * sp * sc), ProjectorMath.SafeAsin(cc * sp + xy.Y * sc * cp / rho));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.NavigationDirection | ProjectionSuitability.DirectionFromPointsOrLines; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Undefined; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Azimuthal; }
		}
	}
}
