using System.Windows.Forms;
using DevExpress.XtraBars;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// Editor window of a stored document: it loads the document through its view model, saves
    /// through it and asks it before closing.
    /// </summary>
    public class WordForm : WordNormalForm
    {
        protected readonly IDocumentViewModel viewModel;

        public WordForm(IDocumentViewModel documentViewModel)
        {
            viewModel = documentViewModel;
            viewModel.Load(richEditControl.Document);
            Text = viewModel.GetName();
            AddButton("Save", () => { viewModel.Save(); Text = viewModel.GetName(); });
            AddButton("Details", viewModel.Edit);
            AddButton("Delete", viewModel.Delete);
        }

        private void AddButton(string caption, System.Action action)
        {
            var item = new BarButtonItem { Caption = caption };
            item.ItemClick += (s, e) => action();
            ribbonControl.Items.Add(item);
            fileGroup.ItemLinks.Add(item);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (viewModel.NeedSave && !viewModel.QueryCanClose())
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }
}
