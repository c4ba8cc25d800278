/*
 * Implements Cassini-Soldner with series expansions. Initialize stores the meridian-distance
 * coefficients and the meridian distance m0 of the latitude of origin, which places y relative to
 * the origin in both directions. The forward series runs in powers of A = Δλ·cos phi. The inverse
 * finds the footpoint latitude and expands from it in powers of D = x/nu.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Cassini-Soldner (EPSG method 9806) on the ellipsoid, with the series of EPSG Guidance Note 7-2.
	/// </summary>
	public sealed class Cassini : Projection
	{
		private MDistance en;
		private double m0;

		public Cassini()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public Cassini(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			en = ProjectorMath.MDistanceInit(es);
			m0 = ProjectorMath.MDistance(phi0, Math.Sin(phi0), Math.Cos(phi0), en);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Cassini-Soldner");
		}

		private PointD ProjectAll(PointD lp)
		{
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi), tn = Math.Tan(lp.Phi);
			double a = lp.Lam * c, t = tn * tn, cc = es * c * c / one_es, nu = 1 / Math.Sqrt(1 - es * s * s);
			double a2 = a * a;
			double x = nu * (a - t * a2 * a / 6 - (8 - t + 8 * cc) * t * a2 * a2 * a / 120);
			// y is the meridian distance from the origin plus a curvature term; on the central
			// meridian a is 0, so y reduces to M(phi) − m0.
			double y = ProjectorMath.MDistance(lp.Phi, s, c, en) - m0 + nu * tn * (a2 / 2 + (5 - t + 6 * cc) * a2 * a2 / 24);
			return new PointD(x, y);
		}

		private PointD DeprojectAll(PointD xy)
		{
			// The footpoint latitude is the latitude on the central meridian whose meridian
			// distance equals m0 + y.
			double phi1 = ProjectorMath.MDistanceInverse(m0 + xy.Y, en);
			double s = Math.Sin(phi1), w = 1 - es * s * s, tn = Math.Tan(phi1), t = tn * tn;
			// nu and rho are the prime-vertical and meridian radii at phi1, as ratios to the
			// semi-major axis.
			double nu = 1 / Math.Sqrt(w), rho = one_es / (w * Math.Sqrt(w));
			double d = xy.X / nu, d2 = d * d;
			double phi = phi1 - nu * tn / rho * (d2 / 2 - (1 + 3 * t) * d2 * d2 / 24);
			// On the central meridian x = 0 gives D = 0, so the longitude is 0 and phi equals
			// phi1.
			double lam = (d - t * d2 * d / 3 + (1 + 3 * t) * t * d2 * d2 * d / 15) / Math.Cos(phi1);
			return new PointD(lam, phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.LocalAreaDistribution; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Equidistant; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Cylindrical; }
		}
	}
}
