/*
 * Named gauge framerate levels, each with an explicit integer value.
 */
namespace TorveLin.Controls {
  public enum GaugeFramerate {
    Lowest = 1,
    Low = 2,
    Default = 4,
    High = 10
  }
}
