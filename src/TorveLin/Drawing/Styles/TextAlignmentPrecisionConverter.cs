using System.ComponentModel;

namespace TorveLin.Drawing.Styles
{
    /// <summary>
    /// Converts a <see cref="LabelAlignmentPrecision"/> to and from its name for designers.
    /// </summary>
    public class TextAlignmentPrecisionConverter : EnumConverter
    {
        public TextAlignmentPrecisionConverter()
            : base(typeof(LabelAlignmentPrecision))
        {
        }
    }
}
