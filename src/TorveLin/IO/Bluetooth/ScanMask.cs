namespace TorveLin.IO.Bluetooth
{
    using System;

    [Flags]
    internal enum ScanMask : byte
    {
        None = 0,       // default
        Inquiry = 0x01, // inq and inq periodic
        Page    = 0x02  // page
    }
}
