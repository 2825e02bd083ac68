// Stand-in for DevExpress, which no registry serves: the appearance of a row about to be shown or printed; a handler may change it.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
        public DevExpress.XtraGrid.Views.Base.GridRowCellState State { get; internal set; }

        /// <summary>Takes the colours another appearance sets, and its font where it uses one, into the row's.</summary>
        public void CombineAppearance(AppearanceObject appearance)
        {
            if (!appearance.ForeColor.IsEmpty) Appearance.ForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty) Appearance.BackColor = appearance.BackColor;
            if (appearance.Options.UseFont) Appearance.Font = appearance.Font;
        }
    }
}
