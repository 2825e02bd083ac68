/*
 * Main screen: lists product group types on the left and, for the selected type, the groups of
 * that type on the right. Loading logs the user in and reads the store type before anything is
 * fetched. The type list is then filled, and selecting its first row loads the names through the
 * SelectedIndexChanged handler. Open, New and Delete act on the selected name, and Open and New
 * hand the cached type list to GroupHeaderForm, which calls RefreshGroupsByGroupType after an
 * insert. Escape and Quit exit the application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Lib;
using CydeRex.Store.Biz.WebServices.Schema;


namespace ProductGroup
{
    public partial class ProductGroupListForm : Form, IEscKey
    {
        #region Defines

        #endregion Defines

        #region Fields
        /// <summary>
        /// Type names from the last successful, non-empty fetch; a failed or empty fetch leaves the
        /// previous list in place.
        /// </summary>
        private List<String> _groupTypeList = new List<string>();
        #endregion Fields

        #region Constructors
        public ProductGroupListForm()
        {
            InitializeComponent();
        }
        #endregion Constructors

        /// <summary>
        /// Show and Update paint the form with its full-size loading panel before the blocking
        /// calls below. UIManager.ReadSystemOptions must run before any GroupHeaderForm opens,
        /// since that form locks fields based on UIManager.IsChainStore.
        /// </summary>
        private void ProductGroupListForm_Load(object sender, EventArgs e)
        {
            this.Show();
            this.Update();

            Utils.ValidateConfiguration();

            WebRefHelper.ReadSystemOptionsFromRegistry();

            loadingLabel.Text = "Logging in...";
            loadingLabel.Update();
            if (!WebRefHelper.VerifyCurrentLogonUser())
            {
				// A failed logon ends the process here, so the group lists are never loaded.
				NativeMethods.TerminateProcess(66, 0,
					"login failed (ProductGroup/ProductGroupListForm)");
            }
            else
            {
                UIManager.ReadSystemOptions();

                LoadGroupTypes();
                loadingPanel.Hide();
            }
        }

        /// <summary>
        /// On a failed response the type list keeps its old rows. Selecting row 0 raises
        /// SelectedIndexChanged, which in turn loads the names for that type.
        /// </summary>
        private void LoadGroupTypes()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            GetProductGroupTypeListResponse resp = WebRefHelper.ItemService.GetProductGroupTypes();

            if (resp.Status.Successful)
            {
                List<string> groupTypes = new List<string>();
                groupTypesListView.Items.Clear();
                if (resp.ProductGroupTypes != null
                    && resp.ProductGroupTypes.Length > 0)
                {
                    for (int i = 0; i < resp.ProductGroupTypes.Length; i++)
                    {
                        groupTypesListView.Items.Add(new ListViewItem(resp.ProductGroupTypes[i].TagGroup));
                        groupTypes.Add(resp.ProductGroupTypes[i].TagGroup);
                    }
                    if (groupTypesListView.Items.Count > 0)
                    {
                        groupTypesListView.Focus();
                        groupTypesListView.Items[0].Selected = true;
                    }
                    _groupTypeList = groupTypes;
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Uses the first selected type; with none selected it returns before touching the names
        /// list, and on a failed response the old names stay shown.
        /// </summary>
        private void LoadGroupNamesByGroupType()
        {
            if (groupTypesListView.SelectedIndices == null || groupTypesListView.SelectedIndices.Count == 0)
                return;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            ListViewItem lvi = groupTypesListView.Items[groupTypesListView.SelectedIndices[0]];

            String groupType = lvi.Text;

            GetProductGroupNameListResponse resp = WebRefHelper.ItemService.GetProductNamesByGroupType(groupType);

            if (resp.Status.Successful)
            {
                groupNamesListView.Items.Clear();
                if (resp.ProductGroups != null
                    && resp.ProductGroups.Length > 0)
                {
                    for (int i = 0; i < resp.ProductGroups.Length; i++)
                    {
                        // Each row carries the name and, in the zero-width Id column, the TagId as
                        // text; an id of 42 is stored as "42", which Open and Delete read back
                        // with int.Parse.
                        groupNamesListView.Items.Add(new ListViewItem(
                            new String[] {resp.ProductGroups[i].TagName, String.Format("{0:g0}", resp.ProductGroups[i].TagId)}));
                    }
                    if (groupNamesListView.Items.Count > 0)
                    {
                        groupNamesListView.Focus();
                        groupNamesListView.Items[0].Selected = true;
                    }
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadGroupTypes();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            HandleOpenGroup();
        }
        private void HandleOpenGroup()
        {
            if (groupNamesListView.SelectedIndices == null || groupNamesListView.SelectedIndices.Count == 0)
                return;

            ListViewItem lvi = groupNamesListView.Items[groupNamesListView.SelectedIndices[0]];

            // The dialog gets only id, name and type; GroupHeaderForm fetches the rest by id when
            // it loads.
            int tagid = int.Parse(lvi.SubItems[1].Text);
            TagDto dto = new TagDto();
            dto.TagId = tagid;
            dto.TagName = lvi.SubItems[0].Text;
            // The group type comes from the selected type; nothing opens when no type is selected.
            if (groupTypesListView.SelectedIndices.Count == 0)
                return;
            dto.TagGroup = groupTypesListView.Items[groupTypesListView.SelectedIndices[0]].Text;

            GroupHeaderForm gH = new GroupHeaderForm(dto, _groupTypeList, this);
            Dialogs.ShowDialog(gH, true); 

        }

        private void groupTypesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGroupNamesByGroupType();
        }

        private void HandleQuit()
        {
            Application.Exit();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            HandleQuit();
        }

        #region IEscKey members

        /// <summary>
        /// Escape on this screen exits the whole application, as Quit does.
        /// </summary>
        public void HandleEscKey()
        {
            HandleQuit(); 
        }

        #endregion

        /// <summary>
        /// No dto is passed, so the header form starts empty and stores the group through its
        /// insert path.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            GroupHeaderForm gH = new GroupHeaderForm(_groupTypeList, this);
            Dialogs.ShowDialog(gH, true); 
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (groupNamesListView.SelectedIndices == null || groupNamesListView.SelectedIndices.Count == 0)
                return;

            ListViewItem lvi = groupNamesListView.Items[groupNamesListView.SelectedIndices[0]];

            int tagid = int.Parse(lvi.SubItems[1].Text);

            // Chain-store users may delete only groups listed under the INSTORE type; the selected
            // type is upper-cased before the comparison, so case does not matter.
            if (UIManager.IsChainStore)
            {
                if (groupTypesListView.SelectedIndices.Count == 0)
                    return;
                string grpType = groupTypesListView.Items[groupTypesListView.SelectedIndices[0]].Text;
                if (grpType.ToUpper() != "INSTORE")
                {
                    MessageBox.Show("Chain store users can not delete corp product groups.","Product Group");
                    return;
                }
            }


            // The first call passes false. If the service refuses, its message is shown as a
            // Yes/No question, and Yes repeats the call with true. The names are reloaded only
            // when one of the calls succeeds.
            ResponseStatus resp = WebRefHelper.ItemService.DeleteProductGroupsByTagId(tagid, false);

            if (!resp.Successful)
            {
                DialogResult ans = MessageBox.Show(String.Format("{0}", resp.Message),
                    "Delete Group?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                    MessageBoxDefaultButton.Button1);

                if (ans == DialogResult.Yes)
                {
                    ResponseStatus resp2 = WebRefHelper.ItemService.DeleteProductGroupsByTagId(tagid, true);

                    if (resp2.Successful)
                        LoadGroupNamesByGroupType();
                }
            }
            else
                LoadGroupNamesByGroupType();
        }

        /// <summary>
        /// Called by GroupHeaderForm after inserting a group; reloads names for the type currently
        /// selected, which may differ from the new group's type.
        /// </summary>
        internal void RefreshGroupsByGroupType()
        {
            LoadGroupNamesByGroupType();
        }

        /// <summary>
        /// Return opens the selected group, as the Open button does.
        /// </summary>
        private void ProductGroupListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                HandleOpenGroup();
            }
        }
    }
}
