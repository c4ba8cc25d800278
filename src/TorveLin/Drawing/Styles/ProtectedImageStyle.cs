/*
 * Derives a sealed, assembly-only ImageStyle whose constructor only passes the given image to its
 * base.
 */
using System.Drawing;

namespace TorveLin.Drawing.Styles
{
    internal sealed class ProtectedImageStyle : ImageStyle
    {
        #region Constructor

        internal ProtectedImageStyle(Image image)
            :
            base(image)
        {
        }

        #endregion
    }
}
