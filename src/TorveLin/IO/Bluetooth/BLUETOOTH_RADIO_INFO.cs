/*
 * Allocates a zeroed buffer of Size bytes and stores Size, in the machine's byte order, as a
 * 32-bit integer in its first four bytes.
 */
using System;
using System.Text;

namespace TorveLin.IO.Bluetooth
{
    /// <summary>Represents a response containing information about a local Bluetooth® device.</summary>
    class BLUETOOTH_RADIO_INFO
    {
        const int Size = 0x208;

        byte[] m_data;
        
        public BLUETOOTH_RADIO_INFO()
        {
            m_data = new byte[Size];
            BitConverter.GetBytes(Size).CopyTo(m_data, 0);
        }

        public byte[] ToByteArray()
        {
            return m_data;
        }
    }
}
