namespace TorveLin.IO.Serial
{
    /// <summary>
    /// Indicates if, and how, data flow control is enabled for transmitting and receiving.
    /// </summary>
    public enum FlowControl
    {
        None    = 0,
        XOnXOff = 1,
        Hardware= 2
    }
}
