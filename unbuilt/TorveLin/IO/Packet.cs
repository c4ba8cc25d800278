using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TorveLin.Gps;

namespace TorveLin.IO
{
    /// <summary>
    /// Represents a generic packet of data received from, or intended to be
    /// sent to, a device.
    /// <para>
    /// Use the <see cref="TimeStamp" /> property to determine exactly when the
    /// packet was received.
    /// </para>
    /// </summary>
    /// <remarks>
    /// Packets are the basic unit of data communication within all implementations
    /// of TorveLin.  The actual content and format of a packet's bytes is
    /// specific to the protocol to use the packet's contents to communicate with
    /// the device.
    /// <para>
    /// The base <see cref="Packet" /> class is primarily intended to house data
    /// in transit.  Each protocol implementation is expected to inherit from this
    /// class to provide specific interfaces for specific packets, exposing the
    /// protocol's communication fields as properties, to reduce implementation
    /// details from calling code.
    /// </para>
    /// <para>
    /// The base Packet type has some understanding of the actual bytes inside the
    /// packet, as it can locate packet boundaries, but it cannot paint a true
    /// picture of the packet because each protocol's specification can vary greatly
    /// from one vendor to the next.  For example, the Dorleren GBIN protocol uses
    /// a binary format, while Trimble uses a text format.
    /// </para>
    /// <para>
    /// For these reasons, the base class can provide some utility methods for
    /// packet raw data, including the <see cref="GetString(int)" /> functions and
    /// the methods for appending data to a packet.
    /// </para>
    /// </remarks>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Serializable]
    public class Packet : ArrayList, IFormattable, IXmlSerializable, ISerializable
    {
        private DateTime pTimeStamp = DateTime.Now;

        static Packet()
        {
            TorveLin.Gps.Licensing.LicenseRoot.Activate();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Packet" /> class.
        /// </summary>
        public Packet()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Packet" /> class,
        /// preallocating the given number of bytes Capacity.
        /// </summary>
        /// <param name="capacity">The initial capacity of the packet.</param>
        public Packet(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Packet" /> class
        /// with a preset sequence of bytes.
        /// </summary>
        /// <param name="bytes">A byte array.</param>
        public Packet(byte[] bytes) : base(bytes.Length)
        {
            AddRange(bytes);
        }

        /// <summary>
        /// Represents a packet serialized, usually from a prior distribution
        /// of the object.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected Packet(SerializationInfo info, StreamingContext context)
        {
            AddBytes((byte[])info.GetValue("Bytes", typeof(byte[])));
        }


        #region Public Properties

        /// <summary>
        /// Gets the time the packet was received by the local system.
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return pTimeStamp;
            }
        }

        /// <summary>
        /// Creates and returns a copy of the packet.
        /// </summary>
        public Packet Clone()
        {
            return new Packet(GetBytes());
        }

