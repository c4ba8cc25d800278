namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a Hexagonal <see cref="Polygon"/>.
    /// </summary>
    public class Hexagon : RegularPolygon
    {
        /// <summary>
        /// Initializes a new instance of the Hexagon.
        /// </summary>
        public Hexagon(Position center, Distance radius)
            : base(center, 6, radius)
        { 
        }
    }
}
