/*
 * Eckert VI as the m = 1, n = 1 + π/2 member of the sinusoidal family on the normal sphere; only
 * the title differs from Sinusoidal's setup.
 */
using TorveLin;

namespace TorveLin.Projections
{
    /// <summary>
    /// Eckert VI projection
    /// </summary>
    public sealed class EckertVI : Sinusoidal
    {
        #region Static Members

        public static EckertVI Default = new EckertVI();

        #endregion

        #region Initialization

        public EckertVI()
            :
            this(
            Longitude.Empty,
            Distance.Empty,
            Distance.Empty)
        {
        }

        public EckertVI(Longitude centerLongitude)
            :
            this(
                centerLongitude,
                Distance.Empty,
                Distance.Empty)
        {
        }

        /// <summary>
        /// These constants give C_y = sqrt(2 / 2.5708) ≈ 0.8820 and C_x ≈ 0.4410, so x = 0.4410 λ
        /// (1 + cos θ).
        /// </summary>
        public EckertVI(Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
            : base(
            centerLongitude,
            falseEasting,
            falseNorthing,
            Ellipsoid.NormalSphere,
            1.0,
            1.0 + Projection.HALFPI)
        {
        }

        #endregion

        protected override void Initialize()
        {
            base.Initialize();
            this.SetTitle("Eckert VI");
        }
    }
}
