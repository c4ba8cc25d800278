/*
 * Implements the Bonne projection. Initialize rejects an origin on the equator, then stores the
 * meridian-distance coefficients, the meridian distance m1 of phi0 and am1 = m(phi0)/sin phi0.
 * Every parallel is drawn as an arc centred on the apex at y = am1. Its radius is am1 + m1 minus
 * the parallel's meridian distance, which ProjectAll and DeprojectAll share.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Bonne pseudo-conic equal-area projection (EPSG method 9827) on the ellipsoid.
	/// </summary>
	public sealed class Bonne : Projection
	{
		private MDistance en;
		private double m1, am1;

		public Bonne()
			: this(new Latitude(45), Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public Bonne(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		protected override void Initialize()
		{
			base.Initialize();
			// am1 divides by sin phi0, which is zero on the equator.
			if (Math.Abs(phi0) < EPS10)
				throw new StandardParallelOutOfRangeException("The Bonne projection needs a latitude of origin off the equator.");
			double s = Math.Sin(phi0), c = Math.Cos(phi0);
			en = ProjectorMath.MDistanceInit(es);
			m1 = ProjectorMath.MDistance(phi0, s, c, en);
			am1 = ProjectorMath.Msmall(s, c, es) / s;
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Bonne");
		}

		private PointD ProjectAll(PointD lp)
		{
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi);
			double rho = am1 + m1 - ProjectorMath.MDistance(lp.Phi, s, c, en);
			// At the apex rho is zero, so the angle is set to 0 instead of dividing by zero.
			double t = rho == 0 ? 0 : ProjectorMath.Msmall(s, c, es) * lp.Lam / rho;
			return new PointD(rho * Math.Sin(t), am1 - rho * Math.Cos(t));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// For a southern origin am1 is negative, so the radius and both axes are negated to
			// match the signs the forward formula produced.
			double sign = phi0 < 0 ? -1 : 1, dy = am1 - xy.Y;
			double rho = sign * ProjectorMath.Hypotenuse(xy.X, dy);
			double phi = ProjectorMath.MDistanceInverse(am1 + m1 - rho, en);
			double m = ProjectorMath.Msmall(Math.Sin(phi), Math.Cos(phi), es);
			// Where m is near zero, at a pole, the longitude is undefined and 0 is returned.
			double lam = Math.Abs(m) < EPS10 ? 0 : rho * Math.Atan2(sign * xy.X, sign * dy) / m;
			return new PointD(lam, phi);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.ContinentOrOcean | ProjectionSuitability.MediumArea; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.EqualArea; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Pseudoconical; }
		}
	}
}
