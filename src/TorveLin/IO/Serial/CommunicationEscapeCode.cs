namespace TorveLin.IO.Serial
{
    internal enum CommunicationEscapeCode : uint
    {
        SETXOFF = 1,
        SETXON  = 2,
        SETRTS  = 3,
        CLRRTS  = 4,
        SETDTR  = 5,
        CLRDTR  = 6,
        SETBREAK= 8,
        CLRBREAK= 9,
        SETIR   = 10, // Reserved for future use
        CLRIR   = 11  // Reserved for future use
    }
}
