using System;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveLin.Licensing;
using IFormattable = System.IFormattable;

namespace TorveLin.IO
{

    /// <summary>
    /// PacketEventArgs defines a object that is associated with events
    /// that carry a <see cref="Packet" />.
    /// </summary>
    public class PacketEventArgs : EventArgs
    {

        /// <summary>
        ///   The packet that was sent to this method.
        /// </summary>
        private Packet pPacket;


        /// <summary>
        /// Constructs a new instance of the <see cref="PacketEventArgs" /> class.
        /// </summary>
        /// <param name="packet">
        ///   The <see cref="Packet" /> associated with the event.
        /// </param>
        public PacketEventArgs (Packet packet)
            : base()
        {
            pPacket = packet;
        }


        /// <summary>
        ///   The specified <see cref="Packet" />.
        /// </summary>
        /// <value>
        ///   The <see cref="Packet"/> that was sent to this method.
        /// </value>
        public Packet  Packet
        {
            get { return pPacket; }
        }


        /// <summary>
        ///   Represents a static Empty object.
        /// </summary>
        public static readonly PacketEventArgs Empty
                    = new PacketEventArgs (null);
    }


    [Serializable]
    public class PacketException : Exception
    {

        /// <summary>
        ///   The packet that was sent to this method.
        /// </summary>
        private Packet pPacket;


        /// <summary>
        /// Constructs a new instance of the <see cref="PacketException" /> class.
        /// </summary>
        public PacketException()
            : base() { }


        public PacketException (Packet packet, String message)
            : base(message)
        {
            pPacket = packet;
        }


        public PacketException (Packet packet, String message, Exception innerException)
            : base (message, innerException)
        {
            pPacket = packet;
        }


        /// <summary>
        /// Represents a PacketException serialized, usually from a prior distribution of the object.
        /// </summary>
        protected PacketException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }


