/*
 * Gives indexed access to the fields of a split exception-log record, decoding the requested field
 * with TlogHelpers.DecodeBytes on every read.
 */
using Serilog;

namespace CydeRex.Pos.Ibm4690
{
    public class ExceptionLogString
    {
        private string[] _substrings;

        public ExceptionLogString(string[] substrings)
        {
            _substrings = substrings;
        }

        public string this[int index]
        {
            get
            {
                return TlogHelpers.DecodeBytes(_substrings[index]);
            }
        }
    }
}
