/*
 * Edits the header of one product group: its type, name, active state and three usage flags,
 * either for a new group or for one picked in the list form. On load it fills the type picker from
 * the list the caller passed in. For an existing group it replaces the passed-in stub with the
 * full record fetched by TagId. Every edit sets IsDirty, and SaveTagDto validates the screen,
 * builds a TagDto through ScreenToDto and inserts or updates it, keeping the tag the service
 * returns in _group. Opening the group's items goes through btnEdit_Click, which saves first when
 * needed so the items form always receives a stored group.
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
    public partial class GroupHeaderForm : Form, IEscKey
    {
        #region Defines

        #endregion Defines

        #region Fields
        /// <summary>
        /// Null while the group is unsaved; SaveTagDto branches on this to choose insert or update,
        /// and after a successful save it holds the record the service returned.
        /// </summary>
        private TagDto _group = null;
        /// <summary>
        /// The caller's list, assigned by reference in the constructor and shown in the type picker
        /// on load.
        /// </summary>
        private List<String> _groupTypes = new List<String>();
        /// <summary>
        /// Form that opened this one; after inserting a new group, SaveTagDto asks it to reload its
        /// names if it is a ProductGroupListForm.
        /// </summary>
        private Form _parentForm = null;
        private bool _isDirty = false;
        #endregion Fields

        /// <summary>
        /// Set by any text or check change, and cleared after load and after each successful save;
        /// btnEdit_Click uses it to decide whether to save before opening the items.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        #region Constructors
        public GroupHeaderForm(List<String> groupTypes, Form parentForm)
        {
            InitializeComponent();
            _groupTypes = groupTypes;
            _parentForm = parentForm;
        }

        /// <summary>
        /// Opens an existing group; only group.TagId is relied on, because the load handler fetches
        /// the full record and overwrites _group.
        /// </summary>
        public GroupHeaderForm(TagDto group, List<String> groupTypes, Form parentForm) : this(groupTypes, parentForm)
        {
            _group = group;
        }
        #endregion Constructors

        /// <summary>
        /// Chain-store users can never change the type, and the other fields start locked. A new
        /// group is then forced to the INSTORE type with its fields unlocked, while an existing
        /// group stays locked.
        /// </summary>
        private void GroupHeaderForm_Load(object sender, EventArgs e)
        {
            if (UIManager.IsChainStore)
            {
                txtGroupType.ReadOnly = true;
                btnGroupType.Enabled = false;
                SetCtrlEditablity(false);
            }
            if (_groupTypes != null && _groupTypes.Count > 0)
            {
                lvGroupTypes.Items.Clear();
                foreach (String groupType in _groupTypes)
                {
                    lvGroupTypes.Items.Add(new ListViewItem(groupType));
                }
            }

            if (_group != null)
            {
                // When the fetch fails the message is shown and _group is cleared, so a later save
                // takes the insert path.
                GetProductGroupResponse resp = WebRefHelper.ItemService.GetProductGroupByTagId(_group.TagId);
                if (!resp.Status.Successful)
                {
                    MessageBox.Show(String.Format("{0}", resp.Status.Message), "Product Group");
                    _group = null;
                }
                else
                {
                    _group = resp.Tag;
                    txtGroupType.Text = _group.TagGroup;
                    txtGroupName.Text = _group.TagName;

                    chkIsActive.Checked = _group.IsActive;
                    chkPricing.Checked = _group.UseForPricing;
                    chkAllowance.Checked = _group.UseForAllowance;
                    chkCost.Checked = _group.UseForCostBatch;
                }
            }
            else
            {
                this.Text = "New Product Group";
                if (UIManager.IsChainStore)
                {
                    txtGroupType.Text = "INSTORE";
                    SetCtrlEditablity(true);
                }
            }
            txtGroupType.Focus();
            txtGroupType.SelectAll();
            // Filling the boxes above fires the TextChanged and CheckStateChanged handlers, so the
            // flag is reset last or a freshly loaded form would count as changed.
            IsDirty = false;
        }

        /// <summary>
        /// Locks or unlocks the name and the four check boxes; the type box and its picker button
        /// are handled separately in the load handler.
        /// </summary>
        private void SetCtrlEditablity(bool enabled)
        {
            txtGroupName.ReadOnly = !enabled;
            chkIsActive.Enabled = enabled;
            chkPricing.Enabled = enabled;
            chkAllowance.Enabled = enabled;
            chkCost.Enabled = enabled;
        }
        private void HandleBack()
        {
            this.Close();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            HandleBack();
        }

        #region IEscKey members

        public void HandleEscKey()
        {
            HandleBack();
        }

        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveTagDto();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // allow view only if there is no unsaved changes
            if (IsDirty || _group == null)
            {
                // A new group has no TagId yet, so it must be stored before the items form can
                // open; a failed validation or service call stops here.
                if (!SaveTagDto())
                {
                    return;
                }
            }
            // _group holds the saved record here, not the unsaved screen values.
            GroupItemsForm gif = new GroupItemsForm(_group);
            Dialogs.ShowDialog(gif, true);
        }

        /// <summary>
        /// Returns true only after a successful insert or update. The type is checked before the
        /// name, so with both blank only the type message appears and focus goes to the type box.
        /// </summary>
        private bool SaveTagDto()
        {
            if (string.IsNullOrEmpty(txtGroupType.Text.Trim()))
            {
                MessageBox.Show("Must have a Group Type", "Product Group");
                txtGroupType.Focus();
                txtGroupType.SelectAll();
                return false;
            }

            if (string.IsNullOrEmpty(txtGroupName.Text.Trim()))
            {
                MessageBox.Show("Must have a Group Name", "Product Group");
                txtGroupName.Focus();
                txtGroupName.SelectAll();
                return false;
            }

            if (_group == null)
            {
                TagDto tag = ScreenToDto();

                GetProductGroupResponse resp = WebRefHelper.ItemService.InsertProductTag(tag);
                if (!resp.Status.Successful)
                {
                    MessageBox.Show(String.Format("{0}", resp.Status.Message), "Product Group");
                    return false;
                }
                _group = resp.Tag;
                // The list form is refreshed only after inserts; updates leave its lists as they
                // were.
                if (_parentForm is ProductGroupListForm)
                {
                    ProductGroupListForm parent = _parentForm as ProductGroupListForm;
                    parent.RefreshGroupsByGroupType();
                }
            }
            else
            {
                // This compares the group type with INSTORE, and returns false without any
                // message.
                if (UIManager.IsChainStore && _group.TagGroup.ToUpper() != "INSTORE")
                    return false;

                TagDto tag = ScreenToDto();
                // ScreenToDto builds a fresh tag without an id, so the id of the loaded group is
                // copied in to target the update.
                tag.TagId = _group.TagId;

                GetProductGroupResponse resp = WebRefHelper.ItemService.UpdateProductTag(tag);
                if (!resp.Status.Successful)
                {
                    MessageBox.Show(String.Format("{0}", resp.Status.Message), "Product Group");
                    return false;
                }
                _group = resp.Tag;
            }

            IsDirty = false;
            return true;
        }

        /// <summary>
        /// Values are trimmed, matching the blank checks in SaveTagDto, so a name typed as "  Dairy
        /// " is saved as "Dairy".
        /// </summary>
        private TagDto ScreenToDto()
        {
            TagDto tag = new TagDto();

            tag.TagGroup = txtGroupType.Text.Trim();
            tag.TagName = txtGroupName.Text.Trim();
            tag.IsActive = chkIsActive.Checked;
            tag.UseForPricing = chkPricing.Checked;
            tag.UseForAllowance = chkAllowance.Checked;
            tag.UseForCostBatch = chkCost.Checked;

            return tag;
        }

        private void txtGroupType_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void txtGroupName_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void AnyCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Toggles the picker panel, which is hidden by default and drawn over the name and check
        /// box area.
        /// </summary>
        private void btnGroupType_Click(object sender, EventArgs e)
        {
            if (pnlGroupTypes.Visible)
                pnlGroupTypes.Hide();
            else
                pnlGroupTypes.Show();
        }

        private void lvGroupTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvGroupTypes.SelectedIndices == null || lvGroupTypes.SelectedIndices.Count == 0)
                return;

            // Only the first selected index is used; setting the text also marks the form dirty
            // through txtGroupType_TextChanged.
            txtGroupType.Text = lvGroupTypes.Items[lvGroupTypes.SelectedIndices[0]].Text;
            pnlGroupTypes.Hide();
        }

    }
}
