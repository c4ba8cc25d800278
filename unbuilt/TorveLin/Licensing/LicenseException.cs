/*
 * Carries the Type a license was refused for, along with the message and an optional inner
 * exception. The license provider builds one with a user-facing message, shows that message in a
 * message box and then throws it. Every constructor keeps only the type in pType, and LicensedType
 * returns it.
 */
using System;

namespace TorveLin.Licensing
{
    /// <summary>
    /// Thrown when a license cannot be granted for a type.
    /// </summary>
    public sealed class LicenseException : SystemException
    {
        private Type pType;

        /// <summary>
        /// Uses a fixed message that points the reader to the inner exception.
        /// </summary>
        public LicenseException(Type type)
            : base("A license could not be granted for the requested Type.  Please see Inner Exception property for more detailed information.")
        {
            pType = type;
        }

        public LicenseException(Type type, string message)
            : base(message)
        {
            pType = type;
        }

        public LicenseException(Type type, string message, Exception innerException)
            : base(message, innerException)
        {
            pType = type;
        }

        public LicenseException(Type type, object instance, string message)
            : base(message)
        {
            pType = type;
        }

        public LicenseException(Type type, object instance, string message, Exception innerException)
            : base(message, innerException)
        {
            pType = type;
        }

        /// <summary>
        /// Gets the type for which the license was refused.
        /// </summary>
        public Type LicensedType
        {
            get { return pType; }
        }
    }
}
