/*
 * Projects in two stages: ellipsoidal latitude and longitude are first mapped onto a Gaussian
 * sphere, and a stereographic projection from that sphere then gives the plane coordinates.
 * Deprojection runs the same stages in reverse. Initialize calls ProjectorMath.GaussInit once to
 * get the Gauss state en, the Gaussian center latitude and a radius, caches their sine, cosine and
 * doubled radius, and installs ProjectEllipse and DeprojectEllipse as the Project and Deproject
 * delegates. Both procedures rely on those cached fields, so they work only after Initialize has
 * run.
 */
namespace TorveLin.Projections
{
    using System;

    /// <summary>
    /// The oblique stereographic alternative projection.
    /// </summary>
    public sealed class ObliqueStereographicAlternative : Projection
    {
        /// <summary>
        /// Gets the ProjectionAspect for this Projection
        /// </summary>
        public new ProjectionAspect Mode
        {
            // Returns the inherited value unchanged; the new modifier hides the base member rather
            // than overriding it.
            get { return base.Mode; }
        }

        /// <summary>
        /// Gets the center latitude for this projection
        /// </summary>
        public new Latitude CenterLatitude
        {
            get { return base.CenterLatitude; }
        }

        /// <summary>
        /// Gets the center longitude for this projection
        /// </summary>
        public new Longitude CenterLongitude
        {
            get { return base.CenterLongitude; }
        }

        /// <summary>
        /// Gets the false easting for this projection
        /// </summary>
        /// <remarks>
        /// False Eastings are used to make x values positive in the range of the
        /// projection.
        /// </remarks>
        public new Distance FalseEasting
        {
            get { return base.FalseEasting; }
        }

        /// <summary>
        /// Gets the false northing for this projection
        /// </summary>
        /// <remarks>
        /// False Northings are used to make y values positive in the range of the
        /// projection.
        /// </remarks>
        public new Distance FalseNorthing
        {
            get { return base.FalseNorthing; }
        }

        /// <summary>
        /// Gets the Projection scale at the origin
        /// </summary>
        public new double ScaleAtOrigin
        {
            get { return base.ScaleAtOrigin; }
        }

        #region Fields

        /// <summary>
        /// Written only by Initialize: phic0 comes back from GaussInit by ref, sinc0 and cosc0 are
        /// its sine and cosine, and R2 is twice the radius GaussInit returns. Both procedures read
        /// all four on every call.
        /// </summary>
        private double phic0, /// <summary>Gaussian latitude of the center</summary>
                   cosc0, /// <summary>Cosign central point</summary>
                   sinc0, /// <summary>Sign central point</summary>
                   R2; /// <summary>Radius</summary>

        /// <summary>
        /// The state returned by GaussInit, passed unchanged to both Gauss and GaussInverse so that
        /// the forward and inverse sphere mappings use the same constants.
        /// </summary>
        private Gauss en; /// <summary>the gauss projection method.</summary>

        #endregion

        #region Defaults

        /// <summary>
        /// The default instance of <see cref="ObliqueStereographicAlternative"/>.
        /// </summary>
        public static readonly ObliqueStereographicAlternative Default
            = new ObliqueStereographicAlternative();

        /// <summary>
        /// Construct a default <see cref="ObliqueStereographicAlternative"/> object.
        /// </summary>
        public ObliqueStereographicAlternative()
            : this(
                Latitude.Empty,
                Longitude.Empty,
                Distance.Empty,
                Distance.Empty,
                0.9999,
                Ellipsoid.Default) { }

        /// <summary>
        /// Construct a <see cref="ObliqueStereographicAlternative"/>
        /// object with the given latitude and longitude.
        /// </summary>
        public ObliqueStereographicAlternative(Latitude centerLatitude,
                                               Longitude centerLongitude)
            : this(
                centerLatitude,
                centerLongitude,
                Distance.Empty,
                Distance.Empty,
                0.9999,
                Ellipsoid.Default) { }

        /// <summary>
        /// Construct a <see cref="ObliqueStereographicAlternative"/> instance
        /// with the given latitude, longitude and ellipsoid.
        /// </summary>
        public ObliqueStereographicAlternative(Latitude centerLatitude,
                                               Longitude centerLongitude,
                                               Ellipsoid ellipsoid)
            : this(
                centerLatitude,
                centerLongitude,
                Distance.Empty,
                Distance.Empty,
                0.9999,
                ellipsoid) { }

        #endregion
        #region Standard Constructors

