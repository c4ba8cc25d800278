/*
 * Flat-polar sinusoidal member of the family on the normal sphere, fixing m = 0.5 and n = 1 + π/4.
 * Everything else comes from Sinusoidal, and Initialize only changes the title.
 */
using System;
using TorveLin;

namespace TorveLin.Projections
{
    /// <summary>
    /// Flat-pole sinusoidal projection.
    /// </summary>
    public sealed class McBrydeThomas : Sinusoidal
    {
        #region Static Members

        public static McBrydeThomas Default = new McBrydeThomas();

        #endregion

        #region Initialization

        public McBrydeThomas()
            :
            this(
            Longitude.Empty,
            Distance.Empty,
            Distance.Empty)
        {
        }

        public McBrydeThomas(Longitude centerLongitude)
            :
            this(
                centerLongitude,
                Distance.Empty,
                Distance.Empty)
        {
        }

        /// <summary>
        /// These constants give C_y = sqrt(1.5 / 1.7854) ≈ 0.9166 and C_x ≈ 0.6111. Because m is
        /// not 0, ProjectSphere runs its Newton loop.
        /// </summary>
        public McBrydeThomas(Longitude centerLongitude, Distance falseEasting, Distance falseNorthing)
            : base(
            centerLongitude,
            falseEasting,
            falseNorthing,
            Ellipsoid.NormalSphere,
            0.5,
            1.0 + Math.PI / 4.0)
        {
        }

        #endregion

        protected override void Initialize()
        {
            base.Initialize();
            this.SetTitle("McBryde-Thomas Flat-Polar Sinusoidal");
        }
    }
}
