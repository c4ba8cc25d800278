/*
 * Converts between geodetic coordinates and stereographic coordinates, choosing in Initialize
 * between two ways by the origin latitude. A polar origin uses the radius kp·t(φ) directly on the
 * ellipsoid. Any other origin first maps to the conformal sphere through the Gauss constants and
 * then applies the spherical formula with radius r2/2. Initialize records the choice with SetMode
 * and installs the matching pair of methods; the polar pair reads Mode to tell north from south.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Stereographic projection. A centre at a pole gives Polar Stereographic (EPSG method 9810, variant A, with a scale
	/// factor; or 9829, variant B, when a standard parallel is given); any other centre gives Oblique Stereographic
	/// (EPSG method 9809, through the conformal sphere).
	/// </summary>
	public class Stereographic : Projection
	{
		/// <summary>
		/// kp is used only by the polar methods; phic0, sinc0, cosc0 and r2 (twice the conformal
		/// sphere's radius), together with en, are used only by the oblique ones.
		/// </summary>
		private double phic0, sinc0, cosc0, r2, kp;
		private Gauss en;

		public Stereographic()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1.0, Ellipsoid.Default) { }

		/// <summary>Polar stereographic (variant B): the pole is the one on the side of <paramref name="standardParallel"/>.</summary>
		public Stereographic(Longitude centralMeridian, Latitude standardParallel, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: this(standardParallel, new Latitude(standardParallel.DecimalDegrees < 0 ? -90 : 90), centralMeridian, falseEasting, falseNorthing, 1.0, ellipsoid) { }

		/// <summary>Polar stereographic (variant A) when the origin is a pole, else oblique stereographic.</summary>
		public Stereographic(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, Ellipsoid ellipsoid)
			: this(Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, ellipsoid) { }

		/// <summary>A non-zero <paramref name="standardParallel"/> gives the polar variant B, whose scale follows from it.</summary>
		public Stereographic(Latitude standardParallel, Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, Ellipsoid ellipsoid)
			: base(Latitude.Empty, standardParallel, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, scale, 0, ellipsoid) { }

		public new Latitude FirstStandardParallel { get { return base.FirstStandardParallel; } }
		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }
		public new double ScaleAtOrigin { get { return base.ScaleAtOrigin; } }

		protected override void Initialize()
		{
			base.Initialize();
			// Within EPS10 of ±π/2 the origin counts as a pole.
			if (Math.Abs(Math.Abs(phi0) - HALFPI) < EPS10) {
				SetMode(phi0 > 0 ? ProjectionAspect.NorthPolar : ProjectionAspect.SouthPolar);
				// root is √((1+e)^(1+e)(1−e)^(1−e)); on a sphere (e = 0) it is 1.
				double root = Math.Sqrt(Math.Pow(1 + e, 1 + e) * Math.Pow(1 - e, 1 - e));
				// The standard parallel is taken by absolute value. A value within EPS10 of 0 or
				// of the pole leaves the given k0 in place (variant A).
				double phif = Math.Abs(phi1);
				// variant B: k0 = mF √((1+e)^(1+e)(1−e)^(1−e)) / (2 tF)
				if (phif > EPS10 && phif < HALFPI - EPS10)
					k0 = ProjectorMath.Msmall(Math.Sin(phif), Math.Cos(phif), es) * root / (2 * ProjectorMath.Tsmall(phif, Math.Sin(phif), e));
				// With rho = kp·t, the scale at the pole equals k0; on a sphere with k0 = 1, kp =
				// 2, and the equator (t = 1) lies at rho = 2.
				kp = 2 * k0 / root;
				Project = ProjectPolar;
				Deproject = DeprojectPolar;
			} else {
				SetMode(ProjectionAspect.Oblique);
				double rq = 0;
				// GaussInit fills phic0 with the conformal latitude of the origin and rq with the
				// sphere's radius through the ref arguments.
				en = ProjectorMath.GaussInit(e, phi0, ref phic0, ref rq);
				sinc0 = Math.Sin(phic0);
				cosc0 = Math.Cos(phic0);
				r2 = 2 * rq;
				Project = ProjectOblique;
				Deproject = DeprojectOblique;
			}
			SetTitle("Stereographic");
		}

		private PointD ProjectPolar(PointD lp)
		{
			bool south = Mode == ProjectionAspect.SouthPolar;
			// Negating the latitude lets the north-pole formula serve the south, and the sign of y
			// is flipped to match.
			double phi = south ? -lp.Phi : lp.Phi;
			double rho = kp * ProjectorMath.Tsmall(phi, Math.Sin(phi), e);
			return new PointD(rho * Math.Sin(lp.Lam), (south ? rho : -rho) * Math.Cos(lp.Lam));
		}

		private PointD DeprojectPolar(PointD xy)
		{
			bool south = Mode == ProjectionAspect.SouthPolar;
			double rho = ProjectorMath.Hypotenuse(xy.X, xy.Y);
			double phi = ProjectorMath.InverseTsmall(rho / kp, e);
			// Flips y in the same way as the forward direction, so λ = 0 lies along −y at the
			// north pole and +y at the south pole.
			return new PointD(ProjectorMath.SafeAtan2(xy.X, south ? xy.Y : -xy.Y), south ? -phi : phi);
		}

		private PointD ProjectOblique(PointD lp)
		{
			// Everything after this line works on the conformal sphere, in its latitude and
			// longitude.
			lp = ProjectorMath.Gauss(lp, en);
			double cosp = Math.Cos(lp.Phi), sinp = Math.Sin(lp.Phi), cosl = Math.Cos(lp.Lam);
			// The denominator is 1 + cos c, which is 0 at the antipode of the origin, so that
			// point has no finite image.
			double a = k0 * r2 / (1 + sinc0 * sinp + cosc0 * cosp * cosl);
			return new PointD(a * cosp * Math.Sin(lp.Lam), a * (cosc0 * sinp - sinc0 * cosp * cosl));
		}

		private PointD DeprojectOblique(PointD xy)
		{
			double x = xy.X / k0, y = xy.Y / k0, rho = ProjectorMath.Hypotenuse(x, y);
			// At rho = 0 the point is the origin itself, so the conformal coordinates (0, phic0)
			// are passed straight to GaussInverse.
			PointD lp = new PointD(0, phic0);
			if (rho > 0) {
				// The angular distance is c = 2·atan(rho/r2), the inverse of rho = r2·tan(c/2).
				double c = 2 * Math.Atan2(rho, r2), sinc = Math.Sin(c), cosc = Math.Cos(c);
				lp.Phi = ProjectorMath.SafeAsin(cosc * sinc0 + y * sinc * cosc0 / rho);
				lp.Lam = Math.Atan2(x * sinc, rho * cosc0 * cosc - y * sinc0 * sinc);
			}
			return ProjectorMath.GaussInverse(lp, en);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.HemisphereOrPolar | ProjectionSuitability.MediumArea; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Conformal | ProjectionConformity.TrueScaleAtCenter; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Azimuthal; }
		}
	}
}
