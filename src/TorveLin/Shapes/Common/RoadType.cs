/*
 * Declares one enum whose members take implicit values zero through six.
 */
namespace TorveLin.Shapes.Common {
    public enum RoadType {
        /// <summary>
        /// As zero, Unknown is the default for any unset RoadType.
        /// </summary>
        Unknown,
        Interstate,
        Turnpike,
        Highway,
        BusinessLoop,
        Street,
        Dirt
    }

}
