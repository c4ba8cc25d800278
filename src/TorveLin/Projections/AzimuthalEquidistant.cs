/*
 * Converts between geographic and planar coordinates with the azimuthal equidistant family.
 * Initialize picks one of three forward/inverse pairs: the exact polar form when the origin is at
 * a pole, otherwise the Guam series or the Modified Azimuthal Equidistant series, according to the
 * _guam flag. Before choosing, it precomputes the meridian-distance coefficients and the origin
 * constants that the pairs share. The flag is saved as its own XML element and read back from it.
 */
using System;
using System.Globalization;
using System.Xml;

namespace TorveLin.Projections
{
	/// <summary>
	/// Azimuthal equidistant projection on the ellipsoid: Modified Azimuthal Equidistant (EPSG method 9832), or the Guam
	/// projection (EPSG method 9831) when built for Guam; a centre at a pole gives the exact polar form.
	/// </summary>
	public sealed class AzimuthalEquidistant : Projection
	{
		private const string GuamElement = "guam";
		private bool _guam;
		private MDistance en;
		/// <summary>
		/// m0 is the meridian distance at phi0 and mp the meridian distance to the pole. nu0 is
		/// 1/sqrt(1 − e² sin² phi0). sp0 and cp0 are the sine and cosine of phi0.
		/// </summary>
		private double m0, mp, nu0, sp0, cp0;

		public AzimuthalEquidistant()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public AzimuthalEquidistant(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: this(centerLatitude, centerLongitude, falseEasting, falseNorthing, ellipsoid, false) { }

		/// <param name="guam">True for the Guam projection (EPSG method 9831).</param>
		public AzimuthalEquidistant(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid, bool guam)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid, false)
		{
			// _guam must be set before Initialize runs, because Initialize reads the flag to
			// choose the Guam or Modified pair.
			_guam = guam;
			Initialize();
		}

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			en = ProjectorMath.MDistanceInit(es);
			sp0 = Math.Sin(phi0);
			cp0 = Math.Cos(phi0);
			m0 = ProjectorMath.MDistance(phi0, sp0, cp0, en);
			mp = ProjectorMath.MDistance(HALFPI, 1, 0, en);
			nu0 = 1 / Math.Sqrt(1 - es * sp0 * sp0);
			// An origin within EPS10 of ±90° counts as polar; the stored aspect records which
			// pole, and the polar pair reads it back.
			if (Math.Abs(Math.Abs(phi0) - HALFPI) < EPS10) {
				SetMode(phi0 > 0 ? ProjectionAspect.NorthPolar : ProjectionAspect.SouthPolar);
				Project = ProjectPolar;
				Deproject = DeprojectPolar;
			} else {
				SetMode(ProjectionAspect.Oblique);
				Project = _guam ? new Forward(ProjectGuam) : ProjectModified;
				Deproject = _guam ? new Inverse(DeprojectGuam) : DeprojectModified;
			}
			SetTitle(_guam ? "Guam Projection" : "Azimuthal Equidistant");
		}

		private PointD ProjectPolar(PointD lp)
		{
			bool north = Mode == ProjectionAspect.NorthPolar;
			// The radius is the meridian distance from the point to the pole. For the south pole
			// the latitude is negated so the same northern distance applies, and y is mirrored.
			double rho = mp - ProjectorMath.MDistance(north ? lp.Phi : -lp.Phi, 0, 0, en);
			return new PointD(rho * Math.Sin(lp.Lam), (north ? -rho : rho) * Math.Cos(lp.Lam));
		}

		private PointD DeprojectPolar(PointD xy)
		{
			bool north = Mode == ProjectionAspect.NorthPolar;
			// The radius equals mp minus the meridian distance, so inverting mp − rho gives the
			// latitude; at rho = 0 this is the pole itself.
			double phi = ProjectorMath.MDistanceInverse(mp - ProjectorMath.Hypotenuse(xy.X, xy.Y), en);
			return new PointD(ProjectorMath.SafeAtan2(xy.X, north ? -xy.Y : xy.Y), north ? phi : -phi);
		}

