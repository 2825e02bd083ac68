// Stand-in for DevExpress, which no registry serves: an editor placed in a bar; EditValue is what is typed into it.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        /// <summary>The editor's width in a bar; the same value as EditWidth.</summary>
        public int Width { get { return EditWidth; } set { EditWidth = value; } }
        object editValue;

        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;
        public DevExpress.XtraBars.BarItemEventFireMode ItemClickFireMode { get; set; }
        public bool UseEditorPadding { get; set; }
        public DevExpress.Utils.DefaultBoolean AutoFillWidthInMenu { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }
}
