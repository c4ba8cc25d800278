/*
 * Holds a six-byte Bluetooth address, least significant byte first. The constructors format it
 * once as colon-separated uppercase hex, starting from the most significant byte. Equality and
 * hashing compare that text, so two addresses with the same bytes are equal.
 */
using System;

namespace TorveLin.IO.Bluetooth
{
    /// <summary>Represents a Bluetooth® 48-bit device address.</summary>
    public sealed class BluetoothAddress
    {
        private byte[] pBuffer;
        private string pAddress;

        /// <summary>Returns an address whose bytes are all zero.</summary>
        public static readonly BluetoothAddress Empty = new BluetoothAddress();

        /// <summary>Creates a new Bluetooth address whose bytes are all zero.</summary>
        public BluetoothAddress()
            : this(new byte[6])
        {

        }

        /// <summary>Creates a new Bluetooth address based on a 48-bit number.</summary>
        public BluetoothAddress(long address)
            : this(LowSixBytes(address))
        {

        }

        private static byte[] LowSixBytes(long value)
        {
            byte[] b = new byte[6];
            Array.Copy(BitConverter.GetBytes(value), 0, b, 0, 6);
            return b;
        }

        /// <summary>Creates a new Bluetooth address from a six-byte array.</summary>
        /// <param name="address">Must be 6 array elements in length, least significant byte first.</param>
        /// <exception cref="ArgumentException">When the byte array is not a length of six.</exception>
        public BluetoothAddress(byte[] address)
        {
            if (address.Length == 6)
            {
                // The array is stored, not copied, so later changes through the caller's reference
                // or ToByteArray alter the bytes but not the cached text.
                pBuffer = address;

                // For example, bytes 11 22 33 44 55 66 at indexes 0 to 5 give the text
                // 66:55:44:33:22:11.
                pAddress = pBuffer[5].ToString("X2") + ":" + pBuffer[4].ToString("X2") + ":" + pBuffer[3].ToString("X2") + ":" + pBuffer[2].ToString("X2") + ":" + pBuffer[1].ToString("X2") + ":" + pBuffer[0].ToString("X2");
            }
            else throw new ArgumentException();
        }

        /// <summary>Returns a new Bluetooth address parsing a formatted hexadecimal string.</summary>
        /// <param name="address">The hexadecimal address format xx:xx:xx:xx:xx:xx</param>
        public static BluetoothAddress Parse(string address)
        {
            return new BluetoothAddress(address);
        }

        /// <summary>Creates a new Bluetooth address parsing a formatted hexadecimal string.</summary>
        /// <param name="address">The hexadecimal address format xx:xx:xx:xx:xx:xx</param>
        public BluetoothAddress(string address)
        {
            pBuffer = new byte[6];
            if (address.IndexOf(":") > -1)
            {
                // The colon form is read most significant first, so the sixth field fills
                // pBuffer[0]: "66:55:44:33:22:11" gives bytes 11 22 33 44 55 66. Fewer than six
                // fields throws IndexOutOfRangeException, and extra fields are ignored.
                string[] a = address.Split(':');

                for (int c = 0; c < 6; c++)
                    pBuffer[c] = byte.Parse(a[5 - c], System.Globalization.NumberStyles.AllowHexSpecifier | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite);
            }
            else
            {
                // Without colons the text is one hex number, and its first six bytes in
                // BitConverter's platform order are kept. On a little-endian machine
                // "665544332211" gives the same address as the colon form above.
                long l = long.Parse(address, System.Globalization.NumberStyles.AllowHexSpecifier | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite);
                byte[] a = BitConverter.GetBytes(l);
                Array.Copy(a, 0, this.pBuffer, 0, 6);
            }

            pAddress = pBuffer[5].ToString("X2") + ":" + pBuffer[4].ToString("X2") + ":" + pBuffer[3].ToString("X2") + ":" + pBuffer[2].ToString("X2") + ":" + pBuffer[1].ToString("X2") + ":" + pBuffer[0].ToString("X2");
        }

        /// <summary>Returns a 48-bit representation of the address in byte[]</summary>
        public byte[] ToByteArray()
        {
            return pBuffer;
        }

        /// <summary>Compares the current object to another object of the sample type, returning a Boolean indicating equality.</summary>
        public bool Equals(BluetoothAddress obj)
        {
            // Compares the cached text, which matches exactly when all six bytes match.
            return obj != null && this.ToString() == obj.ToString();
        }

        /// <summary>Overrides the base Equals function to compare with another object, returning a Boolean indicating equality.</summary>
        public override bool Equals(object obj)
        {
            return obj is BluetoothAddress && this.Equals((BluetoothAddress)obj);
        }

        /// <summary>Overrides the base GetHashCode function, returning the string's hash code.</summary>
        public override int GetHashCode()
        {
            return pAddress.GetHashCode();
        }

        /// <summary>Converts the 48-bit BT address into a 64-bit representation.</summary>
        /// <returns>Returns the 64-bit value read from the address bytes.</returns>
        public long ToInt64()
        {
            byte[] b = new byte[8];
            Array.Copy(pBuffer, 0, b, 0, 6);
            return BitConverter.ToInt64(b, 0);
        }

        /// <summary>Returns the Bluetooth® 48-bit device address as a string.</summary>
        /// <returns>
        /// A string representation of the value of this instance.  
        /// The format is xx:xx:xx:xx:xx:xx
        /// </returns>
        public override string ToString()
        {
            return pAddress;
        }
    }
}
