using System;

namespace ValmeDor
{
    /// <summary>
    /// A Guid written as 22 URL-safe base64 characters, the form the program's ids take.
    /// </summary>
    public struct ShortGuid
    {
        private readonly string _value;

        private ShortGuid(Guid guid)
        {
            _value = Convert.ToBase64String(guid.ToByteArray()).Replace("/", "_").Replace("+", "-").Substring(0, 22);
        }

        public static ShortGuid NewGuid()
        {
            return new ShortGuid(Guid.NewGuid());
        }

        public override string ToString()
        {
            return _value;
        }

        public static implicit operator string(ShortGuid shortGuid)
        {
            return shortGuid._value;
        }
    }
}
