/*
 * Converts ellipsoidal longitude and latitude to Hotine oblique Mercator coordinates measured from
 * the projection centre, and back. Initialize derives the constants A, B and H of the conformal
 * sphere and skew cylinder. It also derives the angle γ0 of the initial line at the equator, the
 * longitude offset lamOffset and the centre offset uc. Going forward, the skew coordinates (v, u)
 * are computed, uc is subtracted so the centre maps to the origin, and the result is rotated by
 * the centre-line azimuth. The inverse rotates back, adds uc, and then recovers t and λ.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Hotine Oblique Mercator (EPSG method 9815, variant B): coordinates are counted from the projection centre, and the
	/// grid is rectified by the azimuth of the centre line (γc = αc), as for the Swiss, Hungarian and Alaskan grids.
	/// </summary>
	public sealed class ObliqueMercator : Projection
	{
		/// <summary>
		/// g0s and g0c are sin γ0 and cos γ0. gcs and gcc are the sine and cosine of the azimuth
		/// and serve both for the skew geometry and for the final rotation.
		/// </summary>
		private double a, b, h, g0s, g0c, gcs, gcc, lamOffset, uc;

		public ObliqueMercator()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, 90, Ellipsoid.Default) { }

		/// <param name="azimuth">Azimuth of the centre line at the projection centre, in degrees.</param>
		public ObliqueMercator(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, double azimuth, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, azimuth, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }
		public new double ScaleAtOrigin { get { return base.ScaleAtOrigin; } }
		public new double AzimuthalAlpha { get { return base.AzimuthalAlpha; } }

		protected override void Initialize()
		{
			base.Initialize();
			double alphac = alpha * Math.PI / 180, s = Math.Sin(phi0), c = Math.Cos(phi0), w = 1 - es * s * s;
			b = Math.Sqrt(1 + es * Math.Pow(c, 4) / one_es);
			a = b * k0 * Math.Sqrt(one_es) / w;
			double t0 = ProjectorMath.Tsmall(phi0, s, e);
			// D² is clamped to at least 1 so that √(D² − 1) in this step and the later ones stays
			// real.
			double d = b * Math.Sqrt(one_es) / (c * Math.Sqrt(w)), d2 = Math.Max(d * d, 1);
			// F takes the root on the side of the centre's hemisphere.
			double f = d + Math.Sqrt(d2 - 1) * (phi0 < 0 ? -1 : 1);
			h = f * Math.Pow(t0, b);
			// γ0 is the azimuth of the initial line where it crosses the equator of the conformal
			// sphere.
			double g = (f - 1 / f) / 2, gamma0 = ProjectorMath.SafeAsin(Math.Sin(alphac) / d);
			g0s = Math.Sin(gamma0);
			g0c = Math.Cos(gamma0);
			gcs = Math.Sin(alphac);
			gcc = Math.Cos(alphac);
			// λ is counted from the centre meridian, so adding lamOffset gives λ − λ0, where λ0 is
			// the longitude of the origin.
			lamOffset = ProjectorMath.SafeAsin(g * Math.Tan(gamma0)) / b;
			// uc is the u coordinate of the centre. With the default azimuth of 90°, cos αc falls
			// below EPS10, so atan is replaced by π/2 and uc = ±A·π / (2B).
			uc = Math.Abs(a / b * (Math.Abs(gcc) < EPS10 ? HALFPI : Math.Atan(Math.Sqrt(d2 - 1) / gcc))) * (phi0 < 0 ? -1 : 1);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Hotine Oblique Mercator");
		}

		private PointD ProjectAll(PointD lp)
		{
			// q = H / t^B, where t is the isometric function of the point's latitude.
			double q = h / Math.Pow(ProjectorMath.Tsmall(lp.Phi, Math.Sin(lp.Phi), e), b);
			double s = (q - 1 / q) / 2, t = (q + 1 / q) / 2, bl = b * (lp.Lam + lamOffset), v = Math.Sin(bl);
			double u = (-v * g0c + s * g0s) / t;
			// vv is the skew coordinate across the centre line.
			double vv = a * Math.Log((1 - u) / (1 + u)) / (2 * b);
			// uu is the coordinate along the centre line, shifted by uc so the centre maps to 0.
			double uu = a * Math.Atan2(s * g0c + v * g0s, Math.Cos(bl)) / b - uc;
			// This rotates the skew axes by the azimuth (γc = αc) onto grid east and north.
			return new PointD(vv * gcc + uu * gcs, uu * gcc - vv * gcs);
		}

		private PointD DeprojectAll(PointD xy)
		{
			// This undoes the rotation and adds uc back to return to skew coordinates counted from
			// the skew origin.
			double v = xy.X * gcc - xy.Y * gcs, u = xy.Y * gcc + xy.X * gcs + uc;
			double q = Math.Exp(-b * v / a), s = (q - 1 / q) / 2, t = (q + 1 / q) / 2, vv = Math.Sin(b * u / a);
			double uu = (vv * g0c + s * g0s) / t;
			// tt is the isometric value t, which InverseTsmall turns back into latitude.
			double tt = Math.Pow(h / Math.Sqrt((1 + uu) / (1 - uu)), 1 / b);
			// Subtracting lamOffset returns λ relative to the centre meridian again.
			return new PointD(-Math.Atan2(s * g0c - vv * g0s, Math.Cos(b * u / a)) / b - lamOffset, ProjectorMath.InverseTsmall(tt, e));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MediumArea | ProjectionSuitability.RegionOrSea; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Conformal | ProjectionConformity.TrueScaleAtCenter; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Cylindrical; }
		}
	}
}
