/*
 * Defines a sealed province polygon that uses exactly the same state styles, empty label and
 * z-order 200 as State, so provinces and states look the same and share one layer rank.
 */
using System;
using System.Collections.Generic;

using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    public sealed class Province : LabeledPolygon
    {
        #region Public Constructors

        public Province ( Projection projection, IEnumerable<Position> positions )
            : base(projection, Styles.State, Styles.StateText, positions, String.Empty)
        {
        }
        #endregion

        #region Public Properties (overrides GeographicObject)

        /// <summary>
        /// Gets the z-order.
        /// </summary>
        /// <value>The z-order.</value>
        public override Int32 ZOrder
        {
            get
            {
                return 200;
            }
        }

        #endregion
    }
}
