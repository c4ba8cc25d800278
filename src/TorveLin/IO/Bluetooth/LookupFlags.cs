namespace TorveLin.IO.Bluetooth
{
    using System;

    [Flags]
    internal enum LookupFlags : uint
    {
        /// <summary>
        /// The service should search for more than one service.
        /// </summary>
        LUP_DEEP = 1,

        LUP_CONTAINERS = 2,

        LUP_NOCONTAINERS = 4,

        /// <summary>
        /// A hint from the client indicating that it prefers the nearest instances of the service in the result set.
        /// </summary>
        LUP_NEAREST = 8,

        /// <summary>
        /// The name of the service will be returned.
        /// </summary>
        LUP_RETURN_NAME = 16,

        /// <summary>
        /// The type of the service will be returned.
        /// </summary>
        LUP_RETURN_TYPE = 32,

        LUP_RETURN_VERSION = 64,

        /// <summary>
        /// Any comments the client has registered with the service should be returned.
        /// </summary>
        LUP_RETURN_COMMENT = 128,
        /// <summary>
        /// Pointers to one or more CSADDR_INFO are returned.
        /// </summary>
        LUP_RETURN_ADDR = 256,
        /// <summary>
        /// Any blob the client has registered with the service is returned. It is assumed that the caller will understand what to do with this information.
        /// </summary>
        LUP_RETURN_BLOB = 512,
        /// <summary>
        /// Any alias names registered with the service are returned. If the client wishes the names to be returned but doesn't need any other information, this flag can be used instead of LUP_RETURN_ADDR.
        /// </summary>
        LUP_RETURN_ALIASES = 1024,
        LUP_RETURN_QUERY_STRING = 2048,
        LUP_RETURN_ALL = LUP_RETURN_NAME | LUP_RETURN_TYPE | LUP_RETURN_VERSION | LUP_RETURN_COMMENT | LUP_RETURN_ADDR | LUP_RETURN_BLOB | LUP_RETURN_ALIASES | LUP_RETURN_QUERY_STRING,
        LUP_RES_SERVICE = 32768,
        LUP_FLUSHCACHE = 4096,
        LUP_FLUSHPREVIOUS = 8192
    }
}
