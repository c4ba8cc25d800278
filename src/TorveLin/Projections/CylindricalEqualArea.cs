/*
 * Implements the cylindrical equal-area projection. Initialize checks the standard parallel and
 * stores ks, the factor m of that parallel. The forward mapping stretches x by ks and divides y by
 * the same ks, which keeps area. The inverse undoes both steps through InverseQsfn.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Lambert Cylindrical Equal Area (EPSG method 9835; 9834 on a sphere) with a standard parallel, e.g. Behrmann (30°),
	/// Hobo-Dyer (37.5°) and Gall-Peters (45°).
	/// </summary>
	public sealed class CylindricalEqualArea : Projection
	{
		private double ks;

		public CylindricalEqualArea()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, Ellipsoid.Default) { }

		public CylindricalEqualArea(Latitude standardParallel, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
			: base(Latitude.Empty, standardParallel, Latitude.Empty, Latitude.Empty, centerLongitude, falseEasting, falseNorthing, 1, 0, ellipsoid) { }

		public new Latitude FirstStandardParallel { get { return base.FirstStandardParallel; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			// At a pole m is zero, and y would be divided by ks = 0, so parallels within EPS10 of
			// ±90° are refused.
			if (Math.Abs(phi1) >= HALFPI - EPS10)
				throw new StandardParallelOutOfRangeException("The standard parallel of a cylindrical equal-area projection must lie between the poles.");
			ks = ProjectorMath.Msmall(Math.Sin(phi1), Math.Cos(phi1), es);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Cylindrical Equal Area");
		}

		private PointD ProjectAll(PointD lp)
		{
			// With the standard parallel on the equator ks is 1, so x equals the longitude in
			// radians.
			return new PointD(ks * lp.Lam, ProjectorMath.Qsfn(Math.Sin(lp.Phi), e) / (2 * ks));
		}

		private PointD DeprojectAll(PointD xy)
		{
			return new PointD(xy.X / ks, ProjectorMath.InverseQsfn(2 * ks * xy.Y, e));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.World; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.EqualArea; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Cylindrical; }
		}
	}
}
