namespace TorveLin.Gps.Nmea
{
    using TorveLin.IO;
    
    ///<summary>Contains event data for the NmeaSentenceExceptionError event.</summary>
    ///<seealso cref="NmeaSentence"/>
    ///<seealso cref="NmeaSentenceException"/>
    public class NmeaSentenceExceptionEventArgs : PacketExceptionEventArgs
    {
        ///<summary>Represents an instance with empty data.</summary>
        public static readonly NmeaSentenceExceptionEventArgs Empty = new NmeaSentenceExceptionEventArgs(null);
        
        ///<summary>Initializes a new instance of the NmeaSentenceExceptionEventArgs class.</summary>
        ///<param name="exception">The exception associated with a sentence error.</param>
        public NmeaSentenceExceptionEventArgs(NmeaSentenceException exception) : base(exception)
        {
        }
        
        ///<summary>Gets the NmeaSentence object that triggered the sentence exception error.</summary>
        public NmeaSentence Sentence
        {
            get
            {
                return ((NmeaSentenceException)this.Exception).Sentence;
            }
        }
    }
}
