/*
 * An exception with only default and message constructors, adding no data beyond the base
 * Exception.
 */
using System;

namespace CydeRex.Common
{
    public class MissingSettingException : Exception
    {
        public MissingSettingException() : base()
        {
        }

        public MissingSettingException(string message) : base(message)
        {
        }
    }
}
