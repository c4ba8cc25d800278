/*
 * Defines a state as a labeled polygon with the shared state fill and text styles and an empty
 * label. Its z-order of 200 ranks it above time zones (100) and below urban areas (350).
 */
using System;
using System.Collections.Generic;

using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    public class State : LabeledPolygon
    {
        #region Public Constructors

        public State ( Projection projection, IEnumerable<Position> positions )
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
