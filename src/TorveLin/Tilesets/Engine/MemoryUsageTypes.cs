/*
 * Lists memory usage settings, from Automatic and Minimal up to two 64-bit-named levels.
 */
namespace TorveLin.Tilesets.Engine {
    public enum MemoryUsageTypes {
        Automatic,
        Minimal,
        Low,
        Medium,
        High,
        VeryHigh64bit,
        UltraHigh64bit,
    }
}
