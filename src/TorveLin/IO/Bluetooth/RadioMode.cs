namespace TorveLin.IO.Bluetooth
{
    internal enum RadioMode
    {
        PowerOff        = 0,    // no radio operation
        Connectable     = 0x01, // page     scan is enabled
        Discoverable    = 0x02  // inquiry  scan is enabled
    }
}
