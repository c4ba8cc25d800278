/*
 * Builds a polygon whose vertices sit at equal angles around a center, all at the same distance
 * from it. The constructor checks the side count and then sets Radius. Setting Radius validates
 * the value, raises RadiusChanged and regenerates the vertices, and the constructor regenerates
 * them once more afterwards. Each regeneration clears the base polygon and marks its extent and
 * graphics path for rebuilding.
 */
using System;
using System.Security.Permissions;

namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a regular <see cref="Polygon"/> of <see cref="Position"/> values equally distant from a center point.
    /// </summary>
    public class RegularPolygon : Polygon
    {
        private Position _center;
        private Distance _radius;
        private Int32 _numberOfSides;

        /// <summary>
        /// Initializes a new instance of the RegularPolygon.
        /// </summary>
        public RegularPolygon(Position centerLocation, Int32 numberOfSides, Distance radius)
        {
            // Accepts 3 to 360 sides inclusive; 360 is the count Circle uses.
            if (numberOfSides < 3 || numberOfSides > 360)
            {
                throw new ArgumentOutOfRangeException("numberOfSides",
                    "The number of sides of a regular polygon must be between 3 (triangle) and 360 (circle).");
            }

            // Center and side count must be set before Radius, because the Radius setter builds
            // the vertices from them.
            this._center = centerLocation;
            this._numberOfSides = numberOfSides;
            this.Radius = radius;
            this.OnRecalculatePolygon();
        }

        #region Events

        /// <summary>
        /// Occurs when the value of the <see cref="RegularPolygon.Radius"/> property changes.
        /// </summary>
        public event EventHandler RadiusChanged;

        /// <summary>
        /// Raises the <see cref="RegularPolygon.RadiusChanged"/> event.
        /// </summary>
        protected void OnRadiusChanged()
        {
            if (this.RadiusChanged != null)
            {
                this.RadiusChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="Distance"/> representing the radius of the <see cref="RegularPolygon"/>.
        /// </summary>
        public Distance Radius
        {
            get { return this._radius; }
            set
            {
                // A zero or negative radius throws and keeps the previous value.
                if (value.IsLessThanOrEqualTo(Distance.Empty))
                {
                    throw new ArgumentOutOfRangeException("Radius",
                        "The radius of a regular polygon must be greater than zero.");
                }

                this._radius = value;
                this.OnRadiusChanged();
                this.OnRecalculatePolygon();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Vertex i is placed at angle i × 360/n from the center, at the current radius, starting
        /// from angle 0. Example: 4 sides give angles 0, 90, 180 and 270.
        /// </summary>
        protected void OnRecalculatePolygon()
        {
            base.Clear();
            double angle = 360d / Convert.ToDouble(this._numberOfSides);

            for (int index = 0; index < this._numberOfSides; index++)
            {
                base.Add(this._center.TranslateTo(index * angle, this._radius));
            }

            // Marks the cached extent and graphics path as stale so they are rebuilt from the new
            // vertices.
            this.IsProjectedExtentNeeded = true;
            this.IsGraphicsPathNeeded = true;
        }

        #endregion
    }
}
