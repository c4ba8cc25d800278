/*
 * Ranks label alignment precision from None (zero) up to High (three).
 */
using TorveLin;
using TorveLin.Drawing.Styles;

namespace TorveLin.Drawing.Styles
{
	public enum LabelAlignmentPrecision
	{
		None = 0,
		Low = 1,
		Medium = 2,
		High = 3
	}
}
