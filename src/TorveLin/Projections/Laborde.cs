/*
 * Converts ellipsoidal longitude and latitude to Laborde oblique Mercator coordinates and back.
 * Initialize derives the conformal-sphere constants b, phis and c, the scaled radius r, and the
 * complex coefficient G = gre + i·gim from the azimuth. Going forward, the latitude passes through
 * isometric latitude onto the sphere. The sphere is then rotated so that the centre lies on its
 * equator, and the rotated point becomes a complex Mercator value H. The result is r(H + G·H³),
 * with x taken from the imaginary part and y from the real part. The inverse solves H + G·H³ = H0
 * by Newton iteration, rotates back, and iterates for the ellipsoidal latitude. Cubic is shared by
 * both directions.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Laborde Oblique Mercator (EPSG method 9813), as for the Madagascar grid: the ellipsoid is mapped onto a conformal
	/// sphere, rotated about the centre and developed with Laborde's complex cubic correction.
	/// </summary>
	public sealed class Laborde : Projection
	{
		private double b, phis, sps, cps, r, c, gre, gim;

		public Laborde()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, 0, Ellipsoid.Default) { }

		/// <param name="azimuth">Azimuth of the initial line, in degrees.</param>
		public Laborde(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, double azimuth, Ellipsoid ellipsoid)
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
			// a2 is twice the azimuth, converted to radians.
			double s = Math.Sin(phi0), a2 = 2 * alpha * Math.PI / 180;
			b = Math.Sqrt(1 + es * Math.Pow(Math.Cos(phi0), 4) / one_es);
			phis = Math.Asin(s / b);
			sps = Math.Sin(phis);
			cps = Math.Cos(phis);
			// r is k0 times the radius of the conformal sphere, per unit of semimajor axis.
			r = k0 * Math.Sqrt(one_es) / (1 - es * s * s);
			// c is chosen so that φ0 maps to phis: c + b·Isometric(φ0) = ln tan(π/4 + phis/2).
			c = Math.Log(Math.Tan(FORTPI + phis / 2)) - b * Isometric(phi0);
			// G = (1 − cos 2α + i·sin 2α) / 12. For the default α = 0 both parts are 0, so the
			// cubic correction vanishes.
			gre = (1 - Math.Cos(a2)) / 12;
			gim = Math.Sin(a2) / 12;
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Laborde Oblique Mercator");
		}

		// ln[tan(π/4 + φ/2)((1 − e sin φ)/(1 + e sin φ))^(e/2)]
		private double Isometric(double phi)
		{
			double es1 = e * Math.Sin(phi);
			return Math.Log(Math.Tan(FORTPI + phi / 2) * Math.Pow((1 - es1) / (1 + es1), e / 2));
		}

		private PointD ProjectAll(PointD lp)
		{
			// p is the latitude on the conformal sphere. At φ = φ0, c makes p = phis exactly.
			double l = b * lp.Lam, p = 2 * Math.Atan(Math.Exp(c + b * Isometric(lp.Phi))) - HALFPI;
			// u, v and w are the unit-vector components after rotating the centre onto the
			// sphere's equator. At the centre (p = phis, l = 0) they are (1, 0, 0), which gives l1
			// = p1 = 0, H = 0 and an output of (0, 0).
			double u = Math.Cos(p) * Math.Cos(l) * cps + Math.Sin(p) * sps;
			double v = Math.Cos(p) * Math.Cos(l) * sps - Math.Sin(p) * cps;
			double w = Math.Cos(p) * Math.Sin(l), d = Math.Sqrt(u * u + v * v);
			// 2·atan(v / (u + d)) is the half-angle form of atan2(v, u). When d = 0 the point lies
			// on the rotation axis, so p1 = ±π/2.
			double l1 = d > 0 ? 2 * Math.Atan(v / (u + d)) : 0, p1 = d > 0 ? Math.Atan(w / d) : Math.Sign(w) * HALFPI;
			// The real part of H is −l1 and the imaginary part is the isometric latitude of p1 on
			// the sphere.
			double hre = -l1, him = Math.Log(Math.Tan(FORTPI + p1 / 2));
			double fre, fim;
			Cubic(hre, him, out fre, out fim);
			return new PointD(r * (him + fim), r * (hre + fre));
		}

		// G·H³ for H = hre + i·him
		private void Cubic(double hre, double him, out double fre, out double fim)
		{
			// H² and then H³ are built by complex multiplication before multiplying by G.
			double h2re = hre * hre - him * him, h2im = 2 * hre * him;
			double h3re = h2re * hre - h2im * him, h3im = h2re * him + h2im * hre;
			fre = gre * h3re - gim * h3im;
			fim = gre * h3im + gim * h3re;
		}

		private PointD DeprojectAll(PointD xy)
		{
			// H0 = (y + i·x) / r reverses the forward swap of parts.
			double h0re = xy.Y / r, h0im = xy.X / r, hre = h0re, him = h0im;
			// The update is Newton's step for H + G·H³ − H0 = 0. It runs at most 30 times and
			// stops when the summed change of both parts is below 1e-15.
			for (int i = 0; i < 30; i++) {
				// H = (H0 + 2G·H³)/(1 + 3G·H²)
				double fre, fim;
				Cubic(hre, him, out fre, out fim);
				double h2re = hre * hre - him * him, h2im = 2 * hre * him;
				double nre = h0re + 2 * fre, nim = h0im + 2 * fim;
				double dre = 1 + 3 * (gre * h2re - gim * h2im), dim = 3 * (gre * h2im + gim * h2re), dd = dre * dre + dim * dim;
				// This is complex division N / D, done by multiplying by the conjugate of D.
				double xre = (nre * dre + nim * dim) / dd, xim = (nim * dre - nre * dim) / dd;
				bool done = Math.Abs(xre - hre) + Math.Abs(xim - him) < 1e-15;
				hre = xre;
				him = xim;
				if (done)
					break;
			}
			// These invert H: l1 = −Re H, and p1 is the latitude whose isometric value is Im H.
			double l1 = -hre, p1 = 2 * Math.Atan(Math.Exp(him)) - HALFPI;
			double u = Math.Cos(p1) * Math.Cos(l1), v = Math.Cos(p1) * Math.Sin(l1), w = Math.Sin(p1);
			// Undoing the rotation gives x = cos p cos l and z = sin p, while w is already cos p
			// sin l.
			double x = u * cps + v * sps, z = u * sps - v * cps;
			double p = ProjectorMath.SafeAsin(z), l = Math.Atan2(w, x);
			// q is the ellipsoidal isometric latitude. The starting φ treats it as spherical.
			double q = (Math.Log(Math.Tan(FORTPI + p / 2)) - c) / b, phi = 2 * Math.Atan(Math.Exp(q)) - HALFPI;
			// This fixed-point iteration adds the eccentricity term, up to 30 passes, until the
			// change is below 1e-15.
			for (int i = 0; i < 30; i++) {
				double es1 = e * Math.Sin(phi);
				double next = 2 * Math.Atan(Math.Pow((1 + es1) / (1 - es1), e / 2) * Math.Exp(q)) - HALFPI;
				if (Math.Abs(next - phi) < 1e-15) { phi = next; break; }
				phi = next;
			}
			return new PointD(l / b, phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MediumArea; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Conformal; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Cylindrical; }
		}
	}
}
