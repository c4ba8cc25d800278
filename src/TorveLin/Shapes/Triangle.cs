namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a triangular <see cref="Polygon"/>.
    /// </summary>
    public class Triangle : RegularPolygon
    {
        /// <summary>
        /// Initializes a new instance of the Triangle.
        /// </summary>
        public Triangle(Position center, Distance radius)
            : base(center, 3, radius)
        { 
        }
    }
}
