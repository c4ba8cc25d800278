namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a Diamond <see cref="Polygon"/>.
    /// </summary>
    public class Diamond : RegularPolygon
    {
        /// <summary>
        /// Initializes a new instance of the Diamond.
        /// </summary>
        public Diamond(Position center, Distance radius)
            : base(center, 4, radius)
        { 
        }
    }
}
