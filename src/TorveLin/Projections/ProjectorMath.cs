using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Shared cartographic helpers of the projections; angles in radians, lengths on the unit ellipsoid (a = 1).
	/// </summary>
	internal static class ProjectorMath
	{
		internal const double EPS10 = 1e-10;
		private const double HALFPI = Math.PI / 2;
		private const double FORTPI = Math.PI / 4;

		internal static double SafeAsin(double v) { return Math.Asin(v > 1 ? 1 : v < -1 ? -1 : v); }

		internal static double SafeAcos(double v) { return Math.Acos(v > 1 ? 1 : v < -1 ? -1 : v); }

		internal static double SafeAtan2(double y, double x)
		{
			return Math.Abs(y) < 1e-50 && Math.Abs(x) < 1e-50 ? 0 : Math.Atan2(y, x);
		}

		internal static double SafeSqrt(double v) { return v <= 0 ? 0 : Math.Sqrt(v); }

		internal static double Hypotenuse(double x, double y) { return Math.Sqrt(x * x + y * y); }

		/// <summary>ln(a / b).</summary>
		internal static double Logb(double a, double b) { return Math.Log(a / b); }

		/// <summary>Reduces a longitude to [-π, π].</summary>
		internal static double AdjustLongitude(double lam)
		{
			if (Math.Abs(lam) <= Math.PI + 1e-12)
				return lam;
			return Math.IEEERemainder(lam, 2 * Math.PI);
		}

		/// <summary>m = cos φ / √(1 − e² sin² φ).</summary>
		internal static double Msmall(double sinphi, double cosphi, double es)
		{
			return cosphi / Math.Sqrt(1 - es * sinphi * sinphi);
		}

		/// <summary>t = tan(π/4 − φ/2) / ((1 − e sin φ)/(1 + e sin φ))^(e/2).</summary>
		internal static double Tsmall(double phi, double sinphi, double e)
		{
			sinphi *= e;
			return Math.Tan(0.5 * (HALFPI - phi)) / Math.Pow((1 - sinphi) / (1 + sinphi), 0.5 * e);
		}

		/// <summary>The latitude whose <see cref="Tsmall"/> is <paramref name="ts"/> (iterated).</summary>
		internal static double InverseTsmall(double ts, double e)
		{
			double phi = HALFPI - 2 * Math.Atan(ts);
			for (int i = 0; i < 30; i++) {
				double con = e * Math.Sin(phi);
				double dphi = HALFPI - 2 * Math.Atan(ts * Math.Pow((1 - con) / (1 + con), 0.5 * e)) - phi;
				phi += dphi;
				if (Math.Abs(dphi) < 1e-14)
					break;
			}
			return phi;
		}

		/// <summary>Authalic q = (1 − e²)[sin φ/(1 − e² sin² φ) − ln((1 − e sin φ)/(1 + e sin φ))/(2e)]; 2 sin φ on the sphere.</summary>
		internal static double Qsfn(double sinphi, double e)
		{
			if (e < 1e-7)
				return 2 * sinphi;
			double con = e * sinphi;
			return (1 - e * e) * (sinphi / (1 - con * con) - 0.5 / e * Math.Log((1 - con) / (1 + con)));
		}

		/// <summary>The latitude whose <see cref="Qsfn"/> is <paramref name="q"/> (Snyder 3-16, iterated).</summary>
		internal static double InverseQsfn(double q, double e)
		{
			double es = e * e, phi = SafeAsin(q / 2);
			if (e < 1e-7)
				return phi;
			double qp = Qsfn(1, e);
			if (Math.Abs(q) >= qp - 1e-12)
				return q < 0 ? -HALFPI : HALFPI;
			for (int i = 0; i < 30; i++) {
				double s = Math.Sin(phi), c = Math.Cos(phi), w = 1 - es * s * s;
				double dphi = w * w / (2 * c) * (q / (1 - es) - s / w + 0.5 / e * Math.Log((1 - e * s) / (1 + e * s)));
				phi += dphi;
				if (Math.Abs(dphi) < 1e-14)
					break;
			}
			return phi;
		}

		/// <summary>Constants of the conformal (Gauss) sphere at <paramref name="phi0"/>: its centre latitude χ0 and radius (EPSG 9809).</summary>
		internal static Gauss GaussInit(double e, double phi0, ref double chi, ref double rc)
		{
			Gauss en = new Gauss();
			double es = e * e, sphi = Math.Sin(phi0), cphi = Math.Cos(phi0);
			cphi *= cphi;
			rc = Math.Sqrt(1 - es) / (1 - es * sphi * sphi);
			en.C = Math.Sqrt(1 + es * cphi * cphi / (1 - es));
			chi = Math.Asin(sphi / en.C);
			en.E = e;
			en.RatExp = 0.5 * en.C * e;
			en.K = Math.Tan(0.5 * chi + FORTPI) / (Math.Pow(Math.Tan(0.5 * phi0 + FORTPI), en.C) * Srat(e * sphi, en.RatExp));
			return en;
		}

		/// <summary>Ellipsoidal latitude and longitude to the conformal sphere.</summary>
		internal static PointD Gauss(PointD elp, Gauss en)
		{
			PointD slp = PointD.Empty;
			slp.Phi = 2 * Math.Atan(en.K * Math.Pow(Math.Tan(0.5 * elp.Phi + FORTPI), en.C) * Srat(en.E * Math.Sin(elp.Phi), en.RatExp)) - HALFPI;
			slp.Lam = en.C * elp.Lam;
			return slp;
		}

		/// <summary>Conformal sphere back to the ellipsoid.</summary>
		internal static PointD GaussInverse(PointD slp, Gauss en)
		{
			PointD elp = PointD.Empty;
			double num = Math.Pow(Math.Tan(0.5 * slp.Phi + FORTPI) / en.K, 1 / en.C);
			elp.Lam = slp.Lam / en.C;
			double phi = slp.Phi;
			for (int i = 0; i < 30; i++) {
				elp.Phi = 2 * Math.Atan(num * Srat(en.E * Math.Sin(phi), -0.5 * en.E)) - HALFPI;
				if (Math.Abs(elp.Phi - phi) < 1e-14)
					break;
				phi = elp.Phi;
			}
			return elp;
		}

		private static double Srat(double esinp, double exp) { return Math.Pow((1 - esinp) / (1 + esinp), exp); }

		/// <summary>Coefficients of the meridian arc series for eccentricity squared <paramref name="es"/>.</summary>
		internal static MDistance MDistanceInit(double es)
		{
			MDistance en = new MDistance();
			double e4 = es * es, e6 = e4 * es;
			en.Es = es;
			en.C0 = 1 - es / 4 - 3 * e4 / 64 - 5 * e6 / 256;
			en.C2 = 3 * es / 8 + 3 * e4 / 32 + 45 * e6 / 1024;
			en.C4 = 15 * e4 / 256 + 45 * e6 / 1024;
			en.C6 = 35 * e6 / 3072;
			return en;
		}

		/// <summary>Meridian arc from the equator to φ on the unit ellipsoid (Snyder 3-21, EPSG "M").</summary>
		internal static double MDistance(double phi, double sinphi, double cosphi, MDistance en)
		{
			return en.C0 * phi - en.C2 * Math.Sin(2 * phi) + en.C4 * Math.Sin(4 * phi) - en.C6 * Math.Sin(6 * phi);
		}

		/// <summary>The latitude whose meridian arc is <paramref name="arc"/> (Newton iteration).</summary>
		internal static double MDistanceInverse(double arc, MDistance en)
		{
			double phi = arc / en.C0;
			for (int i = 0; i < 20; i++) {
				double s = Math.Sin(phi), w = 1 - en.Es * s * s;
				double d = (MDistance(phi, s, Math.Cos(phi), en) - arc) * w * Math.Sqrt(w) / (1 - en.Es);
				phi -= d;
				if (Math.Abs(d) < 1e-14)
					break;
			}
			return phi;
		}
	}

	/// <summary>Constants of the conformal sphere, from <see cref="ProjectorMath.GaussInit"/>.</summary>
	internal sealed class Gauss
	{
		internal double C, K, E, RatExp;
	}

	/// <summary>Meridian arc series coefficients, from <see cref="ProjectorMath.MDistanceInit"/>.</summary>
	internal sealed class MDistance
	{
		internal double Es, C0, C2, C4, C6;
	}
}