        /// <summary>
        /// Gets a value indicating whether the packet is valid for its
        /// underlying protocol.
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Appends a boolean value (True = 1, False = 0) to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddBoolean(bool value)
        {
            AddByte(value ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// Appends a byte to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddByte(byte value)
        {
            Add(value);
        }

        /// <summary>
        /// Appends an array of byte data to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddBytes(byte[] value)
        {
            foreach (byte oValue in value)
            {
                Add(oValue);
            }
        }

        /// <summary>
        /// Appends an array of byte data to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        /// <param name="count">The number of bytes to append.</param>
        public void AddBytes(byte[] value, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Appends an Int16 value (2-bytes) to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddInt16(int value)
        {
            AddBytes(BitConverter.GetBytes(Convert.ToInt16(value)));
        }

        /// <summary>
        /// Appends a Int32 value (4-bytes) to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddInt32(int value)
        {
            AddBytes(BitConverter.GetBytes(Convert.ToInt32(value)));
        }

        /// <summary>
        /// Returns a value indicating whether the bytes exactly match the content
        /// of the given sequence.
        /// </summary>
        /// <param name="value">The sequence to check for equality.</param>
        public bool EqualsArray(ArrayList value)
        {
            if (Count != value.Count)
                return false;

            for (int i = 0; i < value.Count; i++)
            {
                if (!this[i].Equals(value[i])) return false;
            }

            return true;
        }

        /// <summary>
        /// Appends a word value to the packet as a 32-bit integer.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddWord(int value)
        {
            AddInt32(value);
        }

        /// <summary>
        /// Returns a copy of the underlying bytes in the packet.
        /// </summary>
        public virtual byte[] GetBytes()
        {
            return (byte[])ToArray(typeof(byte));
        }

        /// <summary>
        /// Returns the string with the specified beginning byte position, and any
        /// subsequent bytes up to the next zero byte.
        /// </summary>
        /// <param name="index">Byte position for the leftmost byte of the string.
        /// </param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the index is less than 0 or greater than Count.</exception>
        public string GetString(int index)
        {
            try
            {
                int endIndex = IndexOf(Convert.ToByte(0), index, Count - index);
                if (endIndex < 0)
                    endIndex = Count;
                return GetString(index, endIndex - index);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns a string with the specified beginning position and length.
        /// </summary>
        /// <param name="index">Byte position for the leftmost character of the string.
        /// </param>
        /// <param name="count">The number of bytes to read.
        /// </param>
        public string GetString(int index, int count)
        {
            byte[] bytes;

            try
            {
                if (count == 0)
                    return "";

                bytes = GetBytes();

                return System.Text.Encoding.ASCII.GetString(bytes, index, count).Trim().Replace("\0", "");
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Appends a 32-bit precision floating point value (4-bytes) to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddFloat32(float value)
        {
            AddBytes(BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Appends a 64-bit precision floating point value (8-bytes) to the packet.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddFloat64(double value)
        {
            AddBytes(BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Appends an ASCII string to the packet, followed by a zero byte.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        public void AddString(string value)
        {
            if (value != null)
            {
                AddBytes(System.Text.Encoding.ASCII.GetBytes(value));
            }

            AddByte(0);
        }

        /// <summary>
        /// Appends a string to the packet, ensuring that it is limited to the
        /// specified number of bytes.
        /// </summary>
        /// <param name="value">The value to append to the packet.</param>
        /// <param name="maximumLength">The maximum number of bytes to write.</param>
        public void AddString(string value, int maximumLength)
        {
            if (value.Length > maximumLength)
            {
                value = value.Substring(0, maximumLength);
            }

            AddBytes(System.Text.Encoding.ASCII.GetBytes(value));
            AddByte(0);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return ToString("G", CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Returns a string that represents the current object, rendered according
        /// to the specified format.
        /// </summary>
        /// <param name="format">The format to render the packet as.</param>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public virtual string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <param name="format">The format to render the packet as.</param>
        /// <param name="formatProvider">The format provider to use for regional
        /// differences in the display of the packet.</param>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public virtual string ToString(string format, IFormatProvider formatProvider)
        {
            CultureInfo info = formatProvider == null ? CultureInfo.CurrentCulture : (CultureInfo)formatProvider;

            string separator = info.TextInfo.ListSeparator;

            if (format == "B")
            {
                if (Count == 0)
                    return "{}";

                StringBuilder sb = new StringBuilder();
                sb.Append("{");
                sb.Append(this[0].ToString());
                for (int i = 1; i < Count; i++)
                {
                    sb.Append(separator);
                    sb.Append(this[i].ToString());
                }
                sb.Append("}");
                return sb.ToString();
            }
            else if (format == "G")
            {
                byte[] b = GetBytes();
                return System.Text.Encoding.ASCII.GetString(b, 0, b.Length);
            }

            return base.ToString();
        }
        #endregion


        #region Public Static Operators

        /// <summary>
        /// Converts the byte array to a Packet.
        /// </summary>
        /// <param name="bytes">An array of bytes.</param>
        public static explicit operator Packet(byte[] bytes)
        {
            return new Packet(bytes);
        }

        /// <summary>
        /// Converts the Packet to a string.
        /// </summary>
        /// <param name="packet">The packet to convert.</param>
        public static explicit operator string(Packet packet)
        {
            return packet.ToString();
        }

        /// <summary>
        /// Converts the Packet to a byte array.
        /// </summary>
        /// <param name="packet">Provides the bits of the packet itself.</param>
        public static explicit operator byte[](Packet packet)
        {
            return packet.GetBytes();
        }
        #endregion

        #region IFormattable Members

        string IFormattable.ToString(string format, IFormatProvider formatProvider)
        {
            return ToString(format, formatProvider);
        }

        #endregion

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

        #region ISerializable Members

        /// <summary>
        /// Sets the <see cref="T:System.Runtime.Serialization.SerializationInfo" /> with the bytes of the packet.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the packet.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Bytes", GetBytes());
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }
        #endregion
    }
}
