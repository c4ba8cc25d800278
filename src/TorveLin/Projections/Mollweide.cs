/*
 * Mollweide on the normal sphere. Initialize calls Setup with π/2 to derive C_x, C_y and C_p,
 * which both delegates read. The forward delegate solves the auxiliary-angle equation by Newton's
 * method before scaling. The inverse reads the angle straight from y and then recovers latitude in
 * closed form.
 */
using System;

namespace TorveLin.Projections
{
	/// <summary>
	/// Mollweide projection.
	/// </summary>
	public class Mollweide : Projection
	{
		#region Constants

		/// <summary>
		/// Up to 10 Newton steps in ProjectAll, stopping when a step is smaller than 1e-7.
		/// </summary>
		private const int MAX_ITER = 10;
		private const double LOOP_TOL = 1e-7;

		#endregion

        #region Private Variables

        private double C_x, C_y, C_p;

        #endregion

        #region Static Members

		public static readonly Mollweide Default = new Mollweide();

        #endregion

        #region Public Properties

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
		/// Instantiates a default Mollweide projection.
		/// </summary>
		public Mollweide()
			: this(Longitude.Empty, Distance.Empty, Distance.Empty)
		{
		}

		public Mollweide(Longitude centerLongitude)
			: this(centerLongitude, Distance.Empty, Distance.Empty)
		{
		}

		public Mollweide(Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
			: base(
			Latitude.Empty,		// Not used
			Latitude.Empty,		// Not used
			Latitude.Empty,		// Not used
			Latitude.Empty,		// Not used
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

            Setup(Projection.HALFPI);

            this.Project = new Forward(ProjectAll);
            this.Deproject = new Inverse(DeprojectAll);

			this.SetTitle("Mollweide");
		}

        #region Setup

        /// <summary>
        /// Sets the three coefficients exactly as given, without deriving them from p.
        /// </summary>
        internal void Setup(double x, double y, double p)
        {
            this.C_x = x;
            this.C_y = y;
            this.C_p = p;
        }

        /// <summary>
        /// Derives the coefficients from p. For p = π/2: p2 = π, sin p = 1 and r = sqrt(2π / π) =
        /// √2, so C_x = 2√2 / π ≈ 0.9003, C_y = √2 ≈ 1.4142 and C_p = π.
        /// </summary>
        internal void Setup(double p)
        {
            double r, sp;

            double p2 = p + p;
            sp = Math.Sin(p);
            r = ProjectorMath.SafeSqrt(Math.PI * 2.0 * sp / (p2 + Math.Sin(p2)));
            this.C_x = 2.0 * r / Math.PI;
            this.C_y = r / sp;
            this.C_p = p2 + Math.Sin(p2);
        }

        #endregion


        #region Project, Deproject All

        private PointD ProjectAll(PointD lp)
        {
            PointD xy = PointD.Empty;

            // Newton's method solves 2θ + sin 2θ = C_p sin φ for 2θ, which is held in lp.Phi and
            // started at φ. The derivative 1 + cos 2θ goes to zero at the poles, where the steps
            // shrink slowly.
            double k = this.C_p * Math.Sin(lp.Phi);
            double v;
            int i;

            for (i = Mollweide.MAX_ITER; i > 0; --i)
            {
                lp.Phi -= (v = (lp.Phi + Math.Sin(lp.Phi) - k) /
                    (1.0 + Math.Cos(lp.Phi)));

                if (Math.Abs(v) < Mollweide.LOOP_TOL)
                {
                    break;
                }
            }

            // i reaches 0 only when no step fell below LOOP_TOL. That case is treated as a pole
            // and clamped to ±π/2; otherwise the doubled angle is halved to give θ.
            if (i == 0)
            {
                lp.Phi = lp.Phi < 0.0 ? -Projection.HALFPI : Projection.HALFPI;
            }
            else
            {
                lp.Phi *= 0.5;
            }

            xy.X = this.C_x * lp.Lam * Math.Cos(lp.Phi);
            xy.Y = this.C_y * Math.Sin(lp.Phi);

            return xy;
        }

        private PointD DeprojectAll(PointD xy)
        {
            PointD lp = PointD.Empty;

            // θ = asin(y / C_y). λ is computed from this θ before it is doubled; then φ = asin((2θ
            // + sin 2θ) / C_p).
            lp.Phi = ProjectorMath.SafeAsin(xy.Y / this.C_y);
            lp.Lam = xy.X / (this.C_x * Math.Cos(lp.Phi));
            lp.Phi += lp.Phi;
            lp.Phi = ProjectorMath.SafeAsin((lp.Phi + Math.Sin(lp.Phi)) / this.C_p);

            return lp;
        }

        #endregion


        #region Implementation of ProjectionInfo

        public override ProjectionSuitability Suitability
        {
            get { return ProjectionSuitability.LocalAreaDistribution; }
        }

        public override ProjectionConformity Conformity
        {
            get { return ProjectionConformity.EqualAreaOnParallels; }
        }

        public override ProjectionBaseType BaseType
        {
            get { return ProjectionBaseType.Pseudocylindrical; }
        }

        #endregion
	}
}
