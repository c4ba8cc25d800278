namespace TorveLin.IO.Serial
{
    /// <summary>
    /// Indicates the required parity for data exchanges.
    /// </summary>
    public enum Parity
    {
        None  = 0,
        Odd   = 1,
        Even  = 2,
        Mark  = 3,
        Space = 4
    }
}
