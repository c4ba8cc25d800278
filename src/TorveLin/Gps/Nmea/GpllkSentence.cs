/*
 * Converts a GPLLK sentence in both directions: text into typed time, position, fix quality,
 * satellite count, dilution of precision and altitude, and those values back into text. The text
 * constructor passes the raw string to NmeaSentence, then reads fixed slots of Words, each only
 * when the slot exists and is nonempty. The value constructor fills the same six fields and
 * formats them back through the read-only getters.
 */
namespace TorveLin.Gps.Nmea
{
    using System;
    using System.Text;
    using TorveLin;
    using TorveLin.Gps;

    public sealed class GpllkSentence : NmeaSentence
    {
        private DateTime pUtcDateTime;
        private Position pPosition;
        private FixQuality pFixQuality;
        private Int32 pFixedSatelliteCount;
        private DilutionOfPrecision pMeanDilutionOfPrecision;
        private Distance pAltitude;

        public GpllkSentence(String sentence)
            : base(sentence)
        {
            // Fixed empty values are used only when the text is invalid and partial parsing is
            // also off. An invalid sentence with partial parsing on still goes through the
            // per-word parsing below. pFixedSatelliteCount is not set here and stays 0.
            if (!(IsValid) && !(IsPartialSentenceParsingAllowed))
            {
                pUtcDateTime = DateTime.MinValue;
                pPosition = Position.Empty;
                pFixQuality = FixQuality.NoFix;
                pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;
                pAltitude = Distance.Empty;
            }
            else
            {
                // Word 1 is hhmmss with an optional fraction. Word 2 puts the month in its first
                // two digits, the day in the next two and a two-digit year last, and 2000 is added
                // to the year.
                if ((WordCount > 2) && (Words[1].Length > 0) && (Words[2].Length > 0))
                {
                    Int32 day = Int32.Parse(Words[2].Substring(2, 2), NmeaCultureInfo);
                    Int32 month = Int32.Parse(Words[2].Substring(0, 2), NmeaCultureInfo);
                    Int32 year = Int32.Parse(Words[2].Substring(4, 2), NmeaCultureInfo) + 2000;
                    Int32 hour = Int32.Parse(Words[1].Substring(0, 2), NmeaCultureInfo);
                    Int32 minute = Int32.Parse(Words[1].Substring(2, 2), NmeaCultureInfo);
                    Single second = Single.Parse(Words[1].Substring(4), NmeaCultureInfo);
                    // Example: word 1 of 123519.25 gives hour 12, minute 35 and second 19.25. So
                    // nmeaSecond is 19 and nmeaMillisecond is (19.25 - 19) * 1000 = 250.
                    Int32 nmeaSecond = Convert.ToInt32(Math.Truncate(second)) % 60;
                    Int32 nmeaMillisecond = Convert.ToInt32((second - nmeaSecond) * 1000);
                    pUtcDateTime = new DateTime(year, month, day, hour, minute, nmeaSecond, nmeaMillisecond, DateTimeKind.Utc);
                }
                // Words 3 and 5 give the two coordinate values. Words 4 and 6 must be nonempty for
                // a position to be set, but their text is never read. Both values become meter
                // distances with an empty zone letter and zone 0.
                if ((WordCount > 6) && (Words[3].Length > 0) && (Words[4].Length > 0) && (Words[5].Length > 0) && (Words[6].Length > 0))
                {
                    Double longitude = Double.Parse(Words[3], NmeaCultureInfo);
                    Double latitude = Double.Parse(Words[5], NmeaCultureInfo);
                    pPosition = new Position(ZoneLetter.Empty, 0, new Distance(longitude, DistanceUnit.Meters), new Distance(latitude, DistanceUnit.Meters));
                }
                if ((WordCount > 7) && (Words[7].Length > 0))
                {
                    Int32 nmeaFixQuality = Int32.Parse(Words[7], NmeaCultureInfo);
                    // Codes 0 to 3 map to four FixQuality values. Any other code leaves
                    // pFixQuality at its default-initialized value. Non-numeric text makes
                    // Int32.Parse throw.
                    switch (nmeaFixQuality)
                    {
                        case (0):
                            pFixQuality = FixQuality.NoFix;
                            break;
                        case (1):
                            pFixQuality = FixQuality.NavigationFixNoRealtimePosition;
                            break;
                        case (2):
                            pFixQuality = FixQuality.RealTimePositionAmbiguitiesNotFixed;
                            break;
                        case (3):
                            pFixQuality = FixQuality.RealTimePositionAmbiguitiesFixed;
                            break;
                        default:
                            break;
                    }
                }
                if ((WordCount > 8) && (Words[8].Length > 0))
                {
                    pFixedSatelliteCount = Int32.Parse(Words[8], NmeaCultureInfo);
                }
                if ((WordCount > 9) && (Words[9].Length > 0))
                {
                    pMeanDilutionOfPrecision = new DilutionOfPrecision(Double.Parse(Words[9], NmeaCultureInfo));
                }
                if ((WordCount > 10) && (Words[10].Length > 0))
                {
                    // The altitude word is read as meters, then converted with ToLocalUnitType, so
                    // Altitude need not be in meters. The builder converts it back with ToMeters.
                    pAltitude = (new Distance(Double.Parse(Words[10], NmeaCultureInfo), DistanceUnit.Meters)).ToLocalUnitType();
                }
            }
        }

