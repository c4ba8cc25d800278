/*
 * Gauge interpolation rate choices with explicit integer values; Automatic is zero.
 */
namespace TorveLin.Controls {
  public enum GaugeInterpolationRate : int {
    Automatic = 0,
    LowConfidence =  10,
    Average = 5,
    HighConfidence = 1
  }
}
