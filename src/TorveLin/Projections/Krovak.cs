/*
 * Converts ellipsoidal longitude and latitude to Krovak grid coordinates and back. Initialize
 * derives several constants from the ellipsoid and the fixed centre latitude: the conformal-sphere
 * constants b and t0, the cone constant n = sin phit, the radius r0 and the sine and cosine of
 * alpha. The forward direction maps the latitude onto the conformal sphere as (U, V), rotates it
 * into the oblique frame as (T, D) and forms cone polar coordinates (r, θ). It negates both
 * outputs. The inverse undoes the negation and swap, reverses the rotation, and then iterates for
 * the ellipsoidal latitude.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Krovak oblique conformal conic (EPSG method 9819). The latitude of the projection centre is 49°30′N, the value
	/// of every Krovak grid; the result is given as easting and northing, i.e. the negated westing and southing.
	/// </summary>
	public sealed class Krovak : Projection
	{
		/// <summary>
		/// This value is always passed to the base as the centre latitude, so phi0 is fixed
		/// whatever the caller supplies.
		/// </summary>
		private const double CenterLatitudeDegrees = 49.5;
		private double b, t0, n, r0, tp, sa, ca;

		public Krovak()
			: this(new Latitude(78.5), new Longitude(24.8333333333333), Distance.Empty, Distance.Empty, 0.9999, 30.2881397222222, Ellipsoid.FromEPSGNumber(7004)) { }

		/// <param name="pseudoStandardParallel">Latitude of the pseudo standard parallel (78°30′N for S-JTSK).</param>
		/// <param name="azimuth">Co-latitude of the cone axis, in degrees.</param>
		public Krovak(Latitude pseudoStandardParallel, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, double azimuth, Ellipsoid ellipsoid)
			: base(pseudoStandardParallel, Latitude.Empty, Latitude.Empty, new Latitude(CenterLatitudeDegrees), centerLongitude, falseEasting, falseNorthing, scale, azimuth, ellipsoid) { }

		protected override void Initialize()
		{
			base.Initialize();
			double s = Math.Sin(phi0), c = Math.Cos(phi0), alphac = alpha * Math.PI / 180;
			// aa is the radius of the conformal sphere without the factor of the semimajor axis.
			double aa = Math.Sqrt(one_es) / (1 - es * s * s);
			b = Math.Sqrt(1 + es * Math.Pow(c, 4) / one_es);
			// gamma0 is the centre latitude on the conformal sphere, and t0 ties it to the
			// ellipsoidal centre latitude.
			double gamma0 = Math.Asin(s / b);
			t0 = Math.Tan(FORTPI + gamma0 / 2) * Math.Pow((1 + e * s) / (1 - e * s), e * b / 2) / Math.Pow(Math.Tan(FORTPI + phi0 / 2), b);
			n = Math.Sin(phit);
			// r0 is the cone radius at the pseudo standard parallel phit, scaled by k0.
			r0 = k0 * aa / Math.Tan(phit);
			tp = Math.Tan(FORTPI + phit / 2);
			sa = Math.Sin(alphac);
			ca = Math.Cos(alphac);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Krovak");
		}

		private PointD ProjectAll(PointD lp)
		{
			double es1 = e * Math.Sin(lp.Phi);
			double u = 2 * (Math.Atan(t0 * Math.Pow(Math.Tan(lp.Phi / 2 + FORTPI), b) / Math.Pow((1 + es1) / (1 - es1), e * b / 2)) - FORTPI);
			// λ is counted from the centre meridian, so V = B(λ0 − λ) reduces to −Bλ.
			double v = -b * lp.Lam;
			// This step rotates the conformal sphere by the cone-axis angle to get the oblique
			// latitude T and longitude D.
			double t = Math.Asin(ca * Math.Sin(u) + sa * Math.Cos(u) * Math.Cos(v));
			double d = Math.Asin(Math.Cos(u) * Math.Sin(v) / Math.Cos(t));
			double theta = n * d, r = r0 * Math.Pow(tp, n) / Math.Pow(Math.Tan(t / 2 + FORTPI), n);
			// Southing is r cos θ and westing is r sin θ, so negating both gives easting
			// (−westing) and northing (−southing).
			return new PointD(-r * Math.Sin(theta), -r * Math.Cos(theta));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// The swap and negation undo the forward output: southing = −northing and westing =
			// −easting.
			double xp = -xy.Y, yp = -xy.X, r = ProjectorMath.Hypotenuse(xp, yp), theta = Math.Atan2(yp, xp);
			double d = theta / n;
			double t = 2 * (Math.Atan(Math.Pow(r0 / r, 1 / n) * tp) - FORTPI);
			double u = Math.Asin(ca * Math.Sin(t) - sa * Math.Cos(t) * Math.Cos(d));
			double v = Math.Asin(Math.Cos(t) * Math.Sin(d) / Math.Cos(u));
			double phi = u;
			// The latitude is a fixed-point iteration started at U: at most 30 passes, stopping
			// once the change is below 1e-14.
			for (int i = 0; i < 30; i++) {
				double es1 = e * Math.Sin(phi);
				double next = 2 * (Math.Atan(Math.Pow(t0, -1 / b) * Math.Pow(Math.Tan(u / 2 + FORTPI), 1 / b) * Math.Pow((1 + es1) / (1 - es1), e / 2)) - FORTPI);
				if (Math.Abs(next - phi) < 1e-14) { phi = next; break; }
				phi = next;
			}
			// This inverts V = −Bλ.
			return new PointD(-v / b, phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MediumArea | ProjectionSuitability.MiddleLatitudes; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Conformal; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Conical; }
		}
	}
}
