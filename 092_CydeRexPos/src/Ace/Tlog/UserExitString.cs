/*
 * Returns the second substring as is, without decoding; the parameterless constructor leaves the
 * array null, so reading UserExitData then throws.
 */
namespace CydeRex.Pos.Ace.Tlog
{
    public class UserExitString
    {
        string[] _substrings;

        public UserExitString()
        {
        }

        public UserExitString(string[] substrings)
        {
            _substrings = substrings;
        }

        public string UserExitData
        {
            get
            {
                return _substrings[1];
            }
        }
    }
}
