/*
 * Create or open choices for a port handle, numbered one through five.
 */
namespace TorveLin.IO.Serial
{
    internal enum SerialCreationDisposition : uint
    {
        New = 0x00000001,
        CreateAlways = 0x00000002,
        OpenExisting = 0x00000003,
        OpenAlways = 0x00000004,
        TruncateExisting = 0x00000005,
    }
}
