/*
 * Maps geodetic coordinates to Space Oblique Mercator coordinates along one Landsat path and back,
 * on a sphere. The constructor checks and stores the satellite and path, then runs Initialize,
 * which derives the inclination, the path's central longitude, the ratio p21 and the Fourier
 * coefficients b, a2, a4, c1 and c3. The forward direction iterates for the transformed longitude
 * λ', then forms the transformed latitude and its isometric value ψ before summing the series. The
 * inverse recovers λ' from x, ψ from y, and then rotates back. The satellite and path also travel
 * as XML elements.
 */
using System;
using System.Globalization;
using System.Xml;

namespace TorveLin.Projections
{
	/// <summary>
	/// Space Oblique Mercator for the paths of the Landsat satellites, in Snyder's spherical form (chapter 27) on a
	/// sphere of the ellipsoid's equatorial radius. Satellites 1 to 3 orbit at 99.092° with 251 paths, 4 and 5 at 98.2°
	/// with 233 paths.
	/// </summary>
	public sealed class SpaceObliqueMercator : Projection
	{
		private const string SatelliteElement = "satellite", PathElement = "path";
		private int _satellite, _path;
		/// <summary>
		/// Set in Initialize: p21 is the orbit ratio, si and ci are the sine and cosine of the
		/// inclination, and the other five are the series coefficients.
		/// </summary>
		private double p21, si, ci, b, a2, a4, c1, c3;

		public SpaceObliqueMercator()
			: this(5, 1, Ellipsoid.Default) { }

		public SpaceObliqueMercator(int satelliteID, int pathNumber, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1, 0, ellipsoid, false)
		{
			if (satelliteID < 1 || satelliteID > 5)
				throw new ToleranceException("Landsat satellite number out of range (1 - 5)");
			// The upper bound depends on the satellite: paths 1–251 for satellites 1–3 and 1–233
			// for satellites 4 and 5, so path 240 on satellite 5 throws.
			if (pathNumber < 1 || pathNumber > (satelliteID <= 3 ? 251 : 233))
				throw new ToleranceException("Landsat path number out of range");
			_satellite = satelliteID;
			_path = pathNumber;
			// Called here after _satellite and _path are set, because Initialize derives lam0 and
			// every coefficient from them.
			Initialize();
		}

		protected override void Initialize()
		{
			base.Initialize();
			bool early = _satellite <= 3;
			double inclination = (early ? 99.092 : 98.2) * Math.PI / 180;
			// Each path moves the central longitude west by 360°/path count; for satellite 5, path
			// 1 this gives 129.30 − 1.5451 ≈ 127.755°.
			lam0 = (early ? 128.87 - 360.0 / 251 * _path : 129.30 - 360.0 / 233 * _path) * Math.PI / 180;
			p21 = (early ? 103.2669323 : 98.8841) / 1440;
			si = Math.Sin(inclination);
			ci = Math.Cos(inclination);
			// Fourier coefficients (Snyder 27-5 to 27-9) by Simpson's rule over a quarter orbit
			double h = 1 - p21 * ci;
			// Simpson's rule needs an even number of intervals.
			const int steps = 90;
			b = a2 = a4 = c1 = c3 = 0;
			for (int i = 0; i <= steps; i++) {
				// Simpson weights are 1, 4, 2, 4, …, 4, 1; because the interval count is even, the
				// last odd index, 89, gets 4.
				double lam = HALFPI * i / steps, w = i == 0 || i == steps ? 1 : i % 2 == 1 ? 4 : 2;
				double s = p21 * si * Math.Cos(lam), root = Math.Sqrt(1 + s * s);
				double f = (h - s * s) / root, g = s / root;
				b += w * f;
				a2 += w * f * Math.Cos(2 * lam);
				a4 += w * f * Math.Cos(4 * lam);
				c1 += w * g * Math.Cos(lam);
				c3 += w * g * Math.Cos(3 * lam);
			}
			// dx is the interval h = (π/2)/90 divided by 3, the Simpson factor that turns the
			// weighted sums into integrals.
			double dx = HALFPI / steps / 3;
			b *= dx * 2 / Math.PI;
			a2 *= dx * 4 / (Math.PI * 2);
			a4 *= dx * 4 / (Math.PI * 4);
			c1 *= dx * 4 * (h + 1) / Math.PI;
			c3 *= dx * 4 * (h + 1) / (Math.PI * 3);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Space Oblique Mercator");
		}

