// Stand-in for DevExpress, which no registry serves: the toolbox images of the editors; none are shown here.
using System.Drawing;

namespace DevExpress.XtraEditors.Registrator
{
    public static class EditImageIndexes
    {
        public static readonly Image ButtonEdit = null;
        public static readonly Image TextEdit = null;
    }
}
