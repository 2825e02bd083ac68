/*
 * Lists item maintenance profiles from HHItemMaintProfileService in a grid and lets the user
 * refresh, create, clone, delete or open them. RefreshData rebinds the whole grid and runs on
 * Load, on every Enter, and after each create, clone or delete. New and Clone ask for a name and
 * reject any name for which GetProfileHeader already returns a profile. They then create the
 * profile, refresh, and open the profile plugin for its ProfileNumber. Delete, Clone and the
 * hyperlink all read the focused row's ProfileNumber cell.
 */
using System;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraEditors.Mask;
using CydeRex.Store.Args;
using CydeRex.Store.Biz;

namespace CydeRex.Store
{
    /// <summary>
    /// A list of item maintenance profiles.
    /// </summary>
    [Caption("Item Maintenance Profiles")]
    [SecurityRole("Setup")]
    [SmallImage("pda_write")]
    [StartArgsType(typeof(ItemMaintProfileListStartArgs))]
    public partial class ItemMaintProfileList : WELVANIX.UI.PluginModule
    {
        public ItemMaintProfileList(ItemMaintProfileListStartArgs args)
        {
            this.Args = args;
            this.InitializeComponent();
        }

        private void ItemMaintProfileList_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Each call uses a fresh service and replaces the grid's DataSource with the full result
        /// of GetAllProfiles. The CursorChanger scope covers the fetch and the rebind.
        /// </summary>
        private void RefreshData()
        {
            using (new CursorChanger())
            {
                var svc = new HHItemMaintProfileService();
                profileGrid.DataSource = svc.GetAllProfiles();
            }
        }

        private void newButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The regex mask admits 1 to 20 characters of any kind, so an empty name or a 21st
            // character cannot be entered.
            var profileNameMask = new MaskProperties
            {
                MaskType = MaskType.RegEx,
                EditMask = ".{1,20}"
            };

            string profileName = "New Profile";
            var result = WELVANIX.UI.Messenger.AskOkCancelStringMasked("Profile Name:", "New Profile", profileNameMask, this.ParentForm,
                ref profileName);

            // Only Cancel stops here; any other dialog result goes on with the entered name.
            if (result == System.Windows.Forms.DialogResult.Cancel)
                return;

            var svc = new HHItemMaintProfileService();
            var profile = svc.GetProfileHeader(profileName);

            if (profile != null)
            {
                WELVANIX.UI.Messenger.Show("Profile name already used.  Choose a different profile name.", this.ParentForm);
                return;
            }

            // A null result ends the handler without a message, a refresh or an opened plugin.
            profile = svc.CreateProfile(profileName);
            if (profile == null)
                return;

            using (new CursorChanger())
            {
                RefreshData();

                var profileArgs = new ItemMaintProfileStartArgs(profile.ProfileNumber);
                WELVANIX.UI.UIController.CreatePlugin(profileArgs, false);
            }
        }

        private void cloneButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cloning needs a focused data row; no focus or a group row makes the button do
            // nothing.
            if (!profileGridView.IsDataRow(profileGridView.FocusedRowHandle))
                return;

            string profileName = "New Profile";
            // Unlike New, this prompt has no mask, so the clone's name has no length limit here.
            var result = WELVANIX.UI.Messenger.AskOkCancelString("Profile Name:", this.ParentForm, ref profileName);

            if (result == System.Windows.Forms.DialogResult.Cancel)
                return;

            var svc = new HHItemMaintProfileService();
            var profile = svc.GetProfileHeader(profileName);

            if (profile != null)
            {
                WELVANIX.UI.Messenger.Show("Profile name already used.  Choose a different profile name.", this.ParentForm);
                return;
            }

            // The source profile is taken from the focused row's Profile # cell, cast straight to
            // int.
            int profileId = (int)profileGridView.GetFocusedRowCellValue(gcProfileNumber);
            profile = svc.CloneProfile(profileId, profileName);
            if (profile == null)
                return;

            using (new CursorChanger())
            {
                RefreshData();

                var profileArgs = new ItemMaintProfileStartArgs(profile.ProfileNumber);
                WELVANIX.UI.UIController.CreatePlugin(profileArgs, false);
            }

        }

        private void deleteButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!profileGridView.IsDataRow(profileGridView.FocusedRowHandle))
                return;

            var result = WELVANIX.UI.Messenger.AskOkCancel("Delete profile?", this.ParentForm);
            if (result == System.Windows.Forms.DialogResult.Cancel)
                return;

            var svc = new HHItemMaintProfileService();
            int profileId = (int)profileGridView.GetFocusedRowCellValue(gcProfileNumber);
            // The profile is re-read by number; if it is gone, nothing is deleted and the grid is
            // not refreshed.
            var profile = svc.GetProfileHeader(profileId);
            if (profile == null)
                return;

            svc.DeleteProfile(profileId);
            RefreshData();
        }

        /// <summary>
        /// The profile number comes from the focused row, not from the link event arguments. With
        /// SingleClick set, one click on the cell opens that profile.
        /// </summary>
        private void riProfileNumber_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            int profileNumber = (int)profileGridView.GetFocusedRowCellValue(gcProfileNumber);
            var profileArgs = new ItemMaintProfileStartArgs(profileNumber);
            WELVANIX.UI.UIController.CreatePlugin(profileArgs, false);
        }

        /// <summary>
        /// Besides Load, the grid reloads every time focus enters this module.
        /// </summary>
        private void ItemMaintProfileList_Enter(object sender, EventArgs e)
        {
            RefreshData();
        }
    }
}
