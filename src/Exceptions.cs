using System;

namespace IODD_Generator
{
    /// <summary>
    /// A textId of the IODD is not in its external text collection.
    /// </summary>
    public class ExternalTextNotFoundException : Exception
    {
        /// <summary>
        /// Carries only a message. No field holds the missing textId.
        /// </summary>
        public ExternalTextNotFoundException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// A name or description that the IODD requires is missing.
    /// </summary>
    public class RequiredNameMissingException : Exception
    {
        /// <summary>
        /// Carries only a message, like ExternalTextNotFoundException.
        /// </summary>
        public RequiredNameMissingException(string message) : base(message)
        {
        }
    }
}
