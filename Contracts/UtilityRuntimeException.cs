using System;

namespace Contracts
{
    /// <summary>
    /// This class represents an exception that occurs during utility execution.
    /// </summary>
    public class UtilityRuntimeException : Exception
    {
        public UtilityRuntimeException()
        { }

        public UtilityRuntimeException(string message) : base(message)
        { }

        /// <summary>
        /// Keeps the underlying failure as InnerException so its stack trace stays available.
        /// </summary>
        public UtilityRuntimeException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
