namespace TorveLin.IO.Usb
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Contains Information of the oversized private SP_DEVICE_INTERFACE_DETAIL_DATA structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        internal int cbSize;

        // This makes the struct appear on a even boundary.
        // In structs, arrays of size 1 of bytes are declared as (byte devicePath).
        internal short devicePath;
    }
}
