using System;

namespace TorveLin.Projections {
	/// <summary>
	/// Standard Default Projection.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class provides access to the equidistant cylindrical projection of the <see cref="Ellipsoid.NormalSphere"/>.
	/// </para>
	/// <para><dl><dt>Plate Carée default</dt></dl></para>
	/// <para><dl><dt>Plate Carée with reference parallel</dt></dl></para>
	/// </remarks>
	/// <seealso cref="ProjectionBaseType"/>
	/// <seealso cref="ProjectionConformity"/>
	/// <seealso cref="ProjectionSuitability"/>
	public sealed class EquidistantCylindrical : Projection {
		#region Class fields

		// cylinder, equidistant
		private double rc;

		/// <summary>
		/// Provides an <see cref="EquidistantCylindrical"/> <b>Projection</b> instance.
		/// </summary>
		public static readonly EquidistantCylindrical Default = new EquidistantCylindrical();
		#endregion

		/// <summary>
		/// Initializes a default <see cref="EquidistantCylindrical"/> <b>Projection</b> object.
		/// </summary>
		public EquidistantCylindrical()
			: this(Latitude.Empty) {
		}

		/// <summary>
		/// Initializes the <see cref="EquidistantCylindrical"/> <b>Projection</b> object using the transverse latitude.
		/// </summary>
		/// <param name="referrenceParallel">The reference latitude parallel to scale on the equidistant cylindrical projection.</param>
		public EquidistantCylindrical(Latitude referrenceParallel)
			: base(referrenceParallel, Latitude.Empty, Latitude.Empty, Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 1, 0,
			Ellipsoid.NormalSphere) {
			this.Project = new Forward(ProjectAll);
			this.Deproject = new Inverse(DeprojectAll);
			SetTitle("Equidistant Cylindrical");
		}

		/// <summary>
		/// Computes the cosine of the reference parallel, also after the projection is read from XML.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			if ((rc = Math.Cos(phit)) < EPS10) {
				throw new LatitudeOutOfRangeException();
			}
		}

		#region Public Properties

		/// <summary>
		/// Gets the reference latitude of the equidistant cylindrical <see cref="Projection"/> implementation.
		/// </summary>
		/// <value>A <see cref="Latitude"/> description of the reference latitude.</value>
		/// <seealso cref="Latitude"/>
		public new Latitude ReferenceParallel {
			get {
				return base.ReferenceParallel;
			}
		}
		#endregion

		/// <summary>
		/// Forward ellipsoidal projection from geodetic to projected coordinates.
		/// </summary>
		/// <param name="lp">Geodetic coordnates to project.</param>
		/// <returns>A <see cref="PointD"/> with the projected coordinates.</returns>
		private PointD ProjectAll(PointD lp) {
			return new PointD(lp.Lam * rc, lp.Phi);
		}

		/// <summary>
		/// Reverses the forward projection to the geodetic coordinates of the supplied projected coordinates.
		/// </summary>
		/// <param name="xy">Projected coordinates to transform to geodetic coordinates.</param>
		/// <returns>A <see cref="PointD"/> with the geodetic coordinates of the inverse reversed.</returns>
		private PointD DeprojectAll(PointD xy) {
			return new PointD(xy.X / rc, xy.Y);
		}

		/// <summary>
		/// Identifies the suitability of the source.
		/// </summary>
		/// <value>The <see cref="ProjectionSuitability"/> of the projection.</value>
		/// <seealso cref="ProjectionSuitability"/>
		public override ProjectionSuitability Suitability {
			get {
				return ProjectionSuitability.World |
				       ProjectionSuitability.HemisphereOrPolar |
				       ProjectionSuitability.ContinentOrOcean |
				       ProjectionSuitability.RegionOrSea |
				       ProjectionSuitability.LargeArea |
				       ProjectionSuitability.MediumArea;
			}
		}

		/// <summary>
		/// Identifies the conformity of the source.
		/// </summary>
		/// <value>The <see cref="ProjectionConformity"/> of the projection.</value>
		/// <seealso cref="ProjectionConformity"/>
		public override ProjectionConformity Conformity {
			get {
				return ProjectionConformity.Equidistant;
			}
		}

		/// <summary>
		/// Identifies the base type of the source.
		/// </summary>
		/// <value>The <see cref="ProjectionBaseType"/> of the projection.</value>
		/// <seealso cref="ProjectionBaseType"/>
		public override ProjectionBaseType BaseType {
			get {
				return ProjectionBaseType.Cylindrical;
			}
		}
	}
}
