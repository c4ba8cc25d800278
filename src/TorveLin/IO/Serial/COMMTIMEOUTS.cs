/*
 * Serial read and write timeouts, where each total timeout combines a per-byte multiplier with a
 * constant.
 */
namespace TorveLin.IO.Serial
{
    internal struct COMMTIMEOUTS
    {
        public uint ReadIntervalTimeout;
        public uint ReadTotalTimeoutMultiplier;
        public uint ReadTotalTimeoutConstant;
        public uint WriteTotalTimeoutMultiplier;
        public uint WriteTotalTimeoutConstant;
    }
}
