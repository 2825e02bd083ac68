/*
 * Stores a split discount record's fields without exposing or decoding any of them.
 */
namespace CydeRex.Pos.Ibm4690
{
    public class DiscountString
    {
        private string[] _substrings;

        public DiscountString()
        {
        }

        public DiscountString(string[] substrings)
        {
            _substrings = substrings;
        }

    }
}
