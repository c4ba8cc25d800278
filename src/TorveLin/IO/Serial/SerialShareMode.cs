/*
 * Share bits: None means exclusive use, and the others allow concurrent read, write or delete.
 */
namespace TorveLin.IO.Serial
{
    using System;

    [Flags]
    internal enum SerialShareMode : uint
    {
        None   = 0x00,
        Read   = 0x01,
        Write  = 0x02,
        Delete = 0x04
    }
}
