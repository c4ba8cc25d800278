namespace TorveLin.Gps.Nmea
{
    using System;
    using System.Text;
    
    ///<summary>Encapsulates an error sentence from an NMEA data stream.</summary>
    ///<remarks>A sentence in NMEA-0183 text format that communicates the error of a position.</remarks>
    ///<seealso cref="NmeaStream"/>
    ///<seealso cref="NmeaSentence"/>
    ///<seealso cref="PgrmzSentence"/>
    public class PgrmeSentence : NmeaSentence
    {
        #region Fields
        private Distance pHorizontalPositionError, pVerticalPositionError, pMeanPositionError;
        #endregion
        
        #region Constructors
        ///<summary>Constructs a NMEA $PGRME sentence (error) from a message data.</summary>
        ///<param name="sentence">The NMEA $PGRME sentence from which to parse all data.</param>
        ///<returns>A PgrmeSentence object equivalent to the specified NMEA-0183 sentence text.</returns>
        public PgrmeSentence(string sentence) : base(sentence)
        {
            if(!this.IsValid && !NmeaSentence.IsPartialSentenceParsingAllowed)
            {
                pHorizontalPositionError = Distance.Empty;
                pVerticalPositionError = Distance.Empty;
                pMeanPositionError = Distance.Empty;
                
                return;
            }
            
            try
            {
                if(this.WordCount > 2 && this.Words[1].Length != 0)
                {
                    pHorizontalPositionError = new Distance(double.Parse(this.Words[1], NmeaCultureInfo), this.Words[2] == "F" ? DistanceUnit.Feet : DistanceUnit.Meters);
                }
                else
                {
                    pHorizontalPositionError = Distance.Empty;
                }
                
                if(this.WordCount > 4 && this.Words[3].Length != 0)
                {
                    pVerticalPositionError = new Distance(double.Parse(this.Words[3], NmeaCultureInfo), this.Words[4] == "F" ? DistanceUnit.Feet : DistanceUnit.Meters);
                }
                else
                {
                    pVerticalPositionError = Distance.Empty;
                }
                
                if(this.WordCount > 6 && this.Words[5].Length != 0)
                {
                    pMeanPositionError = new Distance(double.Parse(this.Words[5], NmeaCultureInfo), this.Words[6] == "F" ? DistanceUnit.Feet : DistanceUnit.Meters);
                }
                else
                {
                    pMeanPositionError = Distance.Empty;
                }
            }
            catch(Exception exception)
            {
                throw new NmeaSentenceException(this, "A $PGRME sentence contained unrecognizable data.", exception);
            }
        }
        
        ///<summary>Constructs a NMEA $PGRME sentence (error) from horizontal, vertical and mean position error components.</summary>
        ///<param name="horizontalPositionError">The horizontal position error in meters.</param>
        ///<param name="verticalPositionError">The vertical position error in meters.</param>
        ///<param name="meanPositionError">The mean position error in meters.</param>
        ///<returns>A PgrmeSentence object based on the specified position error components.</returns>
        public PgrmeSentence(Distance horizontalPositionError, Distance verticalPositionError, Distance meanPositionError)
        {
            pHorizontalPositionError = horizontalPositionError;
            pVerticalPositionError = verticalPositionError;
            pMeanPositionError = meanPositionError;

            // set a default sentence for calculating a checksum
            StringBuilder sentenceBuilder = new StringBuilder();
            sentenceBuilder.Append("$PGRME,");
            sentenceBuilder.Append(this.HorizontalPositionError.ToMeters().ToString("d.d", NmeaCultureInfo));
            sentenceBuilder.Append(",M,");
            sentenceBuilder.Append(this.VerticalPositionError.ToMeters().ToString("d.d", NmeaCultureInfo));
            sentenceBuilder.Append(",M,");
            sentenceBuilder.Append(this.MeanPositionError.ToMeters().ToString("d.d", NmeaCultureInfo));
            sentenceBuilder.Append(",M");
            
            this.SetSentence(sentenceBuilder.ToString());
            this.SetChecksum();
        }
        #endregion
        
        #region Properties
        ///<summary>Gets the horizontal position error.</summary>
        ///<value>A Distance value that contains the horizontal position error.</value>
        public Distance HorizontalPositionError
        {
            get
            {
                return pHorizontalPositionError;
            }
        }
        
        ///<summary>Gets the vertical position error.</summary>
        ///<value>A Distance value that contains the vertical position error.</value>
        public Distance VerticalPositionError
        {
            get
            {
                return pVerticalPositionError;
            }
        }
        
        ///<summary>Gets the mean position error.</summary>
        ///<value>A Distance value that contains the mean position error.</value>
        public Distance MeanPositionError
        {
            get
            {
                return pMeanPositionError;
            }
        }
        
        ///<summary>Indicates whether this sentence type is supported by this object.</summary>
        ///<value>Gets a value that indicates whether this sentence type is supported by this object.</value>
        ///<remarks>If this value is false, this object: (1) cannot handle sentences of this type; (2) cannot be casted to a later version of itself; or (3) has been created by a more recent version of this assembly.</remarks>
        public override bool IsSupported
        {
            get
            {
                return true;
            }
        }
        #endregion
        
        #region Methods
        ///<summary>Parses a NMEA $PGRME sentence text into a position error sentence object.</summary>
        ///<param name="sentence">An NMEA-0183 data sentence.</param>
        ///<returns>A position error sentence object.</returns>
        public static PgrmeSentence Parse(string sentence)
        {
            return new PgrmeSentence(sentence);
        }
        #endregion
        
        #region Statics
        ///<summary>Returns a position error sentence.</summary>
        ///<remarks>Useful for static comparison testing such as (object == NmeaSentence.Empty).</remarks>
        public static readonly PgrmeSentence Empty = new PgrmeSentence(Distance.Empty, Distance.Empty, Distance.Empty);
        #endregion
    }
}
