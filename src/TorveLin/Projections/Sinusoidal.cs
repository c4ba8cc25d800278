/*
 * Implements the general sinusoidal family on the sphere. A subclass picks the series constants m
 * and n; the constructor stores them and runs Initialize, and Setup derives the scale factors C_x
 * and C_y and installs the sphere delegates. The forward delegate first solves for an auxiliary
 * latitude θ and then scales it, and the inverse reverses both steps. Overrange is always allowed.
 */
using System;
using TorveLin;

namespace TorveLin.Projections
{
    /// <summary>
    /// Sinusoidal projection.
    /// </summary>
    public class Sinusoidal : Projection
    {
        #region Constants

        /// <summary>
        /// Newton loop limits for ProjectSphere: at most 8 steps, stopping once a step is smaller
        /// than 1e-7 radians.
        /// </summary>
        private const int MAX_ITER = 8;
        private const double LOOP_TOL = 1e-7;

        #endregion

        #region Private Variables

        private double m, n, C_x, C_y;

        #endregion

        #region Static Members

        internal static readonly Sinusoidal Default;

        #endregion

        #region Public Properties

        public Latitude CenterLatitude
        {
            get { return base.CenterLatitude; }
        }

        public Longitude CenterLongitude
        {
            get { return base.CenterLongitude; }
        }

        public Distance FalseEasting
        {
            get { return base.FalseEasting; }
        }

        public Distance FalseNorthing
        {
            get { return base.FalseNorthing; }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Instantiates a new Sinusoidal projection
        /// with the given series parameters.
        /// </summary>
        protected Sinusoidal(
            Longitude centerLongitude,
            Distance falseEasting,
            Distance falseNorthing,
            Ellipsoid ellipsoid,
            Double m,
            Double n)
            :
            base(
                Latitude.Empty,
                Latitude.Empty,
                Latitude.Empty,
                Latitude.Empty,
                centerLongitude,
                falseEasting,
                falseNorthing,
                1,
                0.0,
                ellipsoid,
                false)
        {
            // m and n must be set before Initialize runs, because Setup divides by n and by m + 1.
            this.n = n;
            this.m = m;

            this.Initialize();
        }

        #endregion

        #region Overridden Methods

        protected override void Initialize()
        {
            base.Initialize();

            this.Setup();
            base.SetAllowOverrange(true);
            this.SetTitle("General Sinusoidal");
        }

        #endregion

        #region Setup

        /// <summary>
        /// C_y = sqrt((m + 1) / n) and C_x = C_y / (m + 1); with m = 0 and n = 1 both come out as
        /// 1.
        /// </summary>
        protected void Setup()
        {
            this.C_y = ProjectorMath.SafeSqrt((this.m + 1) / this.n);
            this.C_x = C_y / (this.m + 1);

            this.Project = new Forward(this.ProjectSphere);
            this.Deproject = new Inverse(this.DeprojectSphere);
        }

        #endregion

        #region Project and Deproject Sphere

        private PointD ProjectSphere(PointD lp)
        {
            PointD xy = PointD.Empty;

            // With m = 0 the auxiliary equation sin θ = n sin φ is solved directly. When n = 1, φ
            // is left as is, giving the plain case x = λ cos φ, y = φ.
            if (this.m == 0)
            {
                lp.Phi = this.n != 1.0 ? ProjectorMath.SafeAsin(this.n * Math.Sin(lp.Phi)) : lp.Phi;
            }
            else
            {
                // Otherwise Newton's method solves m θ + sin θ = n sin φ, starting from θ = φ.
                // Each step is the residual divided by its derivative m + cos θ, and the loop
                // simply ends after MAX_ITER steps if it has not converged.
                double k = this.n * Math.Sin(lp.Phi);

                for (int i = MAX_ITER; i > 0; --i)
                {
                    double V;
                    lp.Phi -= (V = (this.m * lp.Phi + Math.Sin(lp.Phi) - k) /
                        (this.m + Math.Cos(lp.Phi))
                        );

                    if (Math.Abs(V) < LOOP_TOL)
                    {
                        break;
                    }
                }
            }

            // x is scaled by m + cos θ so that the meridians curve, while y is linear in θ.
            xy.X = this.C_x * lp.Lam * (this.m + Math.Cos(lp.Phi));
            xy.Y = this.C_y * lp.Phi;

            return xy;
        }

        private PointD DeprojectSphere(PointD xy)
        {
            PointD lp = PointD.Empty;

            // xy.Y is reused to hold θ = y / C_y for the rest of the method.
            xy.Y /= this.C_y;
            // φ comes from the same auxiliary equation read forwards, with the same m = 0 and n =
            // 1 shortcuts as ProjectSphere; λ then divides out C_x (m + cos θ).
            lp.Phi = this.m != 0 ? ProjectorMath.SafeAsin((this.m * xy.Y + Math.Sin(xy.Y)) / this.n) :
                (this.n != 1 ? ProjectorMath.SafeAsin(Math.Sin(xy.Y) / this.n) : xy.Y);
            lp.Lam = xy.X / (this.C_x * (this.m + Math.Cos(xy.Y)));

            return lp;
        }

        #endregion

        #region Implementation of ProjectionInfo

        public override ProjectionSuitability Suitability
        {
            get
            {
                return ProjectionSuitability.LocalAreaDistribution |
                    ProjectionSuitability.DirectionFromPointsOrLines;
            }
        }

        public override ProjectionConformity Conformity
        {
            get { return ProjectionConformity.EqualAreaOnSphere; }
        }

        public override ProjectionBaseType BaseType
        {
            get { return ProjectionBaseType.Pseudocylindrical; }
        }

        #endregion
    }
}
