/*
 * Draws a country outline as a LabeledPolygon. It uses the Country fill style and the CountryText
 * label style, takes the caller's projection and positions, and starts with an empty label.
 */
using System;
using System.Collections.Generic;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    /// <summary>
    /// Represents a country on a map.
    /// </summary>
    public class Country : LabeledPolygon
    {
        /// <summary>
        /// Initializes a new instance of this class that corresponds to a projection and set of positions.
        /// </summary>
        /// <param name="positions">The sets of positions that make up this country shape.</param>
        /// <param name="projection">The projection this shape corresponds to.</param>
        public Country(Projection projection, IEnumerable<Position> positions)
            : base(projection, Drawing.Styles.Styles.Country, Drawing.Styles.Styles.CountryText, positions, String.Empty)
        {
        }
        /// <summary>
        /// Gets the ZOrder for rendering purposes.
        /// </summary>
        /// <value>An integer representing the rendering priority of this shape. Greater values mean higher rendering priority.</value>
        public override int ZOrder
        {
            // Zero is the lowest ZOrder here, so countries rank beneath every other shape in this
            // library, including foreign territories (150) and counties (300).
            get { return 0; }
        }
    }
}
