// Stand-in for DevExpress, which no registry serves: the settings of a font-name editor: a combo box of the installed font families.
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit()
        {
            foreach (string name in FontFamily.Families.Select(f => f.Name))
                Items.Add(name);
        }
    }
}
