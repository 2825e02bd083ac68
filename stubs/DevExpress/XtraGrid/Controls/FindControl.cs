// Stand-in for DevExpress, which no registry serves: the find panel above a grid's rows.
namespace DevExpress.XtraGrid.Controls
{
    public class FindControl : System.Windows.Forms.Panel
    {
        public System.Windows.Forms.TextBox FindEdit { get; } = new System.Windows.Forms.TextBox { Dock = System.Windows.Forms.DockStyle.Fill };

        public FindControl()
        {
            Height = 30;
            Dock = System.Windows.Forms.DockStyle.Top;
            Controls.Add(FindEdit);
        }
    }
}
