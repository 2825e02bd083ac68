/*
 * An exception type that adds no state of its own; its constructors pass everything to Exception.
 */
using System;

namespace QuabeRa.CodeParser.Exceptions
{
    public class ClassBuilderException : Exception
    {
        public ClassBuilderException()
        {
        }

        public ClassBuilderException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the underlying cause reachable through InnerException.
        /// </summary>
        public ClassBuilderException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
