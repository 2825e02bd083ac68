// Stand-in for DevExpress, which no registry serves: the base of the views that show their rows through columns; it holds the find panel above the rows.
using DevExpress.XtraGrid.Controls;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        /// <summary>Filters the view's rows by the text, as typing it in the find panel does.</summary>
        public void ApplyFindFilter(string filter) => FindFilterText = filter;
        // Read by the product's own code through reflection (XtraGridHelper.FindPanelHeight).
        private FindControl findPanel;

        /// <summary>True while the find panel shows above the rows.</summary>
        public bool IsFindPanelVisible => findPanel != null && findPanel.Visible;

        /// <summary>The text typed into the find panel.</summary>
        public string FindFilterText
        {
            get { return findPanel?.FindEdit.Text ?? string.Empty; }
            set { if (findPanel != null) findPanel.FindEdit.Text = value ?? string.Empty; else if (!string.IsNullOrEmpty(value)) { ShowFindPanel(); findPanel.FindEdit.Text = value; } }
        }

        public void ShowFindPanel()
        {
            if (findPanel == null)
            {
                findPanel = new FindControl();
                GridControl?.Controls.Add(findPanel);
            }
            findPanel.Visible = true;
        }

        public virtual int[] GetSelectedRows() => new int[0];

        public virtual void ClearSelection() { }

        public void HideFindPanel()
        {
            if (findPanel != null) findPanel.Visible = false;
        }
    }
}
