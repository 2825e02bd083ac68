// Stand-in for DevExpress, which no registry serves: the spell-check controller class registered for rich-text editors (no checking is done in the text).
namespace DevExpress.XtraRichEdit.SpellChecker
{
    public class RichEditSpellCheckController
    {
    }
}
