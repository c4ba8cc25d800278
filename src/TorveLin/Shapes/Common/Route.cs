/*
 * Declares an internal Route type with only an empty constructor.
 */
namespace TorveLin.Shapes.Common
{
    internal class Route
    {
		#region Public Constructors

        public Route ( )
        {
        }
		#endregion
    }
}
