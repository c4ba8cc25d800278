/*
 * Sanson-Flamsteed sinusoidal, the m = 0, n = 1 member of the family, so on the sphere x = λ cos φ
 * and y = φ. On an ellipsoid, Initialize replaces the sphere delegates with ellipse ones. These
 * measure y as meridian distance from ProjectorMath.MDistance and scale x by the radius of the
 * parallel.
 */
using System;
using TorveLin;

namespace TorveLin.Projections
{
    /// <summary>
    /// Sanson-Flamsteed sinusoidal projection.
    /// </summary>
    public sealed class SansonFlamsteed : Sinusoidal
    {
        #region Private Variables

        /// <summary>
        /// Series coefficients from MDistanceInit. They are built only for an ellipsoid and are
        /// used by both ellipse delegates.
        /// </summary>
        private MDistance en;

        #endregion

        #region Static Members

        public static SansonFlamsteed Default = new SansonFlamsteed();

        #endregion


        #region Initialization

        public SansonFlamsteed()
            :
            this(
                Longitude.Empty,
                Distance.Empty,
                Distance.Empty,
                Ellipsoid.NormalSphere)
        {
        }

        public SansonFlamsteed(Longitude centerLongitude)
            :
            this(
                centerLongitude,
                Distance.Empty,
                Distance.Empty,
                Ellipsoid.NormalSphere)
        {
        }

        public SansonFlamsteed(Longitude centerLongitude, Ellipsoid ellipsoid)
            :
            this(
                centerLongitude,
                Distance.Empty,
                Distance.Empty,
                ellipsoid)
        {
        }

        public SansonFlamsteed(
            Longitude centerLongitude,
            Distance falseEasting,
            Distance falseNorthing,
            Ellipsoid ellipsoid)
            :
            base(
                centerLongitude,
                falseEasting,
                falseNorthing,
                ellipsoid,
                0.0,
                1.0)
        {
        }

        #endregion

        protected override void Initialize()
        {
            // base.Initialize installs the sphere delegates first, so the ellipse branch must come
            // after it to replace them.
            base.Initialize();

            if (this.IsEllipse)
            {
                this.en = ProjectorMath.MDistanceInit(this.es);
                this.Project = new Forward(ProjectEllipse);
                this.Deproject = new Inverse(DeprojectEllipse);
            }

            this.SetTitle("Sinusoidal (Sanson-Flamsteed)");
        }

        private PointD ProjectEllipse(PointD lp)
        {
            PointD xy = PointD.Empty;

            double s, c;
            xy.Y = ProjectorMath.MDistance(lp.Phi, s = Math.Sin(lp.Phi), c = Math.Cos(lp.Phi), this.en);
            // x = λ cos φ / sqrt(1 − es sin² φ); with es = 0 this reduces to the sphere's λ cos φ.
            xy.X = lp.Lam * c / ProjectorMath.SafeSqrt(1.0 - this.es * s * s);

            return xy;
        }

        private PointD DeprojectEllipse(PointD xy)
        {
            PointD lp = PointD.Empty;

            double s;

            // Recovers φ by inverting the meridian distance. Inside the poles, λ undoes the
            // forward scaling. When |φ| lies within EPS10 past π/2, λ is set to 0 instead of
            // dividing by a cosine near zero.
            if ((s = Math.Abs(lp.Phi = ProjectorMath.MDistanceInverse(xy.Y, this.en))) < Projection.HALFPI)
            {
                s = Math.Sin(lp.Phi);
                lp.Lam = xy.X * ProjectorMath.SafeSqrt(1.0 - this.es * s * s) / Math.Cos(lp.Phi);
            }
            else if (s - ProjectorMath.EPS10 < Projection.HALFPI)
            {
                lp.Lam = 0.0;
            }

            return lp;
        }
    }
}
