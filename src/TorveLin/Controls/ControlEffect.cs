/*
 * Control visual effects: none, or a tinted glass look.
 */
namespace TorveLin.Controls
{
	public enum ControlEffect
	{
		None,
		TintedGlass
	}
}
