/*
 * Maps longitude and latitude on the sphere to Eckert IV plane coordinates and back. Initialize
 * wires ProjectAll and DeprojectAll into the Project and Deproject delegates. The forward
 * direction first solves for an auxiliary angle θ by Newton iteration, then takes x from λ and cos
 * θ and y from sin θ. The inverse gets θ directly from y, so it needs no iteration. The three
 * scale constants are static and shared by every instance.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Eckert IV equal-area pseudocylindrical projection of the sphere (Snyder 32-1 to 32-8).
	/// </summary>
	public sealed class EckertIV : Projection
	{
		/// <summary>
		/// Cp = 2 + π/2 is the value of θ + sin θ cos θ + 2 sin θ at θ = π/2, so the Newton target
		/// Cp·sin φ runs from −Cp to Cp as φ goes from the south pole to the north pole.
		/// </summary>
		private static readonly double Cx = 2 / Math.Sqrt(Math.PI * (4 + Math.PI)), Cy = 2 * Math.Sqrt(Math.PI / (4 + Math.PI)), Cp = 2 + Math.PI / 2;

		public EckertIV()
			: this(Longitude.Empty, Distance.Empty, Distance.Empty) { }

		public EckertIV(Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLongitude, falseEasting, falseNorthing, 1, 0, Ellipsoid.NormalSphere) { }

		protected override void Initialize()
		{
			base.Initialize();
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Eckert IV");
		}

		private PointD ProjectAll(PointD lp)
		{
			// θ + sin θ cos θ + 2 sin θ = (2 + π/2) sin φ, by Newton from θ = φ/2
			double target = Cp * Math.Sin(lp.Phi), theta = lp.Phi / 2;
			// The loop runs at most 50 Newton steps and stops early once a step is below 1e-14.
			for (int i = 0; i < 50; i++) {
				double c = Math.Cos(theta), s = Math.Sin(theta);
				// The derivative of θ + sin θ cos θ + 2 sin θ is 1 + cos 2θ + 2 cos θ = 2c(1 + c).
				// Near the poles c approaches 0, so the step can blow up or become NaN.
				double d = (theta + s * c + 2 * s - target) / (2 * c * (1 + c));
				theta -= d;
				if (Math.Abs(d) < 1e-14 || double.IsNaN(d))
					break;
			}
			// If the iteration produced NaN, θ is set to the pole value ±π/2, taking its sign from
			// φ.
			if (double.IsNaN(theta))
				theta = Math.Sign(lp.Phi) * HALFPI;
			return new PointD(Cx * lp.Lam * (1 + Math.Cos(theta)), Cy * Math.Sin(theta));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// The inverse solves y = Cy·sin θ for θ, then λ = x / (Cx(1 + cos θ)) and sin φ = (θ +
			// sin θ cos θ + 2 sin θ) / Cp.
			double theta = ProjectorMath.SafeAsin(xy.Y / Cy), c = Math.Cos(theta), s = Math.Sin(theta);
			return new PointD(xy.X / (Cx * (1 + c)), ProjectorMath.SafeAsin((theta + s * c + 2 * s) / Cp));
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
			get { return ProjectionBaseType.Pseudocylindrical; }
		}
	}
}
