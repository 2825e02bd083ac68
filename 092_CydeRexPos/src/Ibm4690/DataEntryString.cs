/*
 * Wraps one data-entry record that is already split into fields. It exposes fields 1 through 6 as
 * six user-data strings, running each through TlogHelpers.Unpack on every read. Field 0 is never
 * read, and ToString prints all six.
 */
namespace CydeRex.Pos.Ibm4690
{
    public class DataEntryString
    {
        private string[] _substrings;

        public DataEntryString()
        {
        }

        /// <summary>
        /// The array reference is kept as given, so the caller must pass at least seven fields for
        /// all six properties to resolve.
        /// </summary>
        public DataEntryString(string[] substrings)
        {
            _substrings = substrings;
        }

        public override string ToString()
        {
            return string.Format("[DataEntry] UD1:{0}, UD2:{1}, UD3:{2}, UD4:{3}, UD5:{4}, UD6:{5}"
                , UserData1, UserData2, UserData3, UserData4, UserData5, UserData6);
        }
        public string UserData1
        {
            get { return TlogHelpers.Unpack(_substrings[1]); }
        }

        public string UserData2
        {
            get { return TlogHelpers.Unpack(_substrings[2]); }
        }

        public string UserData3
        {
            get { return TlogHelpers.Unpack(_substrings[3]); }
        }

        public string UserData4
        {
            get { return TlogHelpers.Unpack(_substrings[4]); }
        }

        public string UserData5
        {
            get { return TlogHelpers.Unpack(_substrings[5]); }
        }

        public string UserData6
        {
            get { return TlogHelpers.Unpack(_substrings[6]); }
        }
    }
}
