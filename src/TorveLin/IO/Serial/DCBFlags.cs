/*
 * Bit flags for serial line settings such as binary mode, parity checking, handshaking, XON/XOFF
 * and error handling.
 */
namespace TorveLin.IO.Serial
{
    using System;

    [Flags]
    internal enum DCBFlags
    {
        Binary             = 0x0001,
        Parity             = 0x0002,
        OutXCTSFlow        = 0x0004,
        OutXDSRFlow        = 0x0008,
        /// <summary>
        /// DTRControl1 and DTRControl2 form one two-bit field, so setting both gives 0x30.
        /// </summary>
        DTRControl1           = 0x0010,
        DTRControl2           = 0x0020,
        DSRSensitivity     = 0x0040,
        TXContinueOnXOff   = 0x0080,
        OutX               = 0x0100,
        InX                = 0x0200,
        ErrorChar          = 0x0400,
        Null               = 0x0800,
        RTSControl1           = 0x1000,
        RTSControl2           = 0x2000,
        AbortOnError       = 0x4000
    }
}
