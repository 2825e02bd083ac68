namespace CydeRex.Pos.Ibm4690
{
    /// <summary>
    /// Adds no decoding of its own; the base TaxString's amount properties read the fields.
    /// </summary>
    public class TaxRefundString : TaxString
    {
        public TaxRefundString()
        {
        }

        public TaxRefundString(string[] substrings) : base(substrings)
        {
        }

    }
}
