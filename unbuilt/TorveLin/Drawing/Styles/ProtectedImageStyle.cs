using System.Drawing;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// Represents an image style that protects the orignal image from being disposed.
    /// </summary>
    /// <remarks>This class is used in conjuction with the managed .NET imaging objects.</remarks>
    internal sealed class ProtectedImageStyle : ImageStyle
    {

        #region Internal Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProtectedImageStyle"/> class with
        /// the specified image.
        /// </summary>
        /// <param name="image">An <see cref="Image"/> that specifies the iamge from which to retrieve the
        /// attributes and color of this style.</param>
        internal ProtectedImageStyle ( Image image )
            : base ( image )
        {
        }

        #endregion
    }
}
