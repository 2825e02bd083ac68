using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using WELVANIX.Security;
using WELVANIX.UI;
using WELVANIX.UI.Args;
using Xunit;

namespace CydeRex.UI.Tests
{
    public class SecurityModuleTests
    {
        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>
        /// The permission tree of a group, laid out as the module lays it out (All Modules, a row per
        /// security role, the modules of each role under it). Ticking a module ticks it alone and
        /// leaves its role and the root half ticked; the group's grants are the ticked modules, and a
        /// user in the group gets into those modules and no other.
        /// </summary>
        [Fact]
        public void AUserInAGroupGetsTheModulesTickedForTheGroup()
        {
            using (var module = new SecurityModule(new SecurityModuleArgs()))
            {
                var tree = (TreeList)module.GetType().GetField("permTreeList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(module);
                var dt = new DataTable();
                foreach (var column in new[] { "Id", "ParentId", "Item", "Menu", "DisplayItem" }) dt.Columns.Add(column, typeof(string));
                dt.Columns.Add("ProhibitAutoStart", typeof(bool));
                dt.Rows.Add("ALL", DBNull.Value, "All Modules", DBNull.Value, "All Modules", DBNull.Value);
                dt.Rows.Add("R-Item Maintenance", "ALL", "Item Maintenance", DBNull.Value, "Item Maintenance", DBNull.Value);
                dt.Rows.Add("M-CydeRex.Store.StoreItemMaint", "R-Item Maintenance", "Item", "", "Item", false);
                dt.Rows.Add("M-CydeRex.Shared.SetRetails", "R-Item Maintenance", "Set Retails", "", "Set Retails", true);
                dt.Rows.Add("R-Admin", "ALL", "Admin", DBNull.Value, "Admin", DBNull.Value);
                dt.Rows.Add("M-WELVANIX.UI.SecurityModule", "R-Admin", "Security", "", "Security", false);
                tree.DataSource = dt.DefaultView;

                TreeListNode Node(string id) => tree.FindNodeByFieldValue("Id", id);
                void Tick(string id)
                {
                    tree.FocusedNode = Node(id);
                    Call(module, "permTreeList_KeyDown", tree, new KeyEventArgs(Keys.Space));
                }

                Tick("M-CydeRex.Store.StoreItemMaint");
                Assert.Equal(CheckState.Checked, Node("M-CydeRex.Store.StoreItemMaint").Tag);
                Assert.Equal(CheckState.Indeterminate, Node("R-Item Maintenance").Tag);
                Assert.Equal(CheckState.Indeterminate, Node("ALL").Tag);
                Assert.Null(Node("M-CydeRex.Shared.SetRetails").Tag);

                var ticked = new List<string>();
                foreach (TreeListNode node in tree.Nodes)
                    Call(module, "BuildListOfCheckedNodes", node, ticked, "Id");
                Assert.Equal(new[] { "M-CydeRex.Store.StoreItemMaint" }, ticked);

                // The group's grants are its ticked module rows, saved without the "M-" prefix; the
                // user's roles are the grants of the user's groups.
                var grants = ticked.Where(x => x.StartsWith("M")).Select(x => x.Substring(2)).ToList();
                var before = Thread.CurrentPrincipal;
                Thread.CurrentPrincipal = new WelvanixCustomPrincipal(new WelvanixCustomIdentity("clerk"), grants);
                try
                {
                    Assert.True(UIController.CurrentPrincipalCanAccessModule("CydeRex.Store.StoreItemMaint"));
                    Assert.False(UIController.CurrentPrincipalCanAccessModule("CydeRex.Shared.SetRetails"));
                    Assert.False(UIController.CurrentPrincipalCanAccessModule(typeof(SecurityModule).FullName));
                }
                finally
                {
                    Thread.CurrentPrincipal = before;
                }

                // The role's other module ticked too: the role is whole, the root still half.
                Tick("M-CydeRex.Shared.SetRetails");
                Assert.Equal(CheckState.Checked, Node("R-Item Maintenance").Tag);
                Assert.Equal(CheckState.Indeterminate, Node("ALL").Tag);
            }
        }
    }
}
