/*
 * Combinable bit flags for link policy modes; Disabled sets no mode.
 */
namespace TorveLin.IO.Bluetooth
{
    using System;

    [Flags]
    internal enum LinkPolicy : short
    {
        Disabled = 0,
        MasterSlave = 1,
        Hold = 2,
        Sniff = 4,
        Park = 8
    }
}
