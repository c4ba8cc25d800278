namespace TorveLin.IO
{
    /// <summary>
    /// A signal class that detects system unloads, specifically from unit tests, to prevent lingering threads.
    /// </summary>
    /// <remarks>
    /// This class detects when running under environments like NUnit, where the
    /// <see cref="AppDomain" /> and related tools will never indicate that the
    /// application is shutting down.
    /// </remarks>
    internal sealed class DevicesShutdownSignal
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DevicesShutdownSignal" /> class.
        /// </summary>
        public DevicesShutdownSignal()
        {
        }


        #region IDisposable Members

        /// <summary>
        /// Releases all resources used by this <see cref="DevicesShutdownSignal" />.
        /// </summary>
        ~DevicesShutdownSignal()
        {
            Devices.Dispose();
        }

        #endregion
    }
}