		private PointD ProjectAll(PointD lp)
		{
			// transformed longitude λ' along the orbit, allowing for the earth's turn while the satellite moves
			double lamt = lp.Lam, lamdp = lp.Lam;
			for (int i = 0; i < 50; i++) {
				lamdp = lp.Lam + p21 * lamt;
				double next = Math.Atan2(ci * Math.Cos(lp.Phi) * Math.Sin(lamdp) + si * Math.Sin(lp.Phi), Math.Cos(lp.Phi) * Math.Cos(lamdp));
				// Adds whole turns so that λ' stays within π of λ'' rather than jumping at ±π,
				// which keeps the iteration and x continuous along the orbit.
				next += 2 * Math.PI * Math.Round((lamdp - next) / (2 * Math.PI));
				if (Math.Abs(next - lamt) < 1e-14) { lamt = next; break; }
				lamt = next;
			}
			// φ' is the latitude measured from the satellite's ground track.
			double phit = ProjectorMath.SafeAsin(ci * Math.Sin(lp.Phi) - si * Math.Cos(lp.Phi) * Math.Sin(lamdp));
			// ψ is the Mercator isometric latitude ln tan(π/4 + φ'/2), unbounded as φ' approaches
			// ±π/2.
			double s = p21 * si * Math.Cos(lamt), root = Math.Sqrt(1 + s * s), psi = Math.Log(Math.Tan(FORTPI + phit / 2));
			return new PointD(b * lamt + a2 * Math.Sin(2 * lamt) + a4 * Math.Sin(4 * lamt) - s / root * psi,
				c1 * Math.Sin(lamt) + c3 * Math.Sin(3 * lamt) + psi / root);
		}

		private PointD DeprojectAll(PointD xy)
		{
			// b·λ' is the leading term of x, so x/b is the first estimate for the fixed-point
			// loop.
			double lamt = xy.X / b, s = 0;
			for (int i = 0; i < 50; i++) {
				s = p21 * si * Math.Cos(lamt);
				double next = (xy.X + s * (xy.Y - c1 * Math.Sin(lamt) - c3 * Math.Sin(3 * lamt)) - a2 * Math.Sin(2 * lamt) - a4 * Math.Sin(4 * lamt)) / b;
				if (Math.Abs(next - lamt) < 1e-14) { lamt = next; break; }
				lamt = next;
			}
			s = p21 * si * Math.Cos(lamt);
			// Solves y = c1 sin λ' + c3 sin 3λ' + ψ/√(1 + s²) for ψ at the converged λ'.
			double psi = Math.Sqrt(1 + s * s) * (xy.Y - c1 * Math.Sin(lamt) - c3 * Math.Sin(3 * lamt));
			double phit = 2 * Math.Atan(Math.Exp(psi)) - HALFPI, cpt = Math.Cos(phit), spt = Math.Sin(phit);
			double phi = ProjectorMath.SafeAsin(cpt * Math.Sin(lamt) * si + spt * ci);
			double lamdp = Math.Atan2(ci * cpt * Math.Sin(lamt) - si * spt, cpt * Math.Cos(lamt));
			// Subtracting p21·λ' undoes the shift that the forward loop added to λ.
			return new PointD(lamdp - p21 * lamt, phi);
		}

		protected override void OnReadXml(XmlReader reader)
		{
			// Takes the satellite and path elements here and leaves every other element to the
			// base reader.
			if (reader.LocalName == SatelliteElement)
				_satellite = reader.ReadElementContentAsInt();
			else if (reader.LocalName == PathElement)
				_path = reader.ReadElementContentAsInt();
			else
				base.OnReadXml(reader);
		}

		protected override void OnWriteXml(XmlWriter writer)
		{
			// Uses the invariant culture so the numbers read back the same under any locale.
			writer.WriteElementString(Xml.Prefix, SatelliteElement, Xml.Namespace, _satellite.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString(Xml.Prefix, PathElement, Xml.Namespace, _path.ToString(CultureInfo.InvariantCulture));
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
