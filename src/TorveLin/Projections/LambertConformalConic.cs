/*
 * Converts latitude and longitude to plane coordinates on a cone and back, for a sphere or an
 * ellipsoid, with one standard parallel (tangent cone) or two (secant cone). Every constructor
 * chains to the last one, which passes its parameters to the Projection base. Initialize derives
 * the cone constants n, c and rho0 once and then installs ProjectAll and DeprojectAll as the
 * Project and Deproject delegates. Both procedures read those three fields, so they work only
 * after Initialize has run. When the center latitude is Latitude.Invalid, Initialize places it on
 * the first parallel or midway between the two.
 */
namespace TorveLin.Projections
{
    using System;

    /// <summary>
    /// The lambert conformal conic projection.
    /// </summary>
    /// <remarks>
    /// this projection cannot be used at Exactly 90 or -90 deg.
    /// </remarks>
    public sealed class LambertConformalConic : Projection
    {
        /// <summary>
        /// Cone constants written by Initialize and read by both procedures: n is the exponent in
        /// the radius formula and also multiplies longitude, c scales that radius, and rho0 is the
        /// radius at the center latitude, which sets where y = 0 falls.
        /// </summary>
        private double rho0, n, c;

        /// <summary>
        /// Gets the first standard parallel for this projection
        /// </summary>
        public new Latitude FirstStandardParallel
        {
            // Returns the inherited value unchanged; the new modifier hides the base member rather
            // than overriding it, so a call through a Projection-typed reference binds to the base
            // member.
            get { return base.FirstStandardParallel; }
        }

        /// <summary>
        /// Gets the second standard parallel for this projection
        /// </summary>
        public new Latitude SecondStandardParallel
        {
            get { return base.SecondStandardParallel; }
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
        /// Gets the false northing for this projection.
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
            // ProjectAll multiplies by this value and DeprojectAll divides by it, so it must be
            // nonzero.
            get { return base.ScaleAtOrigin; }
        }

        #region defaults

        /// <summary>
        /// Get the default <see cref="LambertConformalConic"/> instance
        /// </summary>
        public static readonly LambertConformalConic Default
            = new LambertConformalConic();

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance.
        /// </summary>
        public LambertConformalConic()
            : this(
                Latitude.Empty,
                Longitude.Empty,
                new Latitude(0.00001),
                Distance.Empty,
                Distance.Empty,
                1.0,
                Ellipsoid.Default) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided standard parallel.
        /// </summary>
        public LambertConformalConic(Latitude standardParallel)
            : this(
                Latitude.Invalid,
                Longitude.Empty,
                standardParallel,
                Distance.Empty,
                Distance.Empty,
                1.0,
                Ellipsoid.Default) { }

