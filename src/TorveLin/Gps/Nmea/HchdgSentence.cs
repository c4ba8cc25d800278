namespace TorveLin.Gps.Nmea
{
    using System;
    using System.Text;
    
    ///<summary>Encapsulates a magnetic bearing sentence from an NMEA data stream.</summary>
    ///<remarks>A sentence in NMEA-0183 text format that communicates the current magnetic bearing of a device.</remarks>
    ///<seealso cref="NmeaStream"/>
    ///<seealso cref="NmeaSentence"/>
    ///<seealso cref="GpvtgSentence"/>
    ///<seealso cref="GprmcSentence"/>
    public class HchdgSentence : NmeaSentence
    {
        #region Fields
        private Azimuth pMagneticBearing = Azimuth.Empty;
        private Longitude pMagneticDeviation = Longitude.Empty;
        private Longitude pMagneticVariation = Longitude.Empty;
        #endregion
        
        #region Constructors
        ///<summary>Constructs a NMEA $HCHDG sentence (magnetic bearing) from text data.</summary>
        ///<param name="sentence">The NMEA $HCHDG sentence from which to parse all data.</param>
        ///<returns>A HchdgSentence object equivalent to the specified NMEA-0183 sentence text.</returns>
        public HchdgSentence(string sentence) : base(sentence)
        {
            if(!this.IsValid && !NmeaSentence.IsPartialSentenceParsingAllowed)
                return;
            
            try
            {
                if(this.WordCount > 1 && this.Words[1].Length != 0)
                {
                    pMagneticBearing = Azimuth.Parse(this.Words[1], NmeaCultureInfo);
                }
                
                if(this.WordCount > 3 && this.Words[2].Length != 0 && this.Words[3].Length != 0)
                {
                    pMagneticDeviation = new Longitude(double.Parse(this.Words[2], NmeaCultureInfo), this.Words[3] == "E" ? LongitudeHemisphere.East : LongitudeHemisphere.West);
                }
                
                if(this.WordCount > 5 && this.Words[4].Length != 0 && this.Words[5].Length != 0)
                {
                    pMagneticVariation = new Longitude(double.Parse(this.Words[4], NmeaCultureInfo), this.Words[5] == "E" ? LongitudeHemisphere.East : LongitudeHemisphere.West);
                }
            }
            catch(Exception exception)
            {
                throw new NmeaSentenceException(this, "A $GPGGA sentence contained unrecognizable data.", exception);
            }
        }
        
        ///<summary>Constructs a NMEA $HCHDG sentence (magnetic bearing) from an array of ASCII text bytes.</summary>
        ///<param name="bytes">The array of ASCII text bytes from which to parse all data.</param>
        ///<returns>A HchdgSentence object equivalent to the specified array of ASCII text bytes.</returns>
        public HchdgSentence(byte[] bytes) : this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
        {
        }
        
        ///<summary>Constructs a NMEA $HCHDG sentence (magnetic bearing) from magnetic bearing, deviation, and variation components.</summary>
        ///<param name="magneticBearing">Current Magnetic Bearing.</param>
        ///<param name="magneticDeviation">Magnetic Deviation.</param>
        ///<param name="magneticVariation">Magnetic Variation.</param>
        ///<returns>A HchdgSentence object based on the specified magnetic bearing, deviation, and variation components.</returns>
        public HchdgSentence(Azimuth magneticBearing, Longitude magneticDeviation, Longitude magneticVariation)
        {
            pMagneticBearing = magneticBearing;
            pMagneticDeviation = magneticDeviation;
            pMagneticVariation = magneticVariation;
            
            // set a default sentence for calculating a checksum
            StringBuilder sentenceBuilder = new StringBuilder();
            sentenceBuilder.Append("$HCHDG,");
            sentenceBuilder.Append(this.MagneticBearing.ToString("d.d", NmeaCultureInfo));
            sentenceBuilder.Append(",");
            sentenceBuilder.Append(this.MagneticDeviation.ToString("d.d", NmeaCultureInfo));
            sentenceBuilder.Append(",");
            sentenceBuilder.Append(this.MagneticDeviation.ToString("i", NmeaCultureInfo));
            sentenceBuilder.Append(",");
            sentenceBuilder.Append(this.MagneticVariation.ToString("d.d", NmeaCultureInfo));
            sentenceBuilder.Append(",");
            sentenceBuilder.Append(this.MagneticVariation.ToString("i", NmeaCultureInfo));
            this.SetSentence(sentenceBuilder.ToString());
            this.SetChecksum();
        }
        #endregion
        
        #region Properties
        ///<summary>Gets the current magnetic bearing.</summary>
        ///<value>An Azimuth value that contains the current magnetic bearing.</value>
        public Azimuth MagneticBearing
        {
            get
            {
                return pMagneticBearing;
            }
        }
        
        ///<summary>Gets the magnetic deviation.</summary>
        ///<value>A Longitude value that contains the magnetic deviation.</value>
        public Longitude MagneticDeviation
        {
            get
            {
                return pMagneticDeviation;
            }
        }
        
        ///<summary>Gets the magnetic variation.</summary>
        ///<value>A Longitude value that contains the magnetic variation.</value>
        public Longitude MagneticVariation
        {
            get
            {
                return pMagneticVariation;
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
        ///<summary>Parses a NMEA $HCHDG sentence text into a magnetic bearing sentence object.</summary>
        ///<param name="sentence">An NMEA-0183 data sentence.</param>
        ///<returns>A magnetic bearing sentence object.</returns>
        public static HchdgSentence Parse(string sentence)
        {
            return new HchdgSentence(sentence);
        }
        #endregion
        
        #region Statics
        ///<summary>Returns a readonly magnetic bearing sentence.</summary>
        ///<remarks>Useful for static comparison testing such as (object == NmeaSentence.Empty).</remarks>
        public static readonly HchdgSentence Empty = new HchdgSentence(Azimuth.Empty, Longitude.Empty, Longitude.Empty);
        #endregion
    }
}
