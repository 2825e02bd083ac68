// Stand-in for DevExpress, which no registry serves: a grid cell about to be edited; the handler may give it another editor.
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
        public object CellValue { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}
