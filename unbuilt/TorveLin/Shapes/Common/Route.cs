/*
 * Declares an internal Route class that has no members and no behaviour.
 */
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes.Common
{
    class Route 
    {
    }
}
