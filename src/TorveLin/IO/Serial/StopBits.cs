namespace TorveLin.IO.Serial
{
    /// <summary>
    /// Indicates the number of stop bits used.
    /// </summary>
    public enum StopBits
    {
        One = 1,
        Two = 2,
        OnePointFive = 3
    }
}
