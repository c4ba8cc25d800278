/*
 * Projects ellipsoidal longitude and latitude onto an equidistant cone and back, with one or two
 * standard parallels. Initialize builds the meridian-distance coefficients and derives three
 * values from the parallels: the cone constant n, the apex distance g and the radius rho0 at the
 * centre latitude. ProjectAll and DeprojectAll share these values. The forward direction turns
 * meridian distance into a radius ρ = g − M(φ) and λ into an angle nλ. The inverse recovers ρ and
 * the angle from x and y and then inverts the meridian distance.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Equidistant conic projection on the ellipsoid (Snyder 16-5 to 16-14), with one or two standard parallels.
	/// </summary>
	public sealed class EquidistantConic : Projection
	{
		/// <summary>
		/// en holds the meridian-distance series coefficients derived from es. n, g and rho0 are
		/// set once in Initialize and only read by the two projection methods.
		/// </summary>
		private MDistance en;
		private double n, g, rho0;

		public EquidistantConic()
			: this(Latitude.Empty, Longitude.Empty, new Latitude(20), new Latitude(60), Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public EquidistantConic(Latitude centerLatitude, Longitude centerLongitude, Latitude firstStandardParallel, Latitude secondStandardParallel, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, firstStandardParallel, secondStandardParallel, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		/// <summary>
		/// These new get-only members hide the base members, so that through this type they can
		/// only be read.
		/// </summary>
		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Latitude FirstStandardParallel { get { return base.FirstStandardParallel; } }
		public new Latitude SecondStandardParallel { get { return base.SecondStandardParallel; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			// When φ1 = −φ2 the two parallels give n = 0, which flattens the cone into a cylinder,
			// and m1 / n would divide by zero.
			if (Math.Abs(phi1 + phi2) < EPS10)
				throw new ConicParallelException();
			en = ProjectorMath.MDistanceInit(es);
			double s1 = Math.Sin(phi1), c1 = Math.Cos(phi1), m1 = ProjectorMath.Msmall(s1, c1, es), ml1 = ProjectorMath.MDistance(phi1, s1, c1, en);
			// With a single parallel, or two equal ones, n = sin φ1; for example φ1 = 30° gives n
			// = 0.5.
			n = s1;
			if (Math.Abs(phi1 - phi2) >= EPS10) {
				double s2 = Math.Sin(phi2), c2 = Math.Cos(phi2);
				// With two distinct parallels, n is the difference of their m values divided by
				// the difference of their meridian distances.
				n = (m1 - ProjectorMath.Msmall(s2, c2, es)) / (ProjectorMath.MDistance(phi2, s2, c2, en) - ml1);
			}
			// g is the distance from the apex to the equator along the cone, so ρ(φ) = g − M(φ).
			g = m1 / n + ml1;
			rho0 = g - ProjectorMath.MDistance(phi0, Math.Sin(phi0), Math.Cos(phi0), en);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Equidistant Conic");
		}

		private PointD ProjectAll(PointD lp)
		{
			double rho = g - ProjectorMath.MDistance(lp.Phi, Math.Sin(lp.Phi), Math.Cos(lp.Phi), en), theta = n * lp.Lam;
			return new PointD(rho * Math.Sin(theta), rho0 - rho * Math.Cos(theta));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// The inverse measures y from the origin radius rho0.
			double x = xy.X, y = rho0 - xy.Y;
			// For a southern cone (n < 0) negating x and y keeps atan2 in the right quadrant, and
			// giving ρ a negative sign makes g − ρ match the negative radii of the forward
			// direction.
			if (n < 0) {
				x = -x;
				y = -y;
			}
			double rho = ProjectorMath.Hypotenuse(x, y) * (n < 0 ? -1 : 1);
			return new PointD(Math.Atan2(x, y) / n, ProjectorMath.MDistanceInverse(g - rho, en));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.MiddleLatitudes | ProjectionSuitability.RegionOrSea; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Equidistant | ProjectionConformity.TrueScaleAtTwoParallels; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Conical; }
		}
	}
}
