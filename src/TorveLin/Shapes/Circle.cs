namespace TorveLin.Shapes
{
    /// <summary>
    /// Represents a circular <see cref="Polygon"/>.
    /// </summary>
    /// <remarks>
    /// This class is using a 360-sided <see cref="Polygon"/>.
    /// </remarks>
    public class Circle : RegularPolygon
    {
        /// <summary>
        /// Initializes a new instance of the Circle.
        /// </summary>
        public Circle(Position center, Distance radius)
            : base(center, 360, radius)
        {
        }
    }
}
