/*
 * Visual effect choices: no effect, or a tinted-glass effect.
 */
namespace TorveLin.Controls {
  public enum ControlEffect {
    None,
    TintedGlass
  }
}
