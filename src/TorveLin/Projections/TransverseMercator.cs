/*
 * Converts between geodetic coordinates and Transverse Mercator coordinates with the Krüger
 * series. Initialize derives the third flattening n, the factor b, the four forward coefficients h
 * and four inverse coefficients hi, and m0, the scaled meridian distance to the origin latitude.
 * The forward direction turns latitude into conformal latitude through the isometric latitude,
 * takes the spherical ξ′ and η′, and adds the h series. The inverse removes the hi series,
 * recovers conformal latitude, then iterates the isometric latitude back to geodetic latitude.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Transverse Mercator (EPSG method 9807, Gauss-Krüger) on the ellipsoid, with the Krüger n-series of
	/// EPSG Guidance Note 7-2 in both directions.
	/// </summary>
	public sealed class TransverseMercator : Projection
	{
		private double n, b, m0;
		/// <summary>
		/// Index i holds the coefficient of the term in sin/cos 2(i+1)ξ: h for the forward
		/// direction and hi for the inverse.
		/// </summary>
		private readonly double[] h = new double[4], hi = new double[4];

		public TransverseMercator()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, Ellipsoid.Default) { }

		/// <param name="illustrativeLatitudeOfTrueScale">The latitude of natural origin.</param>
		public TransverseMercator(Latitude illustrativeLatitudeOfTrueScale, Longitude centralMeridian, Distance falseEasting, Distance falseNorthing, double scaleFactorAtNaturalOrigin, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, illustrativeLatitudeOfTrueScale, centralMeridian, falseEasting, falseNorthing, scaleFactorAtNaturalOrigin, 0, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }
		public new double ScaleAtOrigin { get { return base.ScaleAtOrigin; } }

		protected override void Initialize()
		{
			base.Initialize();
			// one_es is 1 − e², so √(1 − e²) is the ratio of the axes and f is the flattening.
			double f = 1 - Math.Sqrt(one_es);
			// For f = 1/298.257223563, n ≈ 0.00167922.
			n = f / (2 - f);
			double n2 = n * n, n3 = n2 * n, n4 = n3 * n;
			// b is the rectifying radius on the unit ellipsoid; b·ξ is the meridian distance at ξ.
			b = (1 + n2 / 4 + n4 / 64) / (1 + n);
			h[0] = n / 2 - 2.0 / 3 * n2 + 5.0 / 16 * n3 + 41.0 / 180 * n4;
			h[1] = 13.0 / 48 * n2 - 3.0 / 5 * n3 + 557.0 / 1440 * n4;
			h[2] = 61.0 / 240 * n3 - 103.0 / 140 * n4;
			h[3] = 49561.0 / 161280 * n4;
			hi[0] = n / 2 - 2.0 / 3 * n2 + 37.0 / 96 * n3 - 1.0 / 360 * n4;
			hi[1] = 1.0 / 48 * n2 + 1.0 / 15 * n3 - 437.0 / 1440 * n4;
			hi[2] = 17.0 / 480 * n3 - 37.0 / 840 * n4;
			hi[3] = 4397.0 / 161280 * n4;
			// m0 is 0 on the equator; at a pole it is b·(±π/2); anywhere else it comes from the
			// series, because tan φ0 is unbounded at the poles.
			if (Math.Abs(phi0) < EPS10)
				m0 = 0;
			else if (Math.Abs(Math.Abs(phi0) - HALFPI) < EPS10)
				m0 = b * phi0;
			else {
				// xi0 is the conformal latitude of the origin, and the h series turns it into the
				// rectifying value.
				double xi0 = Math.Atan(Math.Sinh(Isometric(phi0))), xi = xi0;
				for (int i = 0; i < 4; i++)
					xi += h[i] * Math.Sin(2 * (i + 1) * xi0);
				m0 = b * xi;
			}
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Transverse Mercator");
		}

		// Q = asinh(tan φ) − e atanh(e sin φ)
		private double Isometric(double phi)
		{
			return Asinh(Math.Tan(phi)) - e * Atanh(e * Math.Sin(phi));
		}

		private PointD ProjectAll(PointD lp)
		{
			// beta is the conformal latitude, atan(sinh Q).
			double beta = Math.Atan(Math.Sinh(Isometric(lp.Phi)));
			// At λ = ±π/2 on the equator the argument reaches 1 and eta0 is infinite.
			double eta0 = Atanh(Math.Cos(beta) * Math.Sin(lp.Lam));
			double xi0 = ProjectorMath.SafeAsin(Math.Sin(beta) * Math.Cosh(eta0));
			double xi = xi0, eta = eta0;
			for (int i = 0; i < 4; i++) {
				int k = 2 * (i + 1);
				xi += h[i] * Math.Sin(k * xi0) * Math.Cosh(k * eta0);
				eta += h[i] * Math.Cos(k * xi0) * Math.Sinh(k * eta0);
			}
			// Subtracting k0·m0 puts y = 0 on the origin latitude.
			return new PointD(k0 * b * eta, k0 * (b * xi - m0));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// Reverses the last step of the forward direction: removes k0·b and adds back the
			// origin's meridian distance.
			double eta1 = xy.X / (b * k0), xi1 = (xy.Y + k0 * m0) / (b * k0);
			double xi0 = xi1, eta0 = eta1;
			for (int i = 0; i < 4; i++) {
				int k = 2 * (i + 1);
				xi0 -= hi[i] * Math.Sin(k * xi1) * Math.Cosh(k * eta1);
				eta0 -= hi[i] * Math.Cos(k * xi1) * Math.Sinh(k * eta1);
			}
			double beta = ProjectorMath.SafeAsin(Math.Sin(xi0) / Math.Cosh(eta0));
			double q = Asinh(Math.Tan(beta)), qq = q;
			// Fixed-point iteration of Q′ = Q + e·atanh(e·tanh Q′), at most 30 steps, starting
			// from the spherical value Q.
			for (int i = 0; i < 30; i++) {
				double next = q + e * Atanh(e * Math.Tanh(qq));
				if (Math.Abs(next - qq) < 1e-15) { qq = next; break; }
				qq = next;
			}
			// Longitude is asin(tanh η′/cos β) and latitude is atan(sinh Q′); cos β = 0 at a pole
			// leaves the longitude undefined.
			return new PointD(Math.Asin(Math.Tanh(eta0) / Math.Cos(beta)), Math.Atan(Math.Sinh(qq)));
		}

		/// <summary>
		/// Uses the log of |x| with the sign restored, which keeps the result odd and avoids
		/// cancellation for large negative x.
		/// </summary>
		internal static double Asinh(double x) { return Math.Sign(x) * Math.Log(Math.Abs(x) + Math.Sqrt(x * x + 1)); }

		/// <summary>
		/// Inputs of ±1 give infinities, and values beyond them give NaN.
		/// </summary>
		internal static double Atanh(double x) { return 0.5 * Math.Log((1 + x) / (1 - x)); }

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
