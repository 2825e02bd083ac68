// Stand-in for the SpiceLogic HTML editor, which no registry serves: the spell checker's options, kept as set; there is no spell checker.
namespace SpiceLogic.WinHTMLEditor.WinForm
{
    public class SpellCheckOptions
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public string UserDictionaryFilePath { get; set; }
        public string WaitAlertMessage { get; set; }
    }
}
