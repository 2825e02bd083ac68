// Stand-in for DevExpress, which no registry serves: the handler of a spell-checker form about to show.
namespace DevExpress.XtraSpellChecker
{
    public delegate void FormShowingEventHandler(object sender, FormShowingEventArgs e);
}
