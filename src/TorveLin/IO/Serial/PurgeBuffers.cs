/*
 * Abort and clear codes for serial receive and transmit buffers.
 */
namespace TorveLin.IO.Serial
{
    internal enum PurgeBuffers
    {
        RXAbort = 0x0002,
        RXClear = 0x0008,
        TXAbort = 0x0001,
        TXClear = 0x0004
    }
}
