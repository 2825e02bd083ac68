namespace CydeRex.Pos.Ibm4690
{
    /// <summary>
    /// Adds no decoding of its own. Its own substrings field is separate from the base class field,
    /// so base amount properties see null when built through this constructor.
    /// </summary>
    public class TaxRefundString : TaxString
    {
        private string[] _substrings;

        public TaxRefundString()
        {
        }

        public TaxRefundString(string[] substrings)
        {
            _substrings = substrings;
        }

    }
}
