/*
 * Miller cylindrical on the normal sphere, with overrange allowed. Longitude passes straight
 * through as x. Latitude is scaled by 0.4 inside a log tan, and the result is multiplied by 1.25;
 * the inverse reverses each step. The formulas use no per-instance constants, so Initialize only
 * sets the delegates and the title.
 */
using System;
using TorveLin;

namespace TorveLin.Projections
{
    /// <summary>
    /// Miller's modifed global cylindrical projection.
    /// </summary>
    public sealed class MillerCylindrical : Projection
    {
        #region Static Members

        public static readonly MillerCylindrical Default = new MillerCylindrical();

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
        /// Instantiates a default projection.
        /// </summary>
        public MillerCylindrical()
            : this(Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty)
        {
        }

        public MillerCylindrical(Latitude centerLatitude, Longitude centerLongitude)
            : this(centerLatitude, centerLongitude, Distance.Empty, Distance.Empty)
        {
        }

        /// <summary>
        /// The centre latitude goes into the fourth latitude slot of the base constructor, and the
        /// three before it are left empty; scale is 1 on the normal sphere.
        /// </summary>
        public MillerCylindrical(Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
            : base(
            Latitude.Empty,		// Not used
            Latitude.Empty,		// Not used
            Latitude.Empty,		// Not used
            centerLatitude,
            centerLongitude,
            falseEasting,
            falseNorthing,
            1,
            0,
            Ellipsoid.NormalSphere)
        {
        }

        #endregion

        /// <summary>
        /// Override to setup projection specific
        /// parameters and Forward and Reverse
        /// delegates for projecting coordinates.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            base.SetAllowOverrange(true);

            this.Project = new Forward(ProjectAll);
            this.Deproject = new Inverse(DeprojectAll);

            this.SetTitle("Miller Cylindrical");
        }

        #region Project, Deproject All

        private PointD ProjectAll(PointD lp)
        {
            PointD xy = PointD.Empty;

            xy.X = lp.Lam;
            // Scaling φ by 0.4 inside the tangent and the logarithm by 1.25, which is 1 / 0.8, are
            // exactly the two factors the inverse undoes.
            xy.Y = (Math.Log(Math.Tan(PointD.FortyFivePI + lp.Phi * 0.4))) * 1.25;

            return xy;
        }

        private PointD DeprojectAll(PointD xy)
        {
            PointD lp = PointD.Empty;

            lp.Lam = xy.X;
            // exp(0.8 y) recovers tan(FortyFivePI + 0.4 φ). Taking atan and subtracting
            // FortyFivePI leaves 0.4 φ, and multiplying by 2.5 restores φ.
            lp.Phi = 2.5 * (Math.Atan(Math.Exp(0.8 * xy.Y)) - PointD.FortyFivePI);

            return lp;
        }

        #endregion


        #region Implementation of ProjectionInfo

        public override ProjectionSuitability Suitability
        {
            get
            {
                return ProjectionSuitability.LocalAreaDistribution;
            }
        }

        public override ProjectionConformity Conformity
        {
            get
            {
                return ProjectionConformity.EqualAreaOnParallels;
            }
        }

        public override ProjectionBaseType BaseType
        {
            get { return ProjectionBaseType.Cylindrical; }
        }

        #endregion
    }
}
