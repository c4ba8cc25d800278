/*
 * Implements the ellipsoidal Albers equal-area conic. Initialize derives the cone constant n, the
 * constant c and the radius rho0 at the latitude of origin from the standard parallels. It then
 * installs ProjectAll and DeprojectAll, which both depend on those three fields. The parameterless
 * constructor uses parallels at 29.5° and 45.5°, with origin and false offsets at zero.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Albers Equal Area conic (EPSG method 9822) on the ellipsoid, with one or two standard parallels.
	/// </summary>
	public class AlbersEqualArea : Projection
	{
		private double n, c, rho0;

		public AlbersEqualArea()
			: this(Latitude.Empty, Longitude.Empty, new Latitude(29.5), new Latitude(45.5), Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public AlbersEqualArea(Latitude centerLatitude, Longitude centerLongitude, Latitude firstStandardParallel, Latitude secondStandardParallel, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, firstStandardParallel, secondStandardParallel, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Latitude FirstStandardParallel { get { return base.FirstStandardParallel; } }
		public new Latitude SecondStandardParallel { get { return base.SecondStandardParallel; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			// Parallels symmetric about the equator give m1 = m2 and q2 = −q1, which makes n zero;
			// Rho divides by n, so such parallels are refused.
			if (Math.Abs(phi1 + phi2) < EPS10)
				throw new ConicParallelException();
			double s1 = Math.Sin(phi1), m1 = ProjectorMath.Msmall(s1, Math.Cos(phi1), es), q1 = ProjectorMath.Qsfn(s1, e);
			// With one standard parallel (phi1 equal to phi2 within EPS10), n stays at sin phi1;
			// otherwise the two-parallel formula replaces it.
			n = s1;
			if (Math.Abs(phi1 - phi2) >= EPS10) {
				double s2 = Math.Sin(phi2), m2 = ProjectorMath.Msmall(s2, Math.Cos(phi2), es);
				n = (m1 * m1 - m2 * m2) / (ProjectorMath.Qsfn(s2, e) - q1);
			}
			c = m1 * m1 + n * q1;
			rho0 = Rho(phi0);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Albers Equal Area");
		}

		private double Rho(double phi)
		{
			return ProjectorMath.SafeSqrt(c - n * ProjectorMath.Qsfn(Math.Sin(phi), e)) / n;
		}

		private PointD ProjectAll(PointD lp)
		{
			double rho = Rho(lp.Phi), theta = n * lp.Lam;
			return new PointD(rho * Math.Sin(theta), rho0 - rho * Math.Cos(theta));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// When n is negative the forward radius is negative too, so x and y are negated to
			// recover the same angle theta from Atan2.
			double x = xy.X, y = rho0 - xy.Y;
			if (n < 0) {
				x = -x;
				y = -y;
			}
			// Inverting Rho: from rho·n = sqrt(c − n·q) it follows that q = (c − rho²·n²)/n.
			double rho = ProjectorMath.Hypotenuse(x, y), q = (c - rho * rho * n * n) / n;
			return new PointD(Math.Atan2(x, y) / n, ProjectorMath.InverseQsfn(q, e));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MiddleLatitudes | ProjectionSuitability.ESWEatitudesinE | ProjectionSuitability.ESWEatitudesinW; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.EqualArea | ProjectionConformity.TrueScaleAtTwoParallels; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Conical; }
		}
	}
}
