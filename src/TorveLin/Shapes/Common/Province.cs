/*
 * Defines a sealed province outline that reuses the state text and outline styles, the empty label
 * and Percent.Zero, so provinces look like states and share their ZOrder of 200. Unlike State it
 * takes no projection and cannot be read from XML; both constructors pass only the positions.
 */
using System.Collections.Generic;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary/>
    public sealed class Province
        : LabeledPolygon
    {
        #region Constructors
        /// <summary/>
        public Province(
            List<Position> positions)
            : base(string.Empty,
                   Styles.StateText,
                   Styles.State,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }

        /// <summary/>
        public Province(
            params Position[] positions)
            : base(string.Empty,
                   Styles.StateText,
                   Styles.State,
                   TorveLin.Percent.Zero,
                   positions)
        {
        }
        #endregion // Constructors

        #region Public Properties
        /// <summary/>
        public override int ZOrder
        {
            get
            {
                return 200;
            }
        }
        #endregion // Public Properties
    }
}
