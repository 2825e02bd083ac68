// Stand-in for DevExpress, which no registry serves: the error raised when a dictionary's files cannot be loaded; its message names the culture.
using System;

namespace DevExpress.XtraSpellChecker
{
    public class NotLoadedDictionaryException : Exception
    {
        public NotLoadedDictionaryException(string message) : base(message)
        {
        }
    }
}
