/*
 * Contract for a text style with a read-only font and a writable color.
 */
using System.Drawing;

namespace TorveLin.Controls {
  public interface ITextStyle {
    Font TextFont { get; }
    Color TextColor { get; set; }
  }
}
