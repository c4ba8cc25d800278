/*
 * Combinable serial status bits for CTS, DSR, RLSD and XOFF holds, plus other states.
 */
namespace TorveLin.IO.Serial
{
    using System;

    [Flags]
    internal enum COMSTATFlags
    {
        CTSHold = 0x01,
        DSRHold = 0x02,
        RLSDHold = 0x04,
        XOffHold = 0x08,
        XOffSent = 0x10,
        EOF = 0x20,
        Txim = 0x40
    }
}