        /// <summary>
        /// Construct a <see cref="ObliqueStereographicAlternative"/>
        /// object with center longitude, reference parallel, false easting,
        /// false northing, and ellipsoid.
        /// </summary>
        public ObliqueStereographicAlternative(Longitude centerLongitude,
                                               Latitude referrenceParallel,
                                               Distance falseEasting,
                                               Distance falseNorthing,
                                               Ellipsoid ellipsoid)
            : this(
                referrenceParallel,
                centerLongitude,
                falseEasting,
                falseNorthing,
                0.9999,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="ObliqueStereographicAlternative"/>
        /// object with the given center latitude, center longitude,
        /// false easting, false northing, scale, and ellipsoid.
        /// </summary>
        public ObliqueStereographicAlternative(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Distance falseEasting,
            Distance falseNorthing,
            double scale,
            Ellipsoid ellipsoid)
            : base(
            Latitude.Empty,
            Latitude.Empty,
            Latitude.Empty,
            centerLatitude,
            centerLongitude,
            falseEasting,
            falseNorthing,
            scale,
            0.0,
            ellipsoid) { }

        #endregion

        #region Initialization

        /// <summary>
        /// Initialize this <see cref="ObliqueStereographicAlternative"/>
        /// instance to make it ready to do projections.
        /// </summary>
        protected override void Initialize()
        {
            // Base setup runs first, because GaussInit below reads the inherited e and phi0.
            base.Initialize();

            // GaussInit fills Rq through ref; zero is only its starting value.
            double Rq = 0.0;

            en = ProjectorMath.GaussInit(e, phi0, ref phic0, ref Rq);
            sinc0 = Math.Sin(phic0);
            cosc0 = Math.Cos(phic0);
            // The stereographic formulas use twice the sphere radius, so it is stored doubled once
            // here.
            R2 = 2.0 * Rq;

            SetTitle("Oblique Stereographic Alternative");

            // The delegates are set only after all the cached constants exist.
            Project = ProjectEllipse;
            Deproject = DeprojectEllipse;

        }

        #endregion
        #region Procedures

        /// <summary>
        /// Project the given <see cref="PointD"/> lat/long to XY space
        /// via the <see cref="ObliqueStereographicAlternative"/>.
        /// </summary>
        private PointD ProjectEllipse(PointD lp)
        {
            PointD xy = PointD.Empty;

            // The point is mapped onto the Gaussian sphere first; from here on Phi and Lam are
            // sphere coordinates.
            lp = ProjectorMath.Gauss(lp, en);

            // cosphi is cos(Phi), sinp is sin(Phi) and coslam is cos(Lam).
            double cosphi = Math.Cos(lp.Phi), 
               sinp = Math.Sin(lp.Phi), 
               coslam = Math.Cos(lp.Lam);

            // The denominator is 1 plus the cosine of the angle from the center. At the center
            // (Phi = phic0, Lam = 0) it is 1 + sinc0² + cosc0² = 2, so A = k0 * Rq and both X and
            // Y come out 0. At the point opposite the center the denominator reaches 0.
            double A = k0 * R2 / (1.0 + sinc0 * sinp + cosc0 * cosphi * coslam);
            xy.X = A * cosphi * Math.Sin(lp.Lam);
            xy.Y = A * (cosc0 * sinp - sinc0 * cosphi * coslam);
            
            return xy;
        }

        /// <summary>
        /// Deproject the given <see cref="PointD"/> XY coordinates in plane
        /// space to locus space lat/long via the 
        /// <see cref="ObliqueStereographicAlternative"/>.
        /// </summary>
        private PointD DeprojectEllipse(PointD xy)
        {
            PointD lp = PointD.Empty;

            // k0 is divided out first, undoing the factor applied in ProjectEllipse.
            xy.X /= k0;
            xy.Y /= k0;

            double xp;
            // xp is the distance from the origin. The origin is handled separately because the
            // latitude formula divides by xp.
            if ((xp = ProjectorMath.Hypotenuse(xy.X, xy.Y)) > 0.0)
            {
                // c is the angle from the center on the sphere, 2 * atan2(xp, R2). For example, xp
                // = R2 gives c = 2 * atan(1), a quarter turn.
                double c = 2.0 * Math.Atan2(xp, R2),
                   sinc = Math.Sin(c),
                   cosc = Math.Cos(c);

                // These invert the forward formulas, giving sphere latitude and longitude relative
                // to the center.
                lp.Phi = Math.Asin(cosc * sinc0 + xy.Y * sinc * cosc0 / xp);
                lp.Lam = Math.Atan2(xy.X * sinc, xp * cosc0 * cosc - xy.Y * sinc0 * sinc);
            }
            else
            {
                // The origin is the center itself: the Gaussian center latitude and zero
                // longitude.
                lp.Phi = phic0;
                lp.Lam = 0.0;
            }

            // The result is converted from the Gaussian sphere back to ellipsoidal latitude and
            // longitude using the same state en.
            return ProjectorMath.GaussInverse(lp, en);
        }

        #endregion

        #region ProjectionInformation

        /// <summary>
        /// The suitabilities of this projection.
        /// </summary>
        public override ProjectionSuitability Suitability
        {
            // Returns None, so no suitability flag is set.
            get { return ProjectionSuitability.Undefined; }
        }

        /// <summary>
        /// The conformities of this projection.
        /// </summary>
        public override ProjectionConformity Conformity
        {
            get { return ProjectionConformity.Undefined; }
        }

        /// <summary>
        /// The type of this projection.
        /// </summary>
        public override ProjectionBaseType BaseType
        {
            // Azimuthal: both procedures measure direction and angular distance from the single
            // center point.
            get { return ProjectionBaseType.Azimuthal; }
        }
        #endregion
    }
}
