// Stand-in for DevExpress, which no registry serves: the settings of a token editor: the separators and how tokens are entered.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTokenEdit : RepositoryItem
    {
        public override string EditorTypeName => "TokenEdit";

        public List<string> Separators { get; } = new List<string>();

        public TokenEditMode EditMode { get; set; }
    }
}