        /// <summary>
        /// The fields are assigned first because every formatting step below reads them through the
        /// getters.
        /// </summary>
        public GpllkSentence(DateTime utcDateTime, Position position, FixQuality fixQuality, Int32 fixedSatelliteCount, DilutionOfPrecision meanDilutionOfPrecision, Distance altitude)
        {
            pUtcDateTime = utcDateTime;
            pPosition = position;
            pFixQuality = fixQuality;
            pFixedSatelliteCount = fixedSatelliteCount;
            pMeanDilutionOfPrecision = meanDilutionOfPrecision;
            pAltitude = altitude;

            StringBuilder sentenceBuilder = new StringBuilder();
            sentenceBuilder.Append("$GPLLK,");
            // Each time part is zero-padded and milliseconds take three digits, so 9:05:03 and 7
            // ms becomes 090503.007.
            sentenceBuilder.Append(UtcDateTime.Hour.ToString(NmeaCultureInfo).PadLeft(2, '0'));
            sentenceBuilder.Append(UtcDateTime.Minute.ToString(NmeaCultureInfo).PadLeft(2, '0'));
            sentenceBuilder.Append(UtcDateTime.Second.ToString(NmeaCultureInfo).PadLeft(2, '0'));
            sentenceBuilder.Append(".");
            sentenceBuilder.Append(UtcDateTime.Millisecond.ToString(NmeaCultureInfo).PadLeft(3, '0'));
            sentenceBuilder.Append(",");
            // The date is written in the month-day-year order the parser expects. The year keeps
            // only the last two characters of its four-digit text, and the parser restores it by
            // adding 2000.
            sentenceBuilder.Append(UtcDateTime.Month.ToString(NmeaCultureInfo).PadLeft(2, '0'));
            sentenceBuilder.Append(UtcDateTime.Day.ToString(NmeaCultureInfo).PadLeft(2, '0'));
            sentenceBuilder.Append(UtcDateTime.Year.ToString(NmeaCultureInfo).Substring(2, 2).PadLeft(2, '0'));
            sentenceBuilder.Append(",");
            // A literal M follows each coordinate, filling words 4 and 6, which the parser
            // requires to be nonempty.
            sentenceBuilder.Append(Position.ToString("eeeeee.eee"));
            sentenceBuilder.Append(",M,");
            sentenceBuilder.Append(Position.ToString("nnnnnn.nnn"));
            sentenceBuilder.Append(",M,");
            // This reverses the parsing switch. FixQuality values outside those four, such as
            // GpsFix, are written as 0.
            switch (FixQuality)
            {
                case (FixQuality.NoFix):
                    sentenceBuilder.Append("0");
                    break;
                case (FixQuality.NavigationFixNoRealtimePosition):
                    sentenceBuilder.Append("1");
                    break;
                case (FixQuality.RealTimePositionAmbiguitiesNotFixed):
                    sentenceBuilder.Append("2");
                    break;
                case (FixQuality.RealTimePositionAmbiguitiesFixed):
                    sentenceBuilder.Append("3");
                    break;
                default:
                    sentenceBuilder.Append("0");
                    break;
            }
            sentenceBuilder.Append(",");
            // Padded to two digits, so 7 becomes 07.
            sentenceBuilder.Append(FixedSatelliteCount.ToString(NmeaCultureInfo).PadLeft(2, '0'));
            sentenceBuilder.Append(",");
            // "#.#" rounds to one decimal and drops a leading zero, so 2.47 becomes 2.5 and 0.4
            // becomes .4.
            sentenceBuilder.Append(MeanDilutionOfPrecision.Value.ToString("#.#", NmeaCultureInfo));
            sentenceBuilder.Append(",");
            sentenceBuilder.Append((Altitude.ToMeters()).ToString("v.v", NmeaCultureInfo));
            sentenceBuilder.Append(",M");

            // The finished text reaches the base before SetChecksum is called.
            SetSentence(sentenceBuilder.ToString());
            SetChecksum();
        }

        public DateTime UtcDateTime
        {
            get { return pUtcDateTime; }
        }

        public Position Position
        {
            get { return pPosition; }
        }

        public FixQuality FixQuality
        {
            get { return pFixQuality; }
        }

        public Int32 FixedSatelliteCount
        {
            get { return pFixedSatelliteCount; }
        }

        public Boolean IsFixObtained
        {
            // A parsed code of 0 gives false, while codes 1 to 3 give true; GpsFix and
            // DifferentialGpsFix count only when set through the value constructor.
            get { return pFixQuality == FixQuality.DifferentialGpsFix || pFixQuality == FixQuality.GpsFix || pFixQuality == FixQuality.NavigationFixNoRealtimePosition || pFixQuality == FixQuality.RealTimePositionAmbiguitiesFixed || pFixQuality == FixQuality.RealTimePositionAmbiguitiesNotFixed; }
        }

        public DilutionOfPrecision MeanDilutionOfPrecision
        {
            get { return pMeanDilutionOfPrecision; }
        }

        public Distance Altitude
        {
            get { return pAltitude; }
        }

        public override Boolean IsSupported
        {
            get { return true; }
        }
    }
}
