using System;
using System.IO;

namespace TorveLin.Gps.Emulators
{
    /// <summary>
    /// Defines an exception that occurs during Emulator processing.
    /// </summary>
    public sealed class EmulatorException : System.IO.IOException
    {
        /// <summary>
        /// Creates a new instance of an EmulatorException.
        /// </summary>
        public EmulatorException()
        {
        }

        /// <summary>
        /// Creates a new instance of an EmulatorException.
        /// </summary>
        /// <param name="message">Contains an English explanation for the exception.</param>
        public EmulatorException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Creates a new instance of an EmulatorException.
        /// </summary>
        /// <param name="message">Contains an English explanation for the exception.</param>
        /// <param name="innerException">Holds the inner exception thrown.</param>
        public EmulatorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
