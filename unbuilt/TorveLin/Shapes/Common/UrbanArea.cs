/*
 * Defines an urban area as a labeled polygon with its own fill and text styles and an empty label.
 * Its fixed z-order of 350 ranks it above states and time zones.
 */
using System;
using System.Collections.Generic;

using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    public class UrbanArea : LabeledPolygon
    {
        #region Public Constructors

        public UrbanArea ( Projection projection, IEnumerable<Position> positions )
            : base(projection, Styles.UrbanArea, Styles.UrbanAreaText, positions, String.Empty)
        {
        }

        #endregion

        #region Public Properties (overrides GeographicObject)

        public override Int32 ZOrder
        {
            get
            {
                return 350;
            }
        }

        #endregion
    }
}
