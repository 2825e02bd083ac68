using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The exchangers of a project file to import; the checked ones are added to the open project
    /// as copies with new ids.
    /// </summary>
    public class ImportProjectForm : XtraForm
    {
        private readonly CheckedListBox _exchangerList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ImportProjectForm(ProjectViewModel projectViewModel)
        {
            Text = "Import Heat Exchangers";
            StartPosition = FormStartPosition.CenterParent;
            Width = 420;
            Height = 400;
            foreach (var exchViewModel in projectViewModel.ExchCollectionViewModel)
                _exchangerList.Items.Add(exchViewModel, true);
            _exchangerList.DisplayMember = nameof(ExchViewModel.ItemAndOption);
            var import = new Button { Text = "Import", Dock = DockStyle.Bottom };
            import.Click += (s, e) =>
            {
                foreach (var exchViewModel in _exchangerList.CheckedItems.Cast<ExchViewModel>().ToList())
                    ImportExchanger(exchViewModel);
                DialogResult = DialogResult.OK;
            };
            Controls.Add(_exchangerList);
            Controls.Add(import);
            AcceptButton = import;
        }

        private static void ImportExchanger(ExchViewModel exchViewModel)
        {
            var copy = exchViewModel.Clone();
            copy.Id = ShortGuid.NewGuid();
            IocContainer.Project.ExchCollectionViewModel.Add(copy);
        }
    }
}
