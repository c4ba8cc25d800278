namespace TorveLin.Gps.Nmea
{
    using System.Text;
    
    ///<summary>Encapsulates a $PGLOR sentence from an NMEA data stream.</summary>
    ///<remarks>A proprietary sentence in NMEA-0183 text format.</remarks>
    ///<seealso cref="NmeaStream"/>
    ///<seealso cref="NmeaSentence"/>
    public class PglorSentence : NmeaSentence
    {
        #region Constructors
        ///<summary>Constructs a NMEA $PGLOR sentence from a message data.</summary>
        ///<param name="sentence">The NMEA $PGLOR sentence from which to parse all data.</param>
        ///<returns>A PglorSentence object equivalent to the specified NMEA-0183 sentence text.</returns>
        public PglorSentence(string sentence) : base(sentence)
        {
        }
        
        ///<summary>Constructs a NMEA $PGLOR sentence from an array of ASCII text bytes.</summary>
        ///<param name="bytes">The array of ASCII text bytes from which to parse all data.</param>
        ///<returns>A PglorSentence object equivalent to the specified array of ASCII text bytes.</returns>
        public PglorSentence(byte[] bytes) : this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
        {
        }
        
        ///<summary>Constructs an empty NMEA $PGLOR sentence.</summary>
        ///<returns>An empty PglorSentence object.</returns>
        public PglorSentence()
        {
            // set a default sentence for calculating a checksum
            StringBuilder sentenceBuilder = new StringBuilder();
            sentenceBuilder.Append("$PGLOR,");
            
            this.SetSentence(sentenceBuilder.ToString());
            this.SetChecksum();
        }
        #endregion
        
        #region Methods
        ///<summary>Parses a NMEA $PGLOR sentence text into a sentence object.</summary>
        ///<param name="sentence">An NMEA-0183 data sentence.</param>
        ///<returns>A $PGLOR sentence object.</returns>
        public static PglorSentence Parse(string sentence)
        {
            return new PglorSentence(sentence);
        }
        #endregion
        
        #region Statics
        ///<summary>Returns an empty $PGLOR sentence.</summary>
        ///<remarks>Useful for static comparison testing such as (object == NmeaSentence.Empty).</remarks>
        public static readonly PglorSentence Empty = new PglorSentence();
        #endregion
    }
}
