namespace TorveLin.IO.Serial
{
    /// <summary>
    /// Indicates the data bits that identify the end of a character.
    /// </summary>
    public enum DataBits
    {
        Four  = 4,
        Five  = 5,
        Six   = 6,
        Seven = 7,
        Eight = 8
    }
}
