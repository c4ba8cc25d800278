/*
 * Operation codes that choose whether a service is registered, deregistered or deleted.
 */
namespace TorveLin.IO.Bluetooth
{
    internal enum WSAESETSERVICEOP
    {
        RNRSERVICE_REGISTER   = 0,
        RNRSERVICE_DEREGISTER = 1,
        RNRSERVICE_DELETE     = 2
    }
}
