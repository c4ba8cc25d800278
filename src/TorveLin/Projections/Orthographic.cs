/*
 * Projects latitude and longitude in radians onto the plane seen from infinity above the centre,
 * and back. Initialize caches the sine and cosine of the centre latitude, which both directions
 * use, and installs the two methods as Project and Deproject. The forward direction gives NaN for
 * far-side points. The inverse turns the radius into an angular distance and passes it to the
 * shared azimuthal inverse.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Orthographic projection of the sphere (Snyder 20-3 to 20-5), the hemisphere seen from infinity. Points on the far
	/// hemisphere have no image.
	/// </summary>
	public sealed class Orthographic : Projection
	{
		private double sp0, cp0;

		public Orthographic()
			: this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty) { }

		public Orthographic(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLatitude, centerLongitude, falseEasting, falseNorthing, 1, 0, Ellipsoid.NormalSphere) { }

		public new Latitude CenterLatitude { get { return base.CenterLatitude; } }
		public new Longitude CenterLongitude { get { return base.CenterLongitude; } }
		public new Distance FalseEasting { get { return base.FalseEasting; } }
		public new Distance FalseNorthing { get { return base.FalseNorthing; } }

		protected override void Initialize()
		{
			base.Initialize();
			sp0 = Math.Sin(phi0);
			cp0 = Math.Cos(phi0);
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Orthographic");
		}

		private PointD ProjectAll(PointD lp)
		{
			double s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi), cl = Math.Cos(lp.Lam);
			// The sum is cos c, where c is the angular distance from the centre. The small
			// tolerance still admits points on the horizon: with φ0 = 0, φ = 0 and λ = π/2 the sum
			// is 0, and the point projects to (1, 0).
			if (sp0 * s + cp0 * c * cl < -EPS10)
				return new PointD(double.NaN, double.NaN);
			return new PointD(c * Math.Sin(lp.Lam), cp0 * s - sp0 * c * cl);
		}

		private PointD DeprojectAll(PointD xy)
		{
			// Here ρ = sin c, so c = asin ρ; SafeAsin clamps ρ slightly above 1 to give c = π/2
			// instead of NaN.
			return Gnomonic.InverseAzimuthal(xy, ProjectorMath.SafeAsin(ProjectorMath.Hypotenuse(xy.X, xy.Y)), phi0);
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.HemisphereOrPolar; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Undefined; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Azimuthal; }
		}
	}
}
