/*
 * Defines a time zone as a labeled polygon with time-zone fill and text styles and an empty label.
 * Its fixed z-order of 100 is the lowest of the polygon shapes here, below states (200) and urban
 * areas (350).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    public class TimeZone : LabeledPolygon
    {
        #region Public Constructors

        public TimeZone ( Projection projection, IEnumerable<Position> positions )
            : base(projection, Styles.TimeZone, Styles.TimeZoneText, positions, String.Empty)
        {
        }
        #endregion

        #region Public Properties (overrides GeographicObject)

        /// <summary>
        /// Gets the z-order.
        /// </summary>
        /// <value>The z-order.</value>
        [ EditorBrowsable ( EditorBrowsableState.Advanced ) ]
        public override Int32 ZOrder
        {
            get
            {
                return 100;
            }
        }

        #endregion
    }
}
