using System.Data;
using System.Windows.Forms;
using WELVANIX.Data;

namespace CydeRex.Controls
{
    /// <summary>
    /// The catalog's family-class tree: department, sub-department, category, sub-category and class,
    /// the five levels of categoryclass_view. Start loads it; the selected node gives the descriptions
    /// of its level and those above it, and SelectMode becomes its depth (0 for a department, 4 for a
    /// class), which callers read to know which levels to filter on.
    /// </summary>
    public class ZaltevelFamilyClassBrowser : UserControl
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

        public ZaltevelFamilyClassBrowser()
        {
            Controls.Add(tree);
            tree.AfterSelect += (sender, e) => SelectMode = e.Node.Level;
        }

        public int SelectMode { get; set; }
        public int SelectCategoryClassId { get; set; }
        public int SelectCategoryClassEndId { get; set; }
        public CategoryClassType SelectedCategoryClassType { get; set; }

        public string SelectedDepartmentDescr => SelectedDescr(0);
        public string SelectedSubDepartmentDescr => SelectedDescr(1);
        public string SelectedCategoryDescr => SelectedDescr(2);
        public string SelectedSubCategoryDescr => SelectedDescr(3);
        public string SelectedClassDescr => SelectedDescr(4);

        /// <summary>Loads the tree from the store database's categoryclass_view.</summary>
        public void Start()
        {
            DataTable table = new DataTable();
            using (var cn = CydeRex.Shared.Biz.Utils.NewConnection(ConnectionType.Store))
            using (var adapter = new System.Data.SqlClient.SqlDataAdapter(
                "SELECT DISTINCT cc1_desc, cc2_desc, cc3_desc, cc4_desc, cc5_desc FROM categoryclass_view ORDER BY cc1_desc, cc2_desc, cc3_desc, cc4_desc, cc5_desc", cn))
            {
                adapter.Fill(table);
            }

            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (DataRow row in table.Rows)
            {
                TreeNodeCollection nodes = tree.Nodes;
                for (int level = 0; level < 5 && !row.IsNull(level); level++)
                {
                    string text = row[level].ToString().Trim();
                    TreeNode node = nodes.ContainsKey(text) ? nodes[text] : nodes.Add(text, text);
                    nodes = node.Nodes;
                }
            }
            tree.EndUpdate();
        }

        private string SelectedDescr(int level)
        {
            TreeNode node = tree.SelectedNode;
            if (node == null || node.Level < level)
                return null;
            while (node.Level > level)
                node = node.Parent;
            return node.Text;
        }
    }
}
