/*
 * Contract for a style with a readable and writable fill color.
 */
using System.Drawing;

namespace TorveLin.Controls {
  public interface IFilledStyle {
    Color FillColor { get; set; }
  }
}
