namespace TorveLin.IO
{
    /// <summary>
    /// Represents event arguments for events that report a GPS packet error.
    /// </summary>
    public class PacketExceptionEventArgs : ExceptionEventArgs
    {
        /// <summary>
        /// A pointer to an empty version of the <see cref="PacketExceptionEventArgs" />
        /// class.
        /// </summary>
        /// <remarks>
        /// Use this structure to apply argument-free events on parameter-full
        /// event handlers.
        /// </remarks>
        public static readonly PacketExceptionEventArgs Empty =
            new PacketExceptionEventArgs(null);

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketExceptionEventArgs" />
        /// class.
        /// </summary>
        /// <param name="exception">The packet exception with which to reference
        /// the event.</param>
        public PacketExceptionEventArgs(PacketException exception)
            : base(exception)
        {
        }

        /// <summary>
        /// Gets the associated packet that triggered the event.
        /// </summary>
        public Packet Packet
        {
            get
            {
                PacketException exception = (PacketException)base.Exception;
                return exception == null ? null : exception.Packet;
            }
        }
    }
}