        #endregion
        #region Standard Constructors

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided standard parallel and Ellipsoid.
        /// </summary>
        public LambertConformalConic(
            Latitude standardParallel,
            Ellipsoid ellipsoid)
            : this(
                Latitude.Invalid,
                Longitude.Empty,
                standardParallel,
                Distance.Empty,
                Distance.Empty,
                1.0,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center latitude, center longitude, false
        /// easting, false northing, scale, and ellipsoid.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Distance falseEasting,
            Distance falseNorthing,
            double scale,
            Ellipsoid ellipsoid)
            : this(
                centerLatitude,
                centerLongitude,
                centerLatitude, // standard parallel
                falseEasting,
                falseNorthing,
                scale,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center, standard parallel, false easting
        /// and false northing.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Latitude standardParallel,
            Distance falseEasting,
            Distance falseNorthing)
            : this(
                centerLatitude,
                centerLongitude,
                standardParallel,
                falseEasting,
                falseNorthing,
                1.0,
                Ellipsoid.Default) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center, standard parallel, false easting,
        /// false northing, and ellipsoid.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Latitude standardParallel,
            Distance falseEasting,
            Distance falseNorthing,
            Ellipsoid ellipsoid)
            : this(
                centerLatitude,
                centerLongitude,
                standardParallel,
                falseEasting,
                falseNorthing,
                1.0,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center, standard parallel, false easting,
        ///  false northing, scale, and ellipsoid.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Latitude standardParallel,
            Distance falseEasting,
            Distance falseNorthing,
            double scale,
            Ellipsoid ellipsoid)
            : this(
                centerLatitude,
                centerLongitude,
                standardParallel,
                standardParallel,
                falseEasting,
                falseNorthing,
                scale,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided standard parallels.
        /// </summary>
        public LambertConformalConic(
            Latitude firstStandardParallel,
            Latitude secondStandardParallel)
            : this(
                Latitude.Invalid,
                Longitude.Empty,
                firstStandardParallel,
                secondStandardParallel,
                Distance.Empty,
                Distance.Empty,
                1.0,
                Ellipsoid.Default) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided standard parallels and ellispoid.
        /// </summary>
        public LambertConformalConic(
            Latitude firstStandardParallel,
            Latitude secondStandardParallel,
            Ellipsoid ellipsoid)
            : this(
                Latitude.Invalid,
                Longitude.Empty,
                firstStandardParallel,
                secondStandardParallel,
                Distance.Empty,
                Distance.Empty,
                1.0,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center, standard parallel, false easting,
        /// and false northing.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Latitude firstStandardParallel,
            Latitude secondStandardParallel,
            Distance falseEasting,
            Distance falseNorthing)
            : this(
                centerLatitude,
                centerLongitude,
                firstStandardParallel,
                secondStandardParallel,
                falseEasting,
                falseNorthing,
                1.0,
                Ellipsoid.Default) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center, standard parallel, false easting,
        /// false northing, and ellipsoid.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Latitude firstStandardParallel,
            Latitude secondStandardParallel,
            Distance falseEasting,
            Distance falseNorthing,
            Ellipsoid ellipsoid)
            : this(
                centerLatitude,
                centerLongitude,
                firstStandardParallel,
                secondStandardParallel,
                falseEasting,
                falseNorthing,
                1.0,
                ellipsoid) { }

        /// <summary>
        /// Construct a <see cref="LambertConformalConic"/> instance
        /// with the provided center, standard parallel, false easting,
        /// false northing, and scale factpr.
        /// </summary>
        public LambertConformalConic(
            Latitude centerLatitude,
            Longitude centerLongitude,
            Latitude firstStandardParallel,
            Latitude secondStandardParallel,
            Distance falseEasting,
            Distance falseNorthing,
            double scale,
            Ellipsoid ellipsoid)
            : base(
            Latitude.Empty,
            firstStandardParallel,
            secondStandardParallel,
            centerLatitude,
            centerLongitude,
            falseEasting,
            falseNorthing,
            scale,
            0.0,
            ellipsoid) { }

        #endregion

        #region initialization

