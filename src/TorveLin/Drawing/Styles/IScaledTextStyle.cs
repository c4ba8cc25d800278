/*
 * Styles with settable height limits; LabeledPolygon checks for this interface to choose how it
 * paints labels.
 */
namespace TorveLin.Drawing.Styles
{
	/// <summary>
	/// Provides some un-implemented properties for ScaledTextStyle to optionally
	/// support.  This interface exists for hierarchies within the source tree.
	/// </summary>
	internal interface IScaledTextStyle
	{
		int MinimumHeight { get; set; }
		int MaximumHeight { get; set; }
	}
}