        /// <summary>
        ///   The specified <see cref="Packet" />.
        /// </summary>
        /// <value>
        ///   The <see cref="Packet"/> that was sent to this method.
        /// </value>
        public Packet  Packet
        {
            get { return pPacket; }
        }

    }

    public class PacketExceptionEventArgs : ExceptionEventArgs
    {

        public PacketExceptionEventArgs(PacketException exception)
            : base(exception)
        {
        }


        public Packet  Packet
        {
            get { return Exception == null ? null : ((PacketException)Exception).Packet; }
        }

        /// <summary>
        ///   Represents a static Empty object.
        /// </summary>
        public static readonly PacketExceptionEventArgs Empty
                    = new PacketExceptionEventArgs (null);
    }


    /// <summary>
    /// Packet represents a generic data packet to be sent over a
    /// <see cref="Stream">serial connection</see>, or other chunk of data to
    /// be processed together.
    /// </summary>
    /// <seealso cref="TorveLin.IO.PacketCollection" />
    [Serializable()]
    public class Packet
        : ArrayList, IFormattable, IXmlSerializable, ISerializable
    {

        /// <summary>
        ///   Holds the time the packet was created at.
        /// </summary>
        private DateTime  pTimeStamp = DateTime.Now;


        /// <summary>
        /// Constructs a new instance of the <see cref="Packet" /> class.
        /// </summary>
        public Packet() : base() { }


        /// <summary>
        /// Constructs a new instance of the <see cref="Packet" /> class.
        /// </summary>
        /// <param name="capacity">
        ///   The initial capacity of the <see cref="ArrayList" />.
        /// </param>
        public Packet (int capacity) : base (capacity) { }


        /// <summary>
        /// Constructs a new instance of the <see cref="Packet" /> class.
        /// </summary>
        /// <param name="bytes">
        ///   The data to initialize this <strong>Packet</strong> with.
        /// </param>
        public Packet (Byte[] bytes) : base (bytes.Length)
        {
            AddRange(bytes);
        }

        protected Packet (SerializationInfo info, StreamingContext context)
        {
            AddBytes( (byte[])info.GetValue("Bytes", System.Type.GetType("System.Byte[]")) );
        }


        /// <summary>
        /// Gets the time that the <see cref="Packet" /> was received at.
        /// </summary>
        /// <value>
        /// A <see cref="DateTime" /> that represents the local time.
        /// </value>
        public DateTime TimeStamp
        {
            get { return pTimeStamp; }
        }


        /// <summary>
        /// Returns a shallow-copy of the <see cref="Packet" />.
        /// </summary>
        public Packet Clone()
        {
            return new Packet(GetBytes());
        }


        /// <summary>
        /// Gets a value indicating whether the <see cref="Packet" /> contains
        /// the minimum number of bytes.
        /// </summary>
        /// <value>
        ///   True if the <see cref="Packet" /> is valid, and false otherwise.
        /// </value>
        public virtual bool IsValid
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Inserts a <see cref="Boolean" /> into the data packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddBoolean (bool value)
        {
            AddByte(value ? (byte)1 : (byte)0);
        }


        /// <summary>
        /// Inserts a single <see cref="Byte" /> into the data packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddByte (byte value)
        {
            Add(value);
        }


        /// <summary>
        /// Inserts an Array of Bytes into the data packet.
        /// </summary>
        /// <param name="value">The bytes to store.</param>
        public void AddBytes (byte[] value)
        {
            foreach (byte b in value)
            {
                Add(b);
            }
        }


        /// <summary>
        /// Inserts an Array of Bytes into the data packet.
        /// </summary>
        /// <param name="value">The bytes to store.</param>
        /// <param name="count">The length of the array.</param>
        public void AddBytes (byte[] value, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Add(value[i]);
            }
        }


        /// <summary>
        ///   Inserts a <see cref="Int16" /> into the data packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddInt16 (int value)
        {
            AddBytes (BitConverter.GetBytes(Convert.ToInt16(value)));
        }


        /// <summary>
        ///   Inserts a <see cref="Int32" /> into the data packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddInt32 (int value)
        {
            AddBytes (BitConverter.GetBytes(value));
        }


        /// <summary>
        ///   Compares an <see cref="ArrayList"/> with this <see cref="Packet" />.
        /// </summary>
        /// <param name="value">The ArrayList to compare against this packet.</param>
        /// <returns>True if the ArrayList and this packet are equal.</returns>
        /// <remarks>
        ///   Unlike the <see cref="Packet.Equals(Object)" /> overload, this method
        ///   compares the elements of the ArrayList one by one.
        /// </remarks>
        public bool EqualsArray (ArrayList value)
        {
            if (Count != value.Count)
                return false;

            for (int i = 0; i < value.Count; i++)
            {
                if (!this[i].Equals (value[i]))
                    return false;

            }

            return true;
        }


        /// <summary>
        /// Inserts a <see cref="Int32" /> into the data packet at the last position of
        /// the packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddWord (int value)
        {
            AddInt32 (value);
        }


        /// <summary>
        /// Converts the contents of the <see cref="Packet" />
        /// to a byte array.
        /// </summary>
        /// <returns>
        ///   The Packet as an array of bytes.
        /// </returns>
        public virtual byte[] GetBytes()
        {
            return (byte[])ToArray(typeof(byte));
        }


        /// <summary>
        /// Converts a <see cref="Packet">Byte(0 .. X)</see> to a
        /// <see cref="String">String with NULL terminator</see>
        /// </summary>
        /// <param name="index">The index of the first byte of the string.</param>
        /// <returns>The string up to the NULL terminator.</returns>
        public string GetString (int index)
        {
            try
            {
                int count = IndexOf((byte)0, index, Count - index);
                if (count < 0)
                    count = Count;
                return GetString (index, count - index);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Converts a <see cref="Packet">Byte(0 .. X)</see> to a
        /// <see cref="String">String with NULL terminator</see>
        /// </summary>
        /// <param name="index">The index of the first byte of the string.</param>
        /// <param name="count">The number of bytes to convert.</param>
        /// <returns>The trimmed string without NULL characters.</returns>
        public string GetString (int index, int count)
        {
            try
            {
                if (count == 0)
                    return "";

                return Encoding.ASCII.GetString(GetBytes(), index, count)
                                     .Trim()
                                     .Replace("\0",  "");
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Inserts a <see cref="Single" /> into the data packet at the specified position
        /// of the packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddFloat32 (float value)
        {
            AddBytes (BitConverter.GetBytes (value));
        }


        /// <summary>
        /// Inserts a <see cref="Double" /> into the data packet at the specified position
        /// of the packet.
        /// </summary>
        /// <param name="value">The value to store.</param>
        public void AddFloat64 (double value)
        {
            AddBytes (BitConverter.GetBytes (value));
        }


        /// <summary>
        /// Inserts a <see cref="String" /> into the data packet.
        /// </summary>
        /// <param name="value">The string to store.</param>
        public void AddString (String value)
        {
            // Null is a terminator.  It is not an actual string all by itself.
            if (value != null )
            {
                AddBytes (Encoding.ASCII.GetBytes(value));
            }

            AddByte (0);
        }


        /// <summary>
        /// Inserts a <see cref="String" /> into the data packet
        /// at the specified position of the packet.
        /// </summary>
        /// <param name="value">The string to store.</param>
        /// <param name="maximumLength">Max length of the string.</param>
        public void AddString (String value, int maximumLength)
        {
            if (value.Length > maximumLength)
                value = value.Substring(0, maximumLength);

            AddBytes (Encoding.ASCII.GetBytes(value));
            AddByte (0);
        }


        /// <summary>
        /// Converts the <see cref="Packet" /> to a
        /// <see cref="String" />.
        /// </summary>
        /// <returns>
        /// A <see cref="String" /> that represents the packet of bytes.
        /// </returns>
        public override string ToString()
        {
            return ToString("G", CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Converts the <strong>Packet</strong> to a <see cref="String" />.
        /// </summary>
        /// <param name="format">
        ///   Specifies the format to use on the packet.
        /// </param>
        /// <returns>
        /// A <strong>String</strong> that represents the packet of bytes.
        /// </returns>
        public virtual string ToString (String format)
        {
            return ToString (format, CultureInfo.CurrentCulture);
        }


        /// <summary>
        ///   Converts the <see cref="Packet" /> to a
        ///   <see cref="String" />, using the supplied separator to
        ///   delimit between magnitudes.
        /// </summary>
        /// <param name="format">
        ///   Specifies the format to use on the packet.
        /// </param>
        /// <param name="formatProvider">
        ///   Specifies the <see cref="CultureInfo" />
        ///   whose ListSeparator property is used as the separator to use.
        /// </param>
        /// <returns>
        ///   A  <see cref="String" /> that represents the packet of bytes.
        /// </returns>
        public virtual string ToString (String format, IFormatProvider formatProvider)
        {
            CultureInfo culture     = formatProvider as CultureInfo ?? CultureInfo.CurrentCulture;
            string      separator   = culture.TextInfo.ListSeparator;


            if (format == "B")
            {
                if (Count == 0)
                    return "{}";

                StringBuilder packet   = new StringBuilder();

                packet.Append("{");
                packet.Append(this[0].ToString());

                for (int i = 1; i < Count; i++)
                {
                    packet.Append(separator);
                    packet.Append(this[i].ToString());
                }

                packet.Append("}");
                return packet.ToString();
            }
            else if (format == "G")
            {
                byte[] bytes    =   GetBytes();
                return Encoding.ASCII.GetString(bytes, 0, bytes.Length );
            }
            else
            {
                return base.ToString();
            }
        }


        /// <summary>
        ///   Explicitly casts a Byte Array (byte[]) to a <see cref="Packet">Packet</see>.
        /// </summary>
        public static explicit operator Packet (Byte[] bytes)
        {
            return new Packet (bytes);
        }


        /// <summary>
        ///   Explicitly casts a <see cref="Packet">Packet</see> to a String.
        /// </summary>
        public static explicit operator String (Packet packet)
        {
            return packet.ToString();
        }


        /// <summary>
        ///   Explicitly casts a <see cref="Packet">Packet</see> to a Byte Array.
        /// </summary>
        public static explicit operator Byte[] (Packet packet)
        {
            return packet.GetBytes();
        }


        string IFormattable.ToString (string format, IFormatProvider formatProvider)
        {
            return this.ToString(format, formatProvider);
        }


        #region IXmlSerializable Members

        XmlSchema IXmlSerializable.GetSchema()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }

            // Move past the open XmlNode element.
            reader.ReadStartElement();
            byte[] bytes = new byte[70];
            int count;
            while ((count = reader.ReadContentAsBase64(bytes, 0, bytes.Length)) > 0)
            {
                AddBytes(bytes, count);
            }
            reader.ReadEndElement();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            byte[] bytes = GetBytes();
            writer.WriteBase64(bytes, 0, bytes.Length);
        }

        #endregion

        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Bytes",GetBytes(), System.Type.GetType("System.Byte[]"));
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }


        /// <summary>
        ///   Indicates the user's right to use the software under the specified
        ///   license.
        /// </summary>
        /// <remarks>
        ///   If your class libraries were built from source, they do not install
        ///   a license file.  This member will return the trial license.
        /// </remarks>
        public static readonly TorveLin.Licensing.PrireLinLicense License
            = TorveLin.Licensing.LicenseRoot.License;
    }
}