        /// <summary>
        /// Initialize the <see cref="LambertConformalConic"/> projection.
        /// </summary>
        protected override void Initialize()
        {
            // Base setup runs first; every step below reads the inherited phi0, phi1, phi2,
            // IsEllipse and Ellipsoid values.
            base.Initialize();

            double sinphi, cosphi;
            Boolean secant;

            // compute the center

            Latitude q = CenterLatitude;
            // The constructors that take only standard parallels pass Latitude.Invalid as the
            // center, so it is derived here: a single parallel is used as is and two are averaged,
            // e.g. 30 and 60 degrees give a center of 45 degrees.
            if (q.Equals(Latitude.Invalid))
            {
                // Exact equality is used here, while the secant test below uses the EPS10
                // tolerance.
                if (phi1 == phi2)
                    q = FirstStandardParallel;
                else
                    q = FirstStandardParallel +
                        (SecondStandardParallel - FirstStandardParallel) * 0.5;

                // phi0 is overwritten only in this branch; an explicit center keeps the inherited
                // phi0.
                phi0 = q.ToRadians().Value;
            }

            // Parallels mirrored about the equator, such as 30 and -30 degrees, are rejected: for
            // them the ellipsoid formula below gives n = 0, and c is then divided by n.
            if (Math.Abs(phi1 + phi2) < EPS10)
                throw new ConicParallelException();

            // With one parallel n stays sin(phi1), which is zero at the equator. The check looks
            // at phi1 alone, so a pair whose first parallel is the equator is rejected too.
            if (Math.Abs(phi1) < EPS10)
                throw new StandardParallelOutOfRangeException(
                    "Standard Parallel is tangental at equator.");

            // Tangent case: n = sin(phi1). sinphi and cosphi are kept for the formulas that
            // follow.
            n = sinphi = Math.Sin(phi1);
            cosphi = Math.Cos(phi1);
            // The cone is secant when the parallels differ by at least EPS10; otherwise the
            // tangent n above is kept.
            secant = Math.Abs(phi1 - phi2) >= EPS10;

            double ml1, m1;
            if (IsEllipse)
            {
                // Ellipsoid branch: ml1 and m1 are the Msmall and Tsmall values at phi1, and both
                // feed the secant n and the constant c.
                ml1 = ProjectorMath.Msmall(sinphi, cosphi,
                                           Ellipsoid.EccentricitySquared);
                m1 = ProjectorMath.Tsmall(phi1, sinphi, Ellipsoid.Eccentricity);
                if (secant)
                {
                    // Secant n = ln(Msmall(phi1) / Msmall(phi2)) / ln(Tsmall(phi1) /
                    // Tsmall(phi2)). sinphi is reassigned to sin(phi2) inside this call, and the
                    // Tsmall call in the next statement receives that new value.
                    n = Math.Log(ml1 / ProjectorMath.Msmall(sinphi = Math.Sin(phi2),
                                                       Math.Cos(phi2),
                                                       Ellipsoid.EccentricitySquared));
                    n /= Math.Log(m1 / ProjectorMath.Tsmall(
                                      phi2, sinphi, Ellipsoid.Eccentricity));
                }
                // c = ml1 * m1^(-n) / n, and rho0 starts from the same value. Multiplying by
                // Tsmall(phi0)^n then gives rho0 = c * Tsmall(phi0)^n, the formula ProjectAll
                // applies to any latitude.
                c = rho0 = ml1 * Math.Pow(m1, -n) / n;
                // A center within EPS10 of a pole is the cone apex, so rho0 becomes zero there and
                // Tsmall is not evaluated at the pole.
                rho0 *= Math.Abs(Math.Abs(phi0) - HALFPI) < EPS10
                            ? 0.0
                            : Math.Pow(ProjectorMath.Tsmall(phi0, Math.Sin(phi0), Ellipsoid.Eccentricity), n);
            }
            else
            {
                // Sphere branch: the secant n is Logb of the two cosines divided by the log ratio
                // of tan(FORTPI + phi/2) at the two parallels, and c = cos(phi1) * tan(FORTPI +
                // phi1/2)^n / n; rho0 is c * tan(FORTPI + phi0/2)^(-n).
                if (secant)
                    n = ProjectorMath.Logb(cosphi, Math.Cos(phi2)) /
                        Math.Log(Math.Tan(FORTPI + .5 * phi2) / Math.Tan(FORTPI + .5 * phi1));
                c = cosphi * Math.Pow(Math.Tan(FORTPI + .5 * phi1), n) / n;
                rho0 = Math.Abs(Math.Abs(phi0) - HALFPI) < EPS10 ? 0.0 : c * Math.Pow(Math.Tan(FORTPI + .5 * phi0), -n);
            }

            // The delegates are installed last, after n, c and rho0 are set, because both
            // procedures read them.
            Project = ProjectAll;
            Deproject = DeprojectAll;
            SetTitle("Lambert Conformal Conic");
        }

        #endregion
        #region procedures

