/*
 * Serial status: COMSTATFlags bits plus input and output queue counts.
 */
namespace TorveLin.IO.Serial
{
    using System;

    internal struct COMSTAT
    {
        public COMSTATFlags Flags;

        public int InQue;
        public int OutQue;
    }
}
