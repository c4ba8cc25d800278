/*
 * Two anchor choices for a selection; UpperLeft has value 0, so it is the default.
 */
namespace TorveLin.Shapes.Decorations
{
    public enum SelectionOrigin
    {
        UpperLeft,
        Center
    }
}
