/*
 * Converts ellipsoidal longitude and latitude to and from the near-conformal Lambert conic with
 * one parallel at φ0. Initialize rejects an equatorial φ0 and then derives several values: the
 * series coefficients ap to ep from the third flattening, the cubic factor a3, the cone radius r0
 * and the arc s0 at φ0. Going forward, the arc from φ0 is stretched into M' = k0(M + a3·M³), and
 * the cone radius is r = r0 − M'. The inverse first finds M from M' by Newton iteration and then
 * iterates φ until Arc(φ) − s0 equals M.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Lambert Conic Near-Conformal (EPSG method 9817), the truncated-series form of the Lambert conic with one
	/// standard parallel used for the Levant zone.
	/// </summary>
	public sealed class LambertConformalConicAlternative : Projection
	{
		private double a3, ap, bp, cp, dp, ep, r0, s0;

		public LambertConformalConicAlternative()
			: this(new Latitude(45), Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, Ellipsoid.Default) { }

		public LambertConformalConicAlternative(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, 0, ellipsoid) { }

		protected override void Initialize()
		{
			base.Initialize();
			// At the equator tan φ0 = 0 and sin φ0 = 0, so r0 would be infinite and the cone angle
			// zero.
			if (Math.Abs(phi0) < EPS10)
				throw new StandardParallelOutOfRangeException("Standard Parallel is tangental at equator.");
			// f is the flattening (1 − b/a), and n = f / (2 − f) is the third flattening used in
			// the arc series.
			double f = 1 - Math.Sqrt(one_es), n = f / (2 - f), n2 = n * n, n3 = n2 * n, n4 = n3 * n, n5 = n4 * n;
			// rho0 and nu0 are the meridian and prime-vertical radii of curvature at φ0, per unit
			// of semimajor axis.
			double s = Math.Sin(phi0), w = 1 - es * s * s, rho0 = one_es / (w * Math.Sqrt(w)), nu0 = 1 / Math.Sqrt(w);
			a3 = 1 / (6 * rho0 * nu0);
			// ap to ep are the coefficients of the meridian-arc series that Arc evaluates.
			ap = 1 - n + 5 * (n2 - n3) / 4 + 81 * (n4 - n5) / 64;
			bp = 3 * (n - n2 + 7 * (n3 - n4) / 8 + 55 * n5 / 64) / 2;
			cp = 15 * (n2 - n3 + 3 * (n4 - n5) / 4) / 16;
			dp = 35 * (n3 - n4 + 11 * n5 / 16) / 48;
			ep = 315 * (n4 - n5) / 512;
			r0 = k0 * nu0 / Math.Tan(phi0);
			s0 = Arc(phi0);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Lambert Conic Near-Conformal");
		}

		private double Arc(double phi)
		{
			// This is the truncated meridian-arc series. It gives 0 at φ = 0 and is odd in φ.
			return ap * phi - bp * Math.Sin(2 * phi) + cp * Math.Sin(4 * phi) - dp * Math.Sin(6 * phi) + ep * Math.Sin(8 * phi);
		}

		private PointD ProjectAll(PointD lp)
		{
			// At φ = φ0 and λ = 0, m = 0, mm = 0 and r = r0, so the point lands at (0, 0).
			double m = Arc(lp.Phi) - s0, mm = k0 * (m + a3 * m * m * m), r = r0 - mm, theta = lp.Lam * Math.Sin(phi0);
			// mm + r·sin θ·tan(θ/2) equals r0 − r·cos θ, because sin θ·tan(θ/2) = 2·sin²(θ/2) = 1
			// − cos θ.
			return new PointD(r * Math.Sin(theta), mm + r * Math.Sin(theta) * Math.Tan(theta / 2));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// For a southern φ0 the cone opens the other way, so the radius takes a negative sign.
			double sign = phi0 < 0 ? -1 : 1, dy = r0 - xy.Y;
			double theta = Math.Atan(xy.X / dy), r = sign * ProjectorMath.Hypotenuse(xy.X, dy), mm = r0 - r;
			double m = mm / k0;
			// Newton's method on k0(M + a3·M³) = mm, starting from mm / k0, for up to 30 steps
			// until a step is below 1e-15.
			for (int i = 0; i < 30; i++) {
				double d = (mm - k0 * m - k0 * a3 * m * m * m) / (-k0 - 3 * k0 * a3 * m * m);
				m -= d;
				if (Math.Abs(d) < 1e-15)
					break;
			}
			// φ starts from the linear term of the series and is corrected with the full Arc until
			// the step is below 1e-15.
			double phi = phi0 + m / ap;
			for (int i = 0; i < 30; i++) {
				double d = (m + s0 - Arc(phi)) / ap;
				phi += d;
				if (Math.Abs(d) < 1e-15)
					break;
			}
			return new PointD(theta / Math.Sin(phi0), phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MiddleLatitudes | ProjectionSuitability.ESWEatitudesinE | ProjectionSuitability.ESWEatitudesinW; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Conformal | ProjectionConformity.TrueScaleAtCenter; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Conical; }
		}
	}
}
