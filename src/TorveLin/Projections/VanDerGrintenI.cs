using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Van der Grinten I projection of the sphere (Snyder 29-1 to 29-14) of the ellipsoid's equatorial radius; the
	/// inverse solves Snyder's cubic.
	/// </summary>
	public sealed class VanDerGrintenI : Projection
	{
		public VanDerGrintenI()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, Ellipsoid.NormalSphere) { }

		public VanDerGrintenI(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, 0, ellipsoid) { }

		/// <summary>
		/// Redeclared with getters only, each returning the base value.
		/// </summary>
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }
		public new double ScaleAtOrigin { get { return base.ScaleAtOrigin; } }

		protected override void Initialize()
		{
			base.Initialize();
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Van der Grinten I");
		}

		private PointD ProjectAll(PointD lp)
		{
			// theta is 0 on the equator and π/2 at either pole.
			double theta = ProjectorMath.SafeAsin(Math.Abs(2 * lp.Phi / Math.PI));
			if (Math.Abs(lp.Phi) < EPS10)
				return new PointD(k0 * lp.Lam, 0);
			// The central meridian and the poles lie on the vertical axis: at a pole tan(π/4) = 1,
			// so y = ±k0·π.
			if (Math.Abs(lp.Lam) < EPS10 || Math.Abs(theta - HALFPI) < EPS10)
				return new PointD(0, Math.Sign(lp.Phi) * k0 * Math.PI * Math.Tan(theta / 2));
			// This divides by λ, which the branch above has ruled out near zero.
			double a = 0.5 * Math.Abs(Math.PI / lp.Lam - lp.Lam / Math.PI), a2 = a * a;
			double g = Math.Cos(theta) / (Math.Sin(theta) + Math.Cos(theta) - 1), p = g * (2 / Math.Sin(theta) - 1), p2 = p * p, q = a2 + g;
			double x = Math.PI * (a * (g - p2) + Math.Sqrt(a2 * (g - p2) * (g - p2) - (p2 + a2) * (g * g - p2))) / (p2 + a2);
			double y = Math.PI * (p * q - a * Math.Sqrt((a2 + 1) * (p2 + a2) - q * q)) / (p2 + a2);
			return new PointD(Math.Sign(lp.Lam) * k0 * x, Math.Sign(lp.Phi) * k0 * Math.Abs(y));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// Dividing by k0·π puts a pole at |y| = 1 and the equator point of longitude λ at x =
			// λ/π.
			double x = xy.X / (k0 * Math.PI), y = xy.Y / (k0 * Math.PI), x2 = x * x, y2 = y * y, r2 = x2 + y2;
			double c1 = -Math.Abs(y) * (1 + r2), c2 = c1 - 2 * y2 + x2, c3 = -2 * c1 + 1 + 2 * y2 + r2 * r2;
			double phi;
			if (Math.Abs(y) < EPS10)
				phi = 0;
			else {
				double d = y2 / c3 + (2 * c2 * c2 * c2 / (c3 * c3 * c3) - 9 * c1 * c2 / (c3 * c3)) / 27;
				double a1 = (c1 - c2 * c2 / (3 * c3)) / c3, m1 = 2 * Math.Sqrt(-a1 / 3);
				double th1 = ProjectorMath.SafeAcos(3 * d / (a1 * m1)) / 3;
				// c1 was built from |y|, so the root's sign comes back from y.
				phi = Math.Sign(y) * Math.PI * (-m1 * Math.Cos(th1 + Math.PI / 3) - c2 / (3 * c3));
			}
			// On the equator this reduces to π·x: for x = 0.5 the root is 1.25, giving π·(0.25 − 1
			// + 1.25)/1 = π/2, which matches the forward x = k0·λ.
			double lam = Math.Abs(x) < EPS10 ? 0 : Math.PI * (r2 - 1 + Math.Sqrt(1 + 2 * (x2 - y2) + r2 * r2)) / (2 * x);
			return new PointD(lam, phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.World; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Undefined; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Polyconic; }
		}
	}
}
