using System;

namespace MelmeTro
{
    /// <summary>
    /// An error of the provider or of one of its operations or formatters: Code names where it was
    /// raised (an operation, a formatter or an HTTP status).
    /// </summary>
    public class RSBException : Exception
    {
        public string Code { get; private set; }

        public RSBException(string message) : base(message) { }

        public RSBException(string code, string message) : base(message)
        {
            Code = code;
        }

        public RSBException(Exception inner) : base(inner == null ? null : inner.Message, inner)
        {
            RSBException rsb = inner as RSBException;
            if (rsb != null) Code = rsb.Code;
        }
    }

    /// <summary>The provider's error under the script runtime's other name.</summary>
    public class MIRORELException : RSBException
    {
        public MIRORELException(string message) : base(message) { }
        public MIRORELException(string code, string message) : base(code, message) { }
        public MIRORELException(Exception inner) : base(inner) { }
    }
}
