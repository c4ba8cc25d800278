using System;
using System.Runtime.Serialization;

namespace TorveLin.IO
{
    /// <summary>
    /// Represents an error occured with a generic packet, such as creation,
    /// parsing, encoding, decoding, or packet related functions.
    /// </summary>
    [Serializable]
    public class PacketException : Exception
    {
        private Packet pPacket;

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketException" /> class.
        /// </summary>
        public PacketException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketException" /> class.
        /// </summary>
        /// <param name="packet">The GPS packet that references the exception.</param>
        /// <param name="message">The error message.</param>
        public PacketException(Packet packet, string message) : base(message)
        {
            pPacket = packet;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketException" /> class.
        /// </summary>
        /// <param name="packet">The GPS packet that references the exception.</param>
        /// <param name="message">The error message.</param>
        /// <param name="innerException">The inner exception reference.</param>
        public PacketException(Packet packet, string message, Exception innerException) : base(message, innerException)
        {
            pPacket = packet;
        }

        /// <summary>
        /// Represents a PacketException serialized, usually from a prior distribution
        /// of the object.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected PacketException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns the packet that references the reported error.
        /// </summary>
        public Packet Packet
        {
            get
            {
                return pPacket;
            }
        }
    }
}
