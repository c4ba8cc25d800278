namespace TorveLin.Gps.Nmea
{
    using System;
    using System.Runtime.Serialization;
    
    using TorveLin.IO;

    ///<summary>Represents the exception that is thrown when a recognized sentence is received that has invalid or missing field data.</summary>
    ///<remarks>A sentence in NMEA-0183 text format that communicates invalid or missing sentence field data.</remarks>
    ///<seealso cref="NmeaSentence"/>
    public class NmeaSentenceException : PacketException
    {
        #region Constructors
        ///<summary>Constructs a new NmeaSentenceException object with no data.</summary>
        ///<returns>a new NmeaSentenceException object with no data.</returns>
        public NmeaSentenceException()
        {
        }
        
        ///<summary>Constructs a new NmeaSentenceException object with the specified message.</summary>
        ///<param name="sentence">A sentence that has invalid or missing field data.</param>
        ///<param name="message">The message to associate with the exception.</param>
        ///<returns>A new NmeaSentenceException object with the specified message.</returns>
        public NmeaSentenceException(NmeaSentence sentence, string message) : base(sentence, message)
        {
        }
        
        ///<summary>Constructs a new NmeaSentenceException object with the specified message and originating exception.</summary>
        ///<param name="sentence">A sentence that has invalid or missing field data.</param>
        ///<param name="message">The message to associate with the exception.</param>
        ///<param name="innerException">The exception that triggered this new exception.</param>
        ///<returns>A new NmeaSentenceException object with the specified message and originating exception.</returns>
        public NmeaSentenceException(NmeaSentence sentence, string message, Exception innerException) : base(sentence, message, innerException)
        {
        }
        
        ///<summary>Constructs a new NmeaSentenceException object from serialized data.</summary>
        ///<param name="info">All of the data needed to serialize or deserialize an object.</param>
        ///<param name="context">The source and destination of a given serialized stream, and provides an additional caller-defined context.</param>
        ///<returns>A new NmeaSentenceException object from serialized data.</returns>
        protected NmeaSentenceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        
        #region Properties
        ///<summary>Gets an NmeaSentence object or one of its subclasses.</summary>
        ///<value>An NmeaSentence object that represents the cause of this exception.</value>
        public NmeaSentence Sentence
        {
            get
            {
                return (NmeaSentence)this.Packet;
            }
        }
        #endregion
    }
}
