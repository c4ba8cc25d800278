/*
 * Serial configuration record that wraps a DCB with a provider subtype, offset, size and one data
 * byte.
 */
namespace TorveLin.IO.Serial
{
    using System;

    internal struct COMMCONFIG
    {
        public int Size;
        public short Version;
        public short Reserved;
        public DCB DCB;
        public int ProviderSubType;
        public int ProviderOffset;
        public int ProviderSize;
        public byte ProviderData;
    }
}
