// Stand-in for DevExpress, which no registry serves: the handler of an error inside the spell checker.
namespace DevExpress.XtraSpellChecker
{
    public delegate void SpellCheckerUnhandledExceptionEventHandler(object sender, SpellCheckerUnhandledExceptionEventArgs e);
}