		private PointD ProjectModified(PointD lp)
		{
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi), nu = 1 / Math.Sqrt(1 - es * s * s);
			double psi = Math.Atan(one_es * Math.Tan(lp.Phi) + es * nu0 * sp0 / (nu * c));
			double az = Math.Atan2(Math.Sin(lp.Lam), cp0 * Math.Tan(psi) - sp0 * Math.Cos(lp.Lam));
			double g = e * sp0 / Math.Sqrt(one_es), h = e * cp0 * Math.Cos(az) / Math.Sqrt(one_es), h2 = h * h;
			double sa = Math.Sin(az);
			// Near an azimuth of 0° or 180° the sine form would divide by almost zero, so a form
			// based on psi, signed by cos az, replaces it.
			double d = Math.Abs(sa) < EPS10
				? ProjectorMath.SafeAsin(cp0 * Math.Sin(psi) - sp0 * Math.Cos(psi)) * Math.Sign(Math.Cos(az))
				: ProjectorMath.SafeAsin(Math.Sin(lp.Lam) * Math.Cos(psi) / sa);
			double d2 = d * d;
			// The series turns the angular distance d into a map distance, using the eccentricity
			// terms g and h and the scale nu0.
			double cdist = nu0 * d * (1 - d2 * h2 * (1 - h2) / 6 + d2 * d / 8 * g * h * (1 - 2 * h2)
				+ d2 * d2 / 120 * (h2 * (4 - 7 * h2) - 3 * g * g * (1 - 7 * h2)) - d2 * d2 * d / 48 * g * h);
			return new PointD(cdist * sa, cdist * Math.Cos(az));
		}

		private PointD DeprojectModified(PointD xy)
		{
			double cdist = ProjectorMath.Hypotenuse(xy.X, xy.Y);
			// At the origin the azimuth is undefined, so the origin's longitude offset (0) and
			// phi0 are returned directly.
			if (cdist < EPS10)
				return new PointD(0, phi0);
			double az = Math.Atan2(xy.X, xy.Y), ca = Math.Cos(az);
			double a = -es * cp0 * cp0 * ca * ca / one_es, b = 3 * es * (1 - a) * sp0 * cp0 * ca / one_es;
			double d = cdist / nu0, j = d - a * (1 + a) * d * d * d / 6 - b * (1 + 3 * a) * d * d * d * d / 24;
			double k = 1 - a * j * j / 2 - b * j * j * j / 6;
			double psi = ProjectorMath.SafeAsin(sp0 * Math.Cos(j) + cp0 * Math.Sin(j) * ca);
			double phi = Math.Atan((1 - es * k * sp0 / Math.Sin(psi)) * Math.Tan(psi) / one_es);
			return new PointD(ProjectorMath.SafeAsin(Math.Sin(az) * Math.Sin(j) / Math.Cos(psi)), phi);
		}

		private PointD ProjectGuam(PointD lp)
		{
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi), w = Math.Sqrt(1 - es * s * s);
			double x = lp.Lam * c / w;
			// x is the parallel arc from the central meridian. y is the meridian distance from the
			// origin plus the correction x²·tan phi·w/2.
			return new PointD(x, ProjectorMath.MDistance(lp.Phi, s, c, en) - m0 + x * x * Math.Tan(lp.Phi) * w / 2);
		}

		private PointD DeprojectGuam(PointD xy)
		{
			double phi = phi0;
			// The y equation contains tan phi on both sides, so phi is refined by fixed-point
			// iteration starting from phi0, always for ten passes with no convergence test.
			for (int i = 0; i < 10; i++) {
				double s = Math.Sin(phi);
				phi = ProjectorMath.MDistanceInverse(m0 + xy.Y - xy.X * xy.X * Math.Tan(phi) * Math.Sqrt(1 - es * s * s) / 2, en);
			}
			double sn = Math.Sin(phi);
			return new PointD(xy.X * Math.Sqrt(1 - es * sn * sn) / Math.Cos(phi), phi);
		}

		/// <summary>
		/// Only the guam element is handled here; any other element goes to the base reader.
		/// </summary>
		protected override void OnReadXml(XmlReader reader)
		{
			if (reader.LocalName == GuamElement)
				_guam = bool.Parse(reader.ReadElementContentAsString());
			else
				base.OnReadXml(reader);
		}

		protected override void OnWriteXml(XmlWriter writer)
		{
			writer.WriteElementString(Xml.Prefix, GuamElement, Xml.Namespace, _guam.ToString(CultureInfo.InvariantCulture));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.HemisphereOrPolar | ProjectionSuitability.LocalAreaDistribution; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Equidistant | ProjectionConformity.TrueScaleAtCenter; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Azimuthal; }
		}
	}
}
