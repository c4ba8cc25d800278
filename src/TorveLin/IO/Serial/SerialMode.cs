/*
 * Generic access right bits that sit in the top four bits of a uint.
 */
namespace TorveLin.IO.Serial
{
    using System;

    [Flags]
    internal enum SerialMode : uint
    {
        GenericRead = 0x80000000,
        GenericWrite = 0x40000000,
        GenericExecute = 0x20000000,
        GenericAll = 0x10000000
    }
}
