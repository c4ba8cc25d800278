/*
 * Holds one receiver message as its terminated text, its comma-separated words and its two-digit
 * checksum, all set together by SetSentence. A checksum is the XOR of the characters between the
 * dollar sign and the asterisk, written as two uppercase hex digits, and IsValid compares it with
 * the stored field. Subclasses build their text, call SetSentence and then SetChecksum, which
 * appends or replaces the checksum in place. Static helpers split text, extract the command and
 * checksum, and round positions to a ten-thousandth of an arc minute.
 */
namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;
  using TorveLin.IO;
  using TorveLin.Licensing;
  using System.Globalization;



  public class NmeaSentence : Packet
	{
		#region Constructors
		/// <summary>
		/// Leaves the text, words and checksum unset, so a subclass must call SetSentence before
		/// any property or IsValid is read.
		/// </summary>
		protected NmeaSentence()
      : base()
		{
		}

    public NmeaSentence(string sentence)
	  {
      SetSentence(sentence);
    }

    public NmeaSentence(byte[] bytes)
    {
      SetSentence(Encoding.ASCII.GetString(bytes, 0, bytes.Length));
	  }

    /// <summary>
    /// Stores the text ending in CR LF, appending one if missing, splits words from the given text,
    /// and reads any checksum field, which is empty when there is no asterisk.
    /// </summary>
    protected void SetSentence(string sentence)
    {
      if (sentence.EndsWith("\r\n"))
      {
		pValue = sentence;
      }
      else
      {
        pValue = sentence + "\r\n";
      }

      pWords = GetWords(sentence);
      pChecksum = GetChecksum(pValue);
    }

    /// <summary>
    /// With no previous checksum, strips the terminator, adds an asterisk if none exists, then
    /// appends the new checksum and CR LF; otherwise the old '*XX' is swapped for the new value.
    /// </summary>
    protected void SetChecksum()
    {
      string fOldChecksum = pChecksum;

      pChecksum = CalculateChecksum();

      if (fOldChecksum.Length == 0)
      {
        if (pValue.IndexOf("*") == -1)
        {
          pValue = pValue.Replace("\r\n", "") + "*";
        }
        pValue = pValue + pChecksum + "\r\n";
        pValue = pValue.Replace("\r\n\r\n", "\r\n");
      }
      else
      {
        pValue = pValue.Replace("*" + fOldChecksum, "*" + pChecksum);
      }
    }
    #endregion

    #region Truncate
    /// <summary>
    /// Drops the fraction toward zero: 3.7 gives floor 3, while -3.7 takes the other branch and
    /// gives ceiling -3; zero also takes that branch and gives 0.
    /// </summary>
    internal static Int32 Truncate(double value)
    {
      if (value > 0)
      {
        return (Int32)(value - (value - Math.Floor(value)));
      }
      else
      {
        return (Int32)(value - (value - Math.Ceiling(value)));
      }
    }
    #endregion

    #region GetBytes
    public override byte[] GetBytes()
    {
      return Encoding.ASCII.GetBytes(pValue);
    }

    #region RoundToNmea

    // positions are rounded to one ten-thousandth of an arc minute

    private const double roundingConstant = 1 / 60.0d / 10000.0d;
    /// <summary>
    /// Multiplying by 600000 expresses degrees in ten-thousandths of a minute, so rounding there
    /// keeps four decimal places of minutes.
    /// </summary>
    private const double inverseRoundingConstant = 60.0d * 10000.0d;
    
    /// <summary>
    /// Example: 12.3456789 degrees times 600000 is 7407407.34, rounded to 7407407 and scaled back
    /// to about 12.3456783 degrees; Math.Round rounds halves to even, and Floor leaves the whole
    /// number unchanged.
    /// </summary>
    private static double RoundToNmea(double decimalDegrees)
    {
      return Math.Floor(Math.Round(decimalDegrees*inverseRoundingConstant))*roundingConstant;
    }

    public static Position RoundToNmea(Position p)
    {
      return new Position(new Latitude(RoundToNmea(p.Latitude.DecimalDegrees)),
                          new Longitude(RoundToNmea(p.Longitude.DecimalDegrees)));
    }
    #endregion

    #endregion

    #region Static Members
    /// <summary>
    /// A fixed culture, so formatted numbers use a period as the decimal separator rather than the
    /// device's own.
    /// </summary>
    public static readonly CultureInfo NmeaCultureInfo = new CultureInfo("en-US");

    #endregion

    #region Checksum
    public string Checksum
    {
      get
      {
        return pChecksum;
      }
    }
    #endregion

    #region Command
    public string Command
    {
      get
      {
        return pWords[0];
      }
    }
    #endregion

    #region Words
    public string[] Words
    {
      get
      {
        return pWords;
      }
    }
    #endregion

    #region WordCount
    public int WordCount
    {
      get
      {
        return pWords.Length;
      }
    }
    #endregion

    #region Value
    public string Value
    {
      get
      {
        return pValue;
      }
    }
    #endregion

    #region Length
    public int Length
    {
      get
      {
        return pValue.Length;
      }
    }
    #endregion

    #region GetCommand
    /// <summary>
    /// Returns the text from the dollar sign up to the first following comma, e.g. '$GPGGA' from
    /// '$GPGGA,1'; empty when either mark is missing.
    /// </summary>
    public static string GetCommand(string sentence)
    {
      // save the starting position of the command
      int fCommandStart = sentence.IndexOf("$");
      
	  if (fCommandStart ==-1)
      {
        return "";
      }

      // save the ending position of the command
      int fCommandEnd = sentence.IndexOf(",", fCommandStart);

      if (fCommandEnd == -1)
      {
        return "";
      }

      // return the command
      return sentence.Substring(fCommandStart, fCommandEnd-fCommandStart);
    }
    #endregion

    #region GetWords
    /// <summary>
    /// Drops the CR LF and everything from the asterisk on before splitting, so '$GPGLL,a,b*4F'
    /// yields '$GPGLL', 'a' and 'b'; empty fields stay as empty strings.
    /// </summary>
    public static string[] GetWords(string sentence)
    {
      if (sentence.IndexOf("\r\n") != -1) // if sentence is terminated
      {
        if (sentence.IndexOf("*") != -1) // if sentence includes checksum
        {
          // remove the CR,LF and checksum field and split the fields
          return sentence.Replace("\r\n", "").Substring(0, sentence.IndexOf("*")).Split(',');
        }

        // remove the CR,LF fields and split the commas
        return sentence.Replace("\r\n", "").Split(',');
      }

      if (sentence.IndexOf("*") != -1) // if sentence includes checksum
      {
        // remove the checksum field and split the fields
        return sentence.Substring(0, sentence.IndexOf("*")).Split(',');
      }

      // split the commas without removing any characters
      return sentence.Split(',');
    }
    #endregion

    #region CalculateChecksum
    /// <summary>
    /// XORs the bytes after the first dollar sign up to the asterisk, or the CR LF or end if none,
    /// e.g. '$AB' gives 0x41 XOR 0x42 = '03'. Without a dollar sign the XOR starts at the first
    /// character; empty text or a trailing dollar sign gives '00'.
    /// </summary>
    public string CalculateChecksum()
    {
      if (pValue.Length == 0)
      {
        return "00";
      }

      byte checksum;

      // the bytes of the sentence
      byte[] bytes = System.Text.Encoding.ASCII.GetBytes(pValue);

      // the starting position of the XOR bytes
      Int32 fStart = pValue.IndexOf("$") + 1;

      if (fStart >= pValue.Length)
      {
        return "00";
      }

      // the end of the XOR bytes
      Int32 fEnd = pValue.IndexOf("*");

      if (fEnd == -1)
      {
        if (pValue.IndexOf("\r\n") != -1)
        {
          fEnd = pValue.Length - 2;
        }
        else
        {
          fEnd = pValue.Length;
        }
      }

      // start with the first character
      checksum = bytes[fStart];

      // set the starting position to the next byte
      fStart = fStart + 1;

	  for (Int32 i = fStart; i < fEnd; i++)
      {
        // xor every character until the checksum
        checksum = (byte)(checksum ^ bytes[i]);
      }

      //  cast the checksum as a hex string
      return checksum.ToString("X",CultureInfo.InvariantCulture).PadLeft(2,'0');     
    }

    public static string CalculateChecksum(string sentence)
    {
      return new NmeaSentence(sentence).CalculateChecksum();
    }
    #endregion

    #region GetChecksum
    /// <summary>
    /// Returns the two characters after the asterisk, e.g. '4F' from '*4F\r\n'; fewer than two, or
    /// no asterisk, gives an empty string.
    /// </summary>
    public static string GetChecksum(string sentence)
    {
      // save the starting position of the checksum
      int fChecksumStart = sentence.IndexOf("*");

      if (fChecksumStart == -1)
      {
        return "";
      }

      // extract the checksum value from the sentence
      string fChecksum = sentence.Substring(fChecksumStart + 1);

      if (fChecksum.Length < 2)
      {
        return  "";
      }

      if (fChecksum.Length > 2)
      {
        return fChecksum.Substring(0, 2);
      }

      return fChecksum;
    }

    #endregion

    #region IsValid
    /// <summary>
    /// CalculateChecksum never returns fewer than two characters, so text whose stored checksum is
    /// empty is never valid.
    /// </summary>
    public override bool IsValid
    {
      get
      {
        return pChecksum == CalculateChecksum();
      }
    }
    #endregion

    #region IsSupported
    public virtual bool IsSupported
    {
      get
      {
        return false;
      }
    }
    #endregion

    #region Private Members
    private string pValue;
    private string[] pWords;
    private string pChecksum;
    public static bool IsPartialSentenceParsingAllowed = false;

	#endregion

    #region ToString
    /// <summary>
    /// Returns the text without its CR LF; both arguments are ignored.
    /// </summary>
    public override string ToString(string format, IFormatProvider formatProvider)
    {
      return pValue.Replace("\r\n", "");
    }

    #endregion

    public static explicit operator string(NmeaSentence sentence)
    {
      return sentence.ToString();
    }

    public static explicit operator NmeaSentence(string sentence)
    {
      return new NmeaSentence(sentence);
    }
  }

}
