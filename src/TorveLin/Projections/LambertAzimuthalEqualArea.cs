/*
 * Projects ellipsoidal points with the Lambert azimuthal equal-area formulas and back. Initialize
 * computes q at the pole (qp) and the authalic radius factor rq. It then chooses the polar aspect
 * when |φ0| is within EPS10 of 90° and the oblique aspect otherwise, and wires the matching
 * delegate pair. The polar methods read Mode on every call to pick the north or south signs. The
 * oblique methods work in authalic latitude β and use the centre's β0 and the scale factor d set
 * up only in that branch.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Lambert Azimuthal Equal Area (EPSG method 9820) on the ellipsoid, in its polar and oblique aspects; on a sphere
	/// (e = 0) the same formulas give the spherical form (EPSG method 1027).
	/// </summary>
	public sealed class LambertAzimuthalEqualArea : Projection
	{
		/// <summary>
		/// d, sb0 and cb0 are set only for the oblique aspect, and the polar methods do not read
		/// them.
		/// </summary>
		private double qp, rq, d, sb0, cb0;

		public LambertAzimuthalEqualArea()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public LambertAzimuthalEqualArea(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			qp = ProjectorMath.Qsfn(1, e);
			// rq = √(qp / 2) is the authalic sphere radius per unit of semimajor axis.
			rq = Math.Sqrt(qp / 2);
			if (Math.Abs(Math.Abs(phi0) - HALFPI) < EPS10) {
				// The north and south poles share one formula pair and differ only in the signs
				// chosen from Mode.
				SetMode(phi0 > 0 ? ProjectionAspect.NorthPolar : ProjectionAspect.SouthPolar);
				Project = ProjectPolar;
				Deproject = DeprojectPolar;
			} else {
				SetMode(ProjectionAspect.Oblique);
				// b0 is the authalic latitude of the centre.
				double s = Math.Sin(phi0), b0 = ProjectorMath.SafeAsin(ProjectorMath.Qsfn(s, e) / qp);
				sb0 = Math.Sin(b0);
				cb0 = Math.Cos(b0);
				// d corrects the difference in scale between the meridian and the parallel at the
				// centre. The inverse divides x by it and multiplies y by it.
				d = ProjectorMath.Msmall(s, Math.Cos(phi0), es) / (rq * cb0);
				Project = ProjectOblique;
				Deproject = DeprojectOblique;
			}
			SetTitle("Lambert Azimuthal Equal Area");
		}

		private PointD ProjectPolar(PointD lp)
		{
			bool north = Mode == ProjectionAspect.NorthPolar;
			// Going north, ρ = √(qp − q), which is 0 at the north pole where q = qp. Going south
			// it is √(qp + q).
			double q = ProjectorMath.Qsfn(Math.Sin(lp.Phi), e), rho = ProjectorMath.SafeSqrt(north ? qp - q : qp + q);
			return new PointD(rho * Math.Sin(lp.Lam), (north ? -rho : rho) * Math.Cos(lp.Lam));
		}

		private PointD DeprojectPolar(PointD xy)
		{
			bool north = Mode == ProjectionAspect.NorthPolar;
			// Inverting ρ² = qp − q gives q. For the south pole the sign is flipped to match ρ² =
			// qp + q.
			double rho2 = xy.X * xy.X + xy.Y * xy.Y, q = qp - rho2;
			return new PointD(ProjectorMath.SafeAtan2(xy.X, north ? -xy.Y : xy.Y), ProjectorMath.InverseQsfn(north ? q : -q, e));
		}

		private PointD ProjectOblique(PointD lp)
		{
			// β is the authalic latitude of the point.
			double beta = ProjectorMath.SafeAsin(ProjectorMath.Qsfn(Math.Sin(lp.Phi), e) / qp);
			double sb = Math.Sin(beta), cb = Math.Cos(beta), cl = Math.Cos(lp.Lam);
			// bb is the radius factor of the oblique form.
			double bb = rq * Math.Sqrt(2 / (1 + sb0 * sb + cb0 * cb * cl));
			return new PointD(bb * d * cb * Math.Sin(lp.Lam), bb / d * (cb0 * sb - sb0 * cb * cl));
		}

		private PointD DeprojectOblique(PointD xy)
		{
			double x = xy.X / d, y = xy.Y * d, rho = ProjectorMath.Hypotenuse(x, y);
			// At the centre the direction is undefined, so the result is λ = 0 and φ = φ0.
			if (rho < EPS10)
				return new PointD(0, phi0);
			// c is the angular distance on the authalic sphere, from ρ = 2·rq·sin(c/2).
			double c = 2 * ProjectorMath.SafeAsin(rho / (2 * rq)), sc = Math.Sin(c), cc = Math.Cos(c);
			double beta = ProjectorMath.SafeAsin(cc * sb0 + y * sc * cb0 / rho);
			// The latitude comes back from q = qp·sin β.
			return new PointD(Math.Atan2(x * sc, rho * cb0 * cc - y * sb0 * sc), ProjectorMath.InverseQsfn(qp * Math.Sin(beta), e));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.HemisphereOrPolar | ProjectionSuitability.ContinentOrOcean; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.EqualArea; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Azimuthal; }
		}
	}
}
