/*
 * Mercator on a sphere or an ellipsoid. All constructors funnel into one base call. Initialize
 * turns an optional reference parallel into the scale stored by SetScaleAtOrigin, then picks
 * sphere or ellipse delegates according to IsEllipse. Both forward delegates multiply by that
 * scale and both inverses divide it out again. The latitude extent is set to -80 to 84 degrees.
 */
using System;
using TorveLin;

namespace TorveLin.Projections
{
    /// <summary>
    /// Mercator projection.
    /// </summary>
    public sealed class Mercator : Projection
    {
        #region Instance

        public static readonly Mercator Default = new Mercator();

        #endregion


        #region Public Properties

        public Latitude ReferenceParallel
        {
            get { return base.ReferenceParallel; }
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

        public Double ScaleAtOrigin
        {
            get { return base.ScaleAtOrigin; }
        }

        #endregion

        #region Initialization

        /// <summary>
		/// Instantiates a default mercator projection.
		/// </summary>
		public Mercator()
            : this(Latitude.Empty, Longitude.Empty)
        {
        }

        /// <summary>
        /// Unlike the other projections here, this overload defaults to Ellipsoid.Default rather
        /// than the normal sphere.
        /// </summary>
        public Mercator(Latitude referenceParallel, Longitude centerLongitude)
            : this(referenceParallel, centerLongitude, Distance.Empty, Distance.Empty, Ellipsoid.Default)
        {
        }

        public Mercator(Latitude referenceParallel, Longitude centerLongitude, Ellipsoid ellipsoid)
            : this(referenceParallel, centerLongitude, Distance.Empty, Distance.Empty, ellipsoid)
        {
        }

        /// <summary>
        /// Takes longitude before latitude but forwards to the same constructor as the overload
        /// below, with scale 1.
        /// </summary>
        public Mercator(Longitude centerLongitude, Latitude referenceParallel, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
            : this(referenceParallel, centerLongitude, falseEasting, falseNorthing, 1.0f, ellipsoid)
        {
        }

        public Mercator(Latitude referenceParallel, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Ellipsoid ellipsoid)
            : this(referenceParallel, centerLongitude, falseEasting, falseNorthing, 1.0f, ellipsoid)
        {
        }

        public Mercator(Latitude referenceParallel, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, Double scale, Ellipsoid ellipsoid)
            : base(
            referenceParallel,
            Latitude.Empty,		// Not used
            Latitude.Empty,		// Not used
            Latitude.Empty,		// Not used
            centerLongitude,
            falseEasting,
            falseNorthing,
            scale,
            0.0,
            ellipsoid)
        {
        }

        #endregion

        protected override void Initialize()
        {
            base.Initialize();
            bool hasReferenceParallel;

            // A non-zero reference parallel replaces the scale at origin. Its sign is dropped, and
            // a magnitude of 90 degrees or more throws, since on the sphere the derived scale cos
            // 90° would be zero.
            if (hasReferenceParallel = (this.ReferenceParallel != 0))
            {
                this.phit = Math.Abs(this.ReferenceParallel.ToRadians().Value);
                if (this.phit >= Projection.HALFPI)
                {
                    throw new LatitudeOutOfRangeException();
                }
            }

            if (this.IsEllipse)
            {
                double scale = this.ScaleAtOrigin;

                // On an ellipsoid the scale comes from ProjectorMath.Msmall of the parallel's
                // sine, its cosine and the eccentricity squared. Without a reference parallel, the
                // scale given to the constructor is kept.
                if (hasReferenceParallel)
                {
                    scale = ProjectorMath.Msmall(Math.Sin(this.phit), Math.Cos(this.phit), this.Ellipsoid.EccentricitySquared);
                }

                this.SetScaleAtOrigin(scale);
                this.Project = new Forward(ProjectEllipse);
                this.Deproject = new Inverse(DeprojectEllipse);
            }
            else
            {
                if (hasReferenceParallel)
                {
                    // On the sphere the scale is the cosine of the parallel; for 60 degrees that
                    // is 0.5, which halves both x and y.
                    this.SetScaleAtOrigin(Math.Cos(this.phit));
                }

                this.Project = new Forward(ProjectSphere);
                this.Deproject = new Inverse(DeprojectSphere);
            }

            this.SetTitle("Mercator");
            double maxLat = 84.0;
            double maxLon = 180.0;
            double minLat = -80.0;
            double minLon = -180.0;
            SetMaximumProjectedExtent(minLat, maxLat, minLon, maxLon);
        }


        #region Project, Deproject Ellipse and Sphere

        private PointD ProjectEllipse(PointD lp)
        {
            PointD xy = PointD.Empty;

            xy.X = ScaleAtOrigin * lp.Lam;
            // y = −k ln(Tsmall(φ, sin φ, e)). DeprojectEllipse undoes this by passing exp(−y / k)
            // to InverseTsmall.
            xy.Y = -ScaleAtOrigin * Math.Log(ProjectorMath.Tsmall(lp.Phi, Math.Sin(lp.Phi), this.Ellipsoid.Eccentricity));

            return xy;
        }

        private PointD ProjectSphere(PointD lp)
        {
            PointD xy = PointD.Empty;

            xy.X = ScaleAtOrigin * lp.Lam;
            // y grows without bound toward the poles, so ±90 degrees has no finite result.
            xy.Y = ScaleAtOrigin * Math.Log(Math.Tan(PointD.FortyFivePI + 0.5 * lp.Phi));

            return xy;
        }

        private PointD DeprojectEllipse(PointD xy)
        {
            PointD lp = PointD.Empty;

            lp.Phi = ProjectorMath.InverseTsmall(Math.Exp(-xy.Y / ScaleAtOrigin), this.Ellipsoid.Eccentricity);
            // λ = x / k, undoing the forward scaling.
            lp.Lam = xy.X / ScaleAtOrigin;

            return lp;
        }

        private PointD DeprojectSphere(PointD xy)
        {
            PointD lp = PointD.Empty;

            // Inverse of the sphere formula; y = 0 gives π/2 − 2 atan(1) = 0, the equator.
            lp.Phi = Projection.HALFPI - 2.0 * Math.Atan(Math.Exp(-xy.Y / ScaleAtOrigin));
            lp.Lam = xy.X / ScaleAtOrigin;

            return lp;
        }

        #endregion

        #region Implementation of ProjectionInfo

        public override ProjectionSuitability Suitability
        {
            get
            {
                return ProjectionSuitability.LocalAreaDistribution |
                    ProjectionSuitability.NavigationDirection;
            }
        }

        public override ProjectionConformity Conformity
        {
            get
            {
                return ProjectionConformity.Conformal |
                    ProjectionConformity.CorrectAtCenter;
            }
        }

        public override ProjectionBaseType BaseType
        {
            get { return ProjectionBaseType.Cylindrical; }
        }

        #endregion
    }
}
