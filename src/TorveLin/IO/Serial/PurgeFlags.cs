/*
 * Same values as PurgeBuffers but combinable, to cancel or purge serial I/O.
 */
namespace TorveLin.IO.Serial
{
    using System;

    [Flags]
    internal enum PurgeFlags
    {
        CancelReceiving = 2,
        PurgeReceiving  = 8,
        CancelSending   = 1,
        PurgeSending    = 4
    }
}
