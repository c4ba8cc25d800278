/*
 * Draws an interstate as a LabeledLine with the Interstate line style and the
 * LabeledLine.DefaultTextStyle label, always under Projection.Default and with an empty label. The
 * two constructors differ only in taking a List or a params array of positions, so a route can be
 * written inline as new Interstate(p1, p2, p3). The class is sealed.
 */
using System;
using TorveLin.Projections;
using TorveLin.Drawing.Styles;
using System.Collections.Generic;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents an interstate on a map.
    /// </summary>
    public sealed class Interstate : LabeledLine
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this interstate shape is defined by.</param>
        public Interstate(List<Position> positions)
            : base(Projection.Default, Drawing.Styles.Styles.Interstate, LabeledLine.DefaultTextStyle, positions, String.Empty)
        {
        }
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The list of positions that this interstate shape is defined by.</param>
        public Interstate(params Position[] positions)
            : base(Projection.Default, Drawing.Styles.Styles.Interstate, LabeledLine.DefaultTextStyle, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // 1000 ranks interstates above railroads (900) and rivers (800) but below every point
            // marker here.
            get { return 1000; }
        }
    }
}
