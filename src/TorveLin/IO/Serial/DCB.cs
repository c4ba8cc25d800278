using System.Runtime.InteropServices;

namespace TorveLin.IO.Serial
{
    /// <summary>
    /// Defines the device control block (DCB) structure, which defines the
    /// control-setting for a serial communications device.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct DCB
    {
        /// <summary>
        /// Retrieves or sets the length, in bytes, of the structure.
        /// </summary>
        public int DCBlength;

        /// <summary>
        /// Retrieves or sets the baud rate at which the communications device
        /// operates. This member can be an actual baud rate value, or one of
        /// the following values:
        /// CBR_110 CBR_19200 CBR_300 CBR_38400
        /// CBR_600 CBR_56000 CBR_1200 CBR_57600
        /// CBR_2400 CBR_115200 CBR_4800 CBR_128000
        /// CBR_9600 CBR_256000 CBR_14400
        /// </summary>
        public uint BaudRate;

        /// <summary>
        /// Retrieves or sets the flags bitfield for the DCB.  These flags
        /// are managed by the Binary, fParity, OutxCtsFlow, OutxDsrFlow,
        /// DtrControl, DsrSensitivity, TXContinueOnXoff, OutX, InX,
        /// fErrorChar, Null, RtsControl, and AbortOnError properties.
        /// </summary>
        public uint Flags;

        // Provides 2 reserved bytes for the control field.
        public ushort wReserved;

        /// <summary>
        /// Retrieves or sets the minimum number of bytes in use allowed in
        /// the input buffer before the XON character is sent.
        /// </summary>
        public ushort XonLimit;

        /// <summary>
        /// Retrieves or sets the minimum number of free bytes allowed in the
        /// input buffer before the XOFF character is sent.
        /// </summary>
        public ushort XoffLimit;

        /// <summary>
        /// Retrieves or sets the number of bits in the bytes transmitted and received.
        /// </summary>
        public byte ByteSize;

        /// <summary>
        /// Retrieves or sets the parity scheme to be used. This member can be the
        /// following values.
        /// 
        /// 0 EVENPARITY MARKPARITY NOPARITY ODDPARITY SPACEPARITY
        /// </summary>
        public byte Parity;

        /// <summary>
        /// Retrieves or sets the number of stop bits to be used. This member can
        /// be the following values.
        /// 
        /// 0 ONESTOPBIT ONE5STOPBITS TWOSTOPBITS
        /// </summary>
        public byte StopBits;

        /// <summary>
        /// Retrieves or sets the value of the XON character for both transmission
        /// and reception.
        /// </summary>
        public sbyte XonChar;

        /// <summary>
        /// Retrieves or sets the value of the XOFF character for both transmission
        /// and reception.
        /// </summary>
        public sbyte XoffChar;

        /// <summary>
        /// Retrieves or sets the value of the character used to replace bytes
        /// received with a parity error.
        /// </summary>
        public sbyte ErrorChar;

        /// <summary>
        /// Retrieves or sets the value of the character used to signal the
        /// end of data.
        /// </summary>
        public sbyte EofChar;

        /// <summary>
        /// Retrieves or sets the value of the character used to signal an event.
        /// </summary>
        public sbyte EvtChar;

        // Reserved field.
        public ushort wReserved1;

        // Retrieves or sets a value indicating whether the binary mode is enabled. 
        public uint Binary
        {
            set
            {
                Flags = (Flags & 0xFFFFFFFE) | value;
            }
            get
            {
                return Flags & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether the parity checking is enabled. 
        public uint fParity
        {
            set
            {
                Flags = (Flags & 0xFFFFFFFD) | (value << 1);
            }
            get
            {
                return (Flags >> 1) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether the CTS (clear-to-send) signal
        // is monitored for output flow control. 
        public uint OutxCtsFlow
        {
            set
            {
                Flags = (Flags & 0xFFFFFFFB) | (value << 2);
            }
            get
            {
                return (Flags >> 2) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether the DSR (data-set-ready) signal
        // is monitored for output flow control. 
        public uint OutxDsrFlow
        {
            set
            {
                Flags = (Flags & 0xFFFFFFF7) | (value << 3);
            }
            get
            {
                return (Flags >> 3) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating the DTR (data-terminal-ready)
        // flow control. This member can be one of the following values:
        // DTR_CONTROL_DISABLE DTR_CONTROL_ENABLE DTR_CONTROL_HANDSHAKE
        public uint DtrControl
        {
            set
            {
                Flags = (Flags & 0xFFFFFFCF) | (value << 4);
            }
            get
            {
                return (Flags >> 4) & 0x00000003u;
            }
        }

        // Retrieves or sets a value indicating whether DSR sensitivity is enabled.
        public uint DsrSensitivity
        {
            set
            {
                Flags = (Flags & 0xFFFFFFBF) | (value << 6);
            }
            get
            {
                return (Flags >> 6) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether transmission continues after
        // the input buffer has come within XoffLimit bytes of being full and the
        // driver has transmitted the XoffChar character to stop receiving bytes.
        public uint TXContinueOnXoff
        {
            set
            {
                Flags = (Flags & 0xFFFFFF7F) | (value << 7);
            }
            get
            {
                return (Flags >> 7) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether XON/XOFF flow control
        // is used during transmission.
        public uint OutX
        {
            set
            {
                Flags = (Flags & 0xFFFFFEFF) | (value << 8);
            }
            get
            {
                return (Flags >> 8) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether XON/XOFF flow control is
        // used when receiving.
        public uint InX
        {
            set
            {
                Flags = (Flags & 0xFFFFFDFF) | (value << 9);
            }
            get
            {
                return (Flags >> 9) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether bytes with parity
        // errors are replaced with the character specified by the ErrorChar
        // property.
        public uint fErrorChar
        {
            set
            {
                Flags = (Flags & 0xFFFFFBFF) | (value << 10);
            }
            get
            {
                return (Flags >> 10) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating whether null stripping is enabled.
        public uint Null
        {
            set
            {
                Flags = (Flags & 0xFFFFF7FF) | (value << 11);
            }
            get
            {
                return (Flags >> 11) & 0x00000001u;
            }
        }

        // Retrieves or sets a value indicating the RTS (request-to-send) flow
        // control. This member can be one of the following values:
        //
        // RTS_CONTROL_DISABLE RTS_CONTROL_ENABLE
        // RTS_CONTROL_HANDSHAKE RTS_CONTROL_TOGGLE
        public uint RtsControl
        {
            set
            {
                Flags = (Flags & 0xFFFFCFFF) | (value << 12);
            }
            get
            {
                return (Flags >> 12) & 0x00000003u;
            }
        }

        // Retrieves or sets a value indicating whether read and write operations
        // are terminated if an error occurs.
        public uint AbortOnError
        {
            set
            {
                Flags = (Flags & 0xFFFFBFFF) | (value << 14);
            }
            get
            {
                return (Flags >> 14) & 0x00000001u;
            }
        }
    }
}
