using System.Text;

namespace QuabeRa.Word.Properties
{
    /// <summary>
    /// The resources of the Word module: the document a new editor starts from (an empty RTF page).
    /// </summary>
    internal static class Resources
    {
        internal static byte[] template => Encoding.ASCII.GetBytes(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Calibri;}}\pard\f0\fs22\par}");
    }
}
