namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a Pentagon <see cref="Polygon"/>.
    /// </summary>
    public class Pentagon : RegularPolygon
    {
        /// <summary>
        /// Initializes a new instance of the Pentagon.
        /// </summary>
        public Pentagon(Position center, Distance radius)
            : base(center, 5, radius)
        { 
        }
    }
}
