/*
 * Projects spherical longitude and latitude with the Gall stereographic cylindrical formulas and
 * back, through Project and Deproject delegates wired in Initialize.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Gall stereographic cylindrical projection of the sphere: x = λ/√2, y = (1 + √2/2) tan(φ/2).
	/// </summary>
	public sealed class Gall : Projection
	{
		/// <summary>
		/// Cx = 1/√2 ≈ 0.7071 and Cy = 1 + √2/2 ≈ 1.7071. At the pole y = Cy·tan(π/4) = Cy.
		/// </summary>
		private static readonly double Cx = 1 / Math.Sqrt(2), Cy = 1 + Math.Sqrt(2) / 2;

		public Gall()
			: this(Longitude.Empty, Distance.Empty, Distance.Empty) { }

		public Gall(Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
			: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, Latitude.Empty, centerLongitude, falseEasting, falseNorthing, 1, 0, Ellipsoid.NormalSphere) { }

		protected override void Initialize()
		{
			base.Initialize();
			Project = ProjectAll;
			Deproject = DeprojectAll;
			SetTitle("Gall Stereographic");
		}

		private PointD ProjectAll(PointD lp)
		{
			return new PointD(Cx * lp.Lam, Cy * Math.Tan(lp.Phi / 2));
		}

		private PointD DeprojectAll(PointD xy)
		{
			// 2·atan inverts the half-angle tangent, so y = ±Cy gives back φ = ±π/2.
			return new PointD(xy.X / Cx, 2 * Math.Atan(xy.Y / Cy));
		}

		public override ProjectionSuitability Suitability
		{
			get { return ProjectionSuitability.World; }
		}

		public override ProjectionConformity Conformity
		{
			get { return ProjectionConformity.Undefined; }
		}

		public override ProjectionBaseType BaseType
		{
			get { return ProjectionBaseType.Cylindrical; }
		}
	}
}
