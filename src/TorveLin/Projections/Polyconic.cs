/*
 * Converts between geodetic coordinates and American Polyconic plane coordinates on the unit
 * ellipsoid, scaled by k0. Initialize builds the meridian-arc coefficients en from es and the arc
 * m0 to the centre latitude. The forward direction subtracts m0 and the inverse adds it back, so y
 * is zero on the centre parallel. The forward direction uses each parallel's own cone. The inverse
 * solves for latitude by Newton steps and then takes longitude from an arcsine.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// American Polyconic (EPSG method 9818) on the ellipsoid; the inverse is Snyder's Newton iteration (18-17 to 18-21).
	/// </summary>
	public sealed class Polyconic : Projection
	{
		private MDistance en;
		private double m0;

		public Polyconic()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public Polyconic(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: this(centerLatitude, centerLongitude, falseEasting, falseNorthing, 1.0, ellipsoid) { }

		public Polyconic(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, 0, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }
		public new double ScaleAtOrigin { get { return base.ScaleAtOrigin; } }

		protected override void Initialize()
		{
			base.Initialize();
			en = ProjectorMath.MDistanceInit(es);
			m0 = ProjectorMath.MDistance(phi0, Math.Sin(phi0), Math.Cos(phi0), en);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Polyconic");
		}

		private PointD ProjectAll(PointD lp)
		{
			// On the equator sin φ is zero and N cot φ is unbounded, so the limit x = λ, y = −m0
			// is used directly; with φ0 = 0 and λ = 0.1 this gives (0.1 k0, 0).
			if (Math.Abs(lp.Phi) < EPS10)
				return new PointD(k0 * lp.Lam, -k0 * m0);
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi);
			// ncot is N cot φ, the radius of the cone touching this parallel, and l = λ sin φ is
			// the angle that the meridian makes on that cone.
			double ncot = c / (s * Math.Sqrt(1 - es * s * s)), l = lp.Lam * s;
			return new PointD(k0 * ncot * Math.Sin(l), k0 * (ProjectorMath.MDistance(lp.Phi, s, c, en) - m0 + ncot * (1 - Math.Cos(l))));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// Removes the scale and shifts y so that it is measured from the equator, as the arc
			// formulas expect.
			double x = xy.X / k0, y = xy.Y / k0 + m0;
			// A zero arc means the equator, where the forward limit x = λ inverts directly.
			if (Math.Abs(y) < EPS10)
				return new PointD(x, 0);
			// a and b are Snyder's A and B = x² + A², and the starting latitude is A itself.
			double a = y, b = x * x + a * a, phi = a, cc = 0;
			// Runs at most 30 Newton steps; if the step never falls below 1e-14, the last estimate
			// is used.
			for (int i = 0; i < 30; i++) {
				double s = Math.Sin(phi), s2 = Math.Sin(2 * phi);
				cc = Math.Sqrt(1 - es * s * s) * Math.Tan(phi);
				double mn = ProjectorMath.MDistance(phi, s, Math.Cos(phi), en);
				// mp is dM/dφ = (1 − e²)/(1 − e² sin² φ)^1.5, the derivative of the meridian arc
				// used in the Newton denominator.
				double w = 1 - es * s * s, mp = one_es / (w * Math.Sqrt(w));
				double d = (a * (cc * mn + 1) - mn - 0.5 * (mn * mn + b) * cc)
					/ (es * s2 * (mn * mn + b - 2 * a * mn) / (4 * cc) + (a - mn) * (cc * mp - 2 / s2) - mp);
				phi -= d;
				if (Math.Abs(d) < 1e-14)
					break;
			}
			// Recomputes C for the final latitude, because cc in the loop belongs to the latitude
			// before the last correction.
			cc = Math.Sqrt(1 - es * Math.Sin(phi) * Math.Sin(phi)) * Math.Tan(phi);
			// Inverts l = λ sin φ with sin l = x C; SafeAsin keeps rounding just past ±1 from
			// giving NaN.
			return new PointD(ProjectorMath.SafeAsin(x * cc) / Math.Sin(phi), phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MediumArea | ProjectionSuitability.RegionOrSea; }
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