        /// <summary>
        /// Project a locus point to a plane point.
        /// </summary>
        /// <param name="lp">the latitude and longitude</param>
        /// <returns>the xy coordinates</returns>
        private PointD ProjectAll(PointD lp)
        {
            PointD xy = PointD.Empty;

            // rho is the radius from the cone apex. It is zero at an allowed pole; otherwise it is
            // c * Tsmall^n on the ellipsoid or c * tan(FORTPI + Phi/2)^(-n) on the sphere.
            double rho;
            // A pole is accepted as the apex only on the side matching the sign of n. For example,
            // with n > 0 a latitude of -90 degrees gives Phi * n < 0 and is rejected.
            if (Math.Abs(Math.Abs(lp.Phi) - HALFPI) < EPS10)
            {
                if (lp.Phi * n <= 0.0)
                    throw new LatitudeOutOfRangeException();
                rho = 0.0;
            }
            else
                rho = c * (IsEllipse
                               ? Math.Pow(ProjectorMath.Tsmall(
                                         lp.Phi, Math.Sin(lp.Phi), Ellipsoid.Eccentricity), n)
                               : Math.Pow(Math.Tan(FORTPI + 0.5 * lp.Phi), -n));

            // Longitude is multiplied by n in place, and the next line reuses that scaled lp.Lam.
            // On the ellipsoid the center maps to (0, 0): at the center latitude rho equals rho0,
            // and at Lam = 0 the sine is 0 and the cosine is 1.
            xy.X = ScaleAtOrigin * (rho * Math.Sin(lp.Lam = lp.Lam * n));
            xy.Y = ScaleAtOrigin * (rho0 - rho * Math.Cos(lp.Lam));

            return xy;
        }

        /// <summary>
        /// Take and xy point and convert it to a lat/long coordinates.
        /// </summary>
        /// <param name="xy">the xy coordinates of the plane</param>
        /// <returns>the latitude and longitude on this projection</returns>
        private PointD DeprojectAll(PointD xy)
        {
            PointD lp = PointD.Empty;

            // The scale is removed first, undoing the multiplication in ProjectAll.
            xy.X /= ScaleAtOrigin;
            xy.Y /= ScaleAtOrigin;

            double rho;
            // xy.Y is replaced by rho0 - y inside the argument list before Hypotenuse runs. rho is
            // therefore the radius from the apex, and xy.Y keeps that form for the atan2 below.
            if ((rho = ProjectorMath.Hypotenuse(xy.X, xy.Y = rho0 - xy.Y)) != 0.0)
            {
                // For a negative n, c is negative as well. Negating rho and both offsets keeps rho
                // / c and c / rho positive under the fractional power 1 / n.
                if (n < 0.0)
                {
                    rho = -rho;
                    xy.X = -xy.X;
                    xy.Y = -xy.Y;
                }
                // Latitude comes from (rho / c)^(1/n) through ProjectorMath.InverseTsmall
                // on the ellipsoid, and from 2 * atan((c / rho)^(1/n)) - HALFPI on the sphere.
                if (IsEllipse)
                    lp.Phi = ProjectorMath.InverseTsmall(
                        Math.Pow(rho / c, 1.0 / n), Ellipsoid.Eccentricity);
                else lp.Phi = 2.0 * Math.Atan(Math.Pow(c / rho, 1.0 / n)) - HALFPI;
                // Dividing by n undoes the longitude scaling applied in ProjectAll.
                lp.Lam = ProjectorMath.SafeAtan2(xy.X, xy.Y) / n;
            }
            else
            {
                // rho = 0 is the apex, which maps back to the pole on the side of the sign of n,
                // with longitude 0.
                lp.Lam = 0.0;
                lp.Phi = n > 0.0 ? HALFPI : -HALFPI;
            }

            return lp;
        }

        #endregion

        #region ProjectionInformation

        /// <summary>
        /// Gets the suitability of this Projection
        /// </summary>
        public override ProjectionSuitability Suitability
        {
            get
            {
                // The flags are combined with bitwise OR, so callers can test each one separately.
                return ProjectionSuitability.MiddleLatitudes |
                       ProjectionSuitability.ESWEatitudesinE |
                       ProjectionSuitability.ESWEatitudesinW;
            }
        }

        /// <summary>
        /// Gets the conformities of this projection
        /// </summary>
        public override ProjectionConformity Conformity
        {
            get
            {
                return ProjectionConformity.Conformal |
                       ProjectionConformity.TrueScaleAtTwoParallels |
                       ProjectionConformity.TrueScaleAtCenter;
            }
        }

        /// <summary>
        /// Gets the base type of this projection
        /// </summary>
        public override ProjectionBaseType BaseType
        {
            // Conical, matching the cone constants built in Initialize.
            get { return ProjectionBaseType.Conical; }
        }

        #endregion
    }
}
