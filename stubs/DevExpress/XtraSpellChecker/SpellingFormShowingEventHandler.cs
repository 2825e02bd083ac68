// Stand-in for DevExpress, which no registry serves: handles the showing of the spelling form.
namespace DevExpress.XtraSpellChecker
{
    public delegate void SpellingFormShowingEventHandler(object sender, SpellingFormShowingEventArgs e);
}
