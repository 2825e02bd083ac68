/*
 * Administers application users, groups and per-group module permissions on three tabs. The Users
 * and Groups grids load from s3_user and s3_group when the module loads. The Permissions tab
 * builds a tree from two sources: plugin module types found by reflection, and securable items
 * stored in the database. It then checks the tree nodes granted to the focused group in
 * GroupSecurity. Each node's check state is held in its Tag as a CheckState and spreads to child
 * and parent nodes. _permissionsDirty marks unsaved tree edits, and SavePermissions replaces the
 * group's rows with its checked module leaves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.Reports;
using WELVANIX.UI.Args;
using WELVANIX.UI.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CydeRex;
using CydeRex.Data.AppDb;
using CydeRex.UI.Controls;

namespace WELVANIX.UI
{
    [SmallImageAttribute("safe")]
    [Caption("Security")]
    [SecurityRole("Admin")]
    [StartArgsType(typeof(SecurityModuleArgs))]
    public class SecurityModule : PluginModule
    {
        /// <summary>
        /// Set to true only by SetCheckedNode and cleared by RefreshPermissionTree and
        /// SavePermissions. Closing the module, switching to the Permissions tab and leaving a
        /// group row all read it to decide whether to offer a save.
        /// </summary>
        bool _permissionsDirty = false;
        private ImageList iml16x16;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarButtonItem btnClose;
        private Bar toolbar;
        private BarManager barManager;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grdUserView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_LoginName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_EmailAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_IsLoginDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_IsSuperUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_FullName;
        private BarButtonItem btnRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit loginNameHyperlinkEdit;
        private XtraTabControl tabs;
        private XtraTabPage usersTabPage;
        private StandaloneBarDockControl permissionsBarDockControl;
        private Bar usersToolbar;
        private BarButtonItem newUserButton;
        private BarButtonItem deleteUserButton;
        private Bar groupsToolbar;
        private BarButtonItem newGroupButton;
        private StandaloneBarDockControl groupStandaloneBarDockControl;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_Groups;
        private RepositoryItemHyperLinkEdit riUser_UserName;
        private RepositoryItemCheckEdit riUser_IsLoginDisabled;
        private RepositoryItemCheckEdit riUser_IsSuperUser;
        private DevExpress.XtraGrid.GridControl groupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcGroup_GroupName;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private WELVANIX.UI.Controls.XtraGridHelper userGridHelper;
        private WELVANIX.UI.Controls.XtraGridHelper groupGridHelper;
        private XtraTabPage permissionsTab;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl permGroupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView permGroupGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcPermGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_PasswordChangeRequired;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser_LastPasswordChangeDate;
        private DevExpress.XtraTreeList.TreeList permTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcModule;
        private System.Windows.Forms.ImageList imageList1;
        private Bar permissionsBar;
        private BarButtonItem savePermissionsButton;
        private StandaloneBarDockControl standaloneBarDockControl3;
        private XtraTabPage groupsTabPage;
        private BarButtonItem externalSecurableItemsButton;
        private BarButtonItem importGroupsButton;
        private BarButtonItem exportGroupsButton;
        private BarButtonItem deleteGroupButton;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private BarButtonItem importPermissionsButton;
        private BarButtonItem exportPermissionsButton;
        private StandaloneBarDockControl permissionsBarDockControl1;
        private BarButtonItem expandAllButton;
        private BarButtonItem collapseAllButton;
        private BarButtonItem refreshUsersButton;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wires each toolbar to a standalone dock inside its own tab page. Binds grid columns to
        /// table fields by FieldName, for example "Groups" to the computed column from
        /// RefreshUsers. Hooks permGroupGridView's FocusedRowChanged and BeforeLeaveRow, which
        /// drive the permission tree. Gives permTreeList imageList1 as its state images, whose
        /// indexes 0, 1 and 2 are chosen in permTreeList_GetStateImage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityModule));
            this.iml16x16 = new System.Windows.Forms.ImageList();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.toolbar = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.externalSecurableItemsButton = new DevExpress.XtraBars.BarButtonItem();
            this.usersToolbar = new DevExpress.XtraBars.Bar();
            this.newUserButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshUsersButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteUserButton = new DevExpress.XtraBars.BarButtonItem();
            this.permissionsBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.groupsToolbar = new DevExpress.XtraBars.Bar();
            this.newGroupButton = new DevExpress.XtraBars.BarButtonItem();
            this.importGroupsButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportGroupsButton = new DevExpress.XtraBars.BarButtonItem();
            this.deleteGroupButton = new DevExpress.XtraBars.BarButtonItem();
            this.groupStandaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.permissionsBar = new DevExpress.XtraBars.Bar();
            this.savePermissionsButton = new DevExpress.XtraBars.BarButtonItem();
            this.importPermissionsButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportPermissionsButton = new DevExpress.XtraBars.BarButtonItem();
            this.expandAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.collapseAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.permissionsBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grdUserView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUser_LoginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUser_UserName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcUser_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUser_EmailAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUser_IsLoginDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUser_IsLoginDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcUser_IsSuperUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riUser_IsSuperUser = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcUser_Groups = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUser_PasswordChangeRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUser_LastPasswordChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loginNameHyperlinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.tabs = new DevExpress.XtraTab.XtraTabControl();
            this.usersTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupGrid = new DevExpress.XtraGrid.GridControl();
            this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGroup_GroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.permissionsTab = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.permGroupGrid = new DevExpress.XtraGrid.GridControl();
            this.permGroupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPermGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.permTreeList = new DevExpress.XtraTreeList.TreeList();
            this.tlcModule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.userGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.groupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUser_UserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUser_IsLoginDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUser_IsSuperUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginNameHyperlinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).BeginInit();
            this.tabs.SuspendLayout();
            this.usersTabPage.SuspendLayout();
            this.groupsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.permissionsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permGroupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // iml16x16
            // 
            this.iml16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iml16x16.ImageStream")));
            this.iml16x16.TransparentColor = System.Drawing.Color.Magenta;
            this.iml16x16.Images.SetKeyName(0, "");
            this.iml16x16.Images.SetKeyName(1, "");
            this.iml16x16.Images.SetKeyName(2, "");
            this.iml16x16.Images.SetKeyName(3, "");
            this.iml16x16.Images.SetKeyName(4, "");
            this.iml16x16.Images.SetKeyName(5, "");
            this.iml16x16.Images.SetKeyName(6, "");
            this.iml16x16.Images.SetKeyName(7, "");
            this.iml16x16.Images.SetKeyName(8, "");
            this.iml16x16.Images.SetKeyName(9, "");
            this.iml16x16.Images.SetKeyName(10, "");
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar,
            this.usersToolbar,
            this.groupsToolbar,
            this.permissionsBar});
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.DockControls.Add(this.permissionsBarDockControl);
            this.barManager.DockControls.Add(this.groupStandaloneBarDockControl);
            this.barManager.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager.DockControls.Add(this.permissionsBarDockControl1);
            this.barManager.Form = this;
            this.barManager.Images = this.iml16x16;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btnRefresh,
            this.newUserButton,
            this.deleteUserButton,
            this.newGroupButton,
            this.savePermissionsButton,
            this.externalSecurableItemsButton,
            this.importGroupsButton,
            this.exportGroupsButton,
            this.deleteGroupButton,
            this.importPermissionsButton,
            this.exportPermissionsButton,
            this.expandAllButton,
            this.collapseAllButton,
            this.refreshUsersButton});
            this.barManager.MaxItemId = 23;
            // 
            // toolbar
            // 
            this.toolbar.BarName = "Toolbar";
            this.toolbar.DockCol = 0;
            this.toolbar.DockRow = 0;
            this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.externalSecurableItemsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.toolbar.OptionsBar.AllowQuickCustomization = false;
            this.toolbar.OptionsBar.DisableCustomization = true;
            this.toolbar.OptionsBar.DrawDragBorder = false;
            this.toolbar.OptionsBar.RotateWhenVertical = false;
            this.toolbar.OptionsBar.UseWholeRow = true;
            this.toolbar.Text = "Toolbar";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Id = 0;
            this.btnClose.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.btnClose.ImageOptions.ImageIndex = 0;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // externalSecurableItemsButton
            // 
            this.externalSecurableItemsButton.Caption = "Setup External Securable Items";
            this.externalSecurableItemsButton.Id = 14;
            this.externalSecurableItemsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.padlock;
            this.externalSecurableItemsButton.Name = "externalSecurableItemsButton";
            this.externalSecurableItemsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.externalSecurableItemsButton_ItemClick);
            // 
            // usersToolbar
            // 
            this.usersToolbar.BarName = "Custom 3";
            this.usersToolbar.DockCol = 0;
            this.usersToolbar.DockRow = 0;
            this.usersToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.usersToolbar.FloatLocation = new System.Drawing.Point(209, 173);
            this.usersToolbar.FloatSize = new System.Drawing.Size(182, 24);
            this.usersToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newUserButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshUsersButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteUserButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.usersToolbar.OptionsBar.AllowQuickCustomization = false;
            this.usersToolbar.OptionsBar.DisableClose = true;
            this.usersToolbar.OptionsBar.DisableCustomization = true;
            this.usersToolbar.OptionsBar.DrawDragBorder = false;
            this.usersToolbar.OptionsBar.UseWholeRow = true;
            this.usersToolbar.StandaloneBarDockControl = this.permissionsBarDockControl;
            this.usersToolbar.Text = "Custom 3";
            // 
            // newUserButton
            // 
            this.newUserButton.Caption = "New User";
            this.newUserButton.Id = 9;
            this.newUserButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newUserButton.Name = "newUserButton";
            this.newUserButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newUserButton_ItemClick);
            // 
            // refreshUsersButton
            // 
            this.refreshUsersButton.Caption = "Refresh";
            this.refreshUsersButton.Id = 22;
            this.refreshUsersButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.refreshUsersButton.Name = "refreshUsersButton";
            this.refreshUsersButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshUsersButton_ItemClick);
            // 
            // deleteUserButton
            // 
            this.deleteUserButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteUserButton.Caption = "Delete User";
            this.deleteUserButton.Id = 10;
            this.deleteUserButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteUserButton.Name = "deleteUserButton";
            this.deleteUserButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteUserButton_ItemClick);
            // 
            // permissionsBarDockControl
            // 
            this.permissionsBarDockControl.AutoSize = true;
            this.permissionsBarDockControl.CausesValidation = false;
            this.permissionsBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.permissionsBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.permissionsBarDockControl.Manager = this.barManager;
            this.permissionsBarDockControl.Name = "permissionsBarDockControl";
            this.permissionsBarDockControl.Size = new System.Drawing.Size(826, 26);
            this.permissionsBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // groupsToolbar
            // 
            this.groupsToolbar.BarName = "Custom 4";
            this.groupsToolbar.DockCol = 0;
            this.groupsToolbar.DockRow = 0;
            this.groupsToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.groupsToolbar.FloatLocation = new System.Drawing.Point(201, 183);
            this.groupsToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.importGroupsButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportGroupsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteGroupButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.groupsToolbar.OptionsBar.AllowQuickCustomization = false;
            this.groupsToolbar.OptionsBar.DisableClose = true;
            this.groupsToolbar.OptionsBar.DisableCustomization = true;
            this.groupsToolbar.OptionsBar.DrawDragBorder = false;
            this.groupsToolbar.OptionsBar.UseWholeRow = true;
            this.groupsToolbar.StandaloneBarDockControl = this.groupStandaloneBarDockControl;
            this.groupsToolbar.Text = "Custom 4";
            // 
            // newGroupButton
            // 
            this.newGroupButton.Caption = "New Group";
            this.newGroupButton.Id = 11;
            this.newGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.newGroupButton.Name = "newGroupButton";
            this.newGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newGroupButton_ItemClick);
            // 
            // importGroupsButton
            // 
            this.importGroupsButton.Caption = "Import Groups";
            this.importGroupsButton.Id = 15;
            this.importGroupsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.import2;
            this.importGroupsButton.Name = "importGroupsButton";
            this.importGroupsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importGroupsButton_ItemClick);
            // 
            // exportGroupsButton
            // 
            this.exportGroupsButton.Caption = "Export Groups";
            this.exportGroupsButton.Id = 16;
            this.exportGroupsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.export2;
            this.exportGroupsButton.Name = "exportGroupsButton";
            this.exportGroupsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportGroupsButton_ItemClick);
            // 
            // deleteGroupButton
            // 
            this.deleteGroupButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteGroupButton.Caption = "Delete Group";
            this.deleteGroupButton.Id = 17;
            this.deleteGroupButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.deleteGroupButton.Name = "deleteGroupButton";
            this.deleteGroupButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteGroupButton_ItemClick);
            // 
            // groupStandaloneBarDockControl
            // 
            this.groupStandaloneBarDockControl.AutoSize = true;
            this.groupStandaloneBarDockControl.CausesValidation = false;
            this.groupStandaloneBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStandaloneBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.groupStandaloneBarDockControl.Manager = this.barManager;
            this.groupStandaloneBarDockControl.Name = "groupStandaloneBarDockControl";
            this.groupStandaloneBarDockControl.Size = new System.Drawing.Size(826, 26);
            this.groupStandaloneBarDockControl.Text = "standaloneBarDockControl2";
            // 
            // permissionsBar
            // 
            this.permissionsBar.BarName = "Permissions";
            this.permissionsBar.DockCol = 0;
            this.permissionsBar.DockRow = 0;
            this.permissionsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.permissionsBar.FloatLocation = new System.Drawing.Point(480, 144);
            this.permissionsBar.FloatSize = new System.Drawing.Size(141, 23);
            this.permissionsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.savePermissionsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.importPermissionsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportPermissionsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.expandAllButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.collapseAllButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.permissionsBar.OptionsBar.AllowQuickCustomization = false;
            this.permissionsBar.OptionsBar.DisableClose = true;
            this.permissionsBar.OptionsBar.DisableCustomization = true;
            this.permissionsBar.OptionsBar.DrawDragBorder = false;
            this.permissionsBar.OptionsBar.UseWholeRow = true;
            this.permissionsBar.StandaloneBarDockControl = this.permissionsBarDockControl1;
            this.permissionsBar.Text = "Custom 5";
            // 
            // savePermissionsButton
            // 
            this.savePermissionsButton.Caption = "Save Permissions";
            this.savePermissionsButton.Id = 13;
            this.savePermissionsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.disk_blue;
            this.savePermissionsButton.Name = "savePermissionsButton";
            this.savePermissionsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.savePermissionsButton_ItemClick);
            // 
            // importPermissionsButton
            // 
            this.importPermissionsButton.Caption = "Import Permissions";
            this.importPermissionsButton.Id = 18;
            this.importPermissionsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.import2;
            this.importPermissionsButton.Name = "importPermissionsButton";
            this.importPermissionsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.importPermissionsButton_ItemClick);
            // 
            // exportPermissionsButton
            // 
            this.exportPermissionsButton.Caption = "Export Permissions";
            this.exportPermissionsButton.Id = 19;
            this.exportPermissionsButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.export2;
            this.exportPermissionsButton.Name = "exportPermissionsButton";
            this.exportPermissionsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportPermissionsButton_ItemClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Caption = "Expand All";
            this.expandAllButton.Id = 20;
            this.expandAllButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.expand;
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandAllButton_ItemClick);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Caption = "Collapse All";
            this.collapseAllButton.Id = 21;
            this.collapseAllButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.collapse;
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseAllButton_ItemClick);
            // 
            // permissionsBarDockControl1
            // 
            this.permissionsBarDockControl1.AutoSize = true;
            this.permissionsBarDockControl1.CausesValidation = false;
            this.permissionsBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.permissionsBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.permissionsBarDockControl1.Manager = this.barManager;
            this.permissionsBarDockControl1.Name = "permissionsBarDockControl1";
            this.permissionsBarDockControl1.Size = new System.Drawing.Size(826, 26);
            this.permissionsBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(828, 28);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 514);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(828, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 28);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 486);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(828, 28);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 486);
            // 
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Location = new System.Drawing.Point(0, -71);
            this.standaloneBarDockControl3.Manager = this.barManager;
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            this.standaloneBarDockControl3.Size = new System.Drawing.Size(533, 94);
            this.standaloneBarDockControl3.Text = "standaloneBarDockControl3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem1.Caption = "New";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.ImageIndex = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "User";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Group";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 8;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Location = new System.Drawing.Point(0, 26);
            this.grdUser.MainView = this.grdUserView1;
            this.grdUser.Name = "grdUser";
            this.grdUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.loginNameHyperlinkEdit,
            this.riUser_UserName,
            this.riUser_IsSuperUser,
            this.riUser_IsLoginDisabled});
            this.grdUser.Size = new System.Drawing.Size(826, 439);
            this.grdUser.TabIndex = 1;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdUserView1});
            // 
            // grdUserView1
            // 
            this.grdUserView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.grdUserView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdUserView1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdUserView1.ColumnPanelRowHeight = 50;
            this.grdUserView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcUser_LoginName,
            this.gcUser_FullName,
            this.gcUser_EmailAddr,
            this.gcUser_IsLoginDisabled,
            this.gcUser_IsSuperUser,
            this.gcUser_Groups,
            this.gcUser_PasswordChangeRequired,
            this.gcUser_LastPasswordChangeDate});
            this.grdUserView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdUserView1.GridControl = this.grdUser;
            this.grdUserView1.Name = "grdUserView1";
            this.grdUserView1.OptionsDetail.ShowDetailTabs = false;
            this.grdUserView1.OptionsDetail.SmartDetailExpand = false;
            this.grdUserView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdUserView1.OptionsView.EnableAppearanceEvenRow = true;
            this.grdUserView1.OptionsView.ShowDetailButtons = false;
            this.grdUserView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcUser_LoginName
            // 
            this.gcUser_LoginName.AppearanceCell.Options.UseTextOptions = true;
            this.gcUser_LoginName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcUser_LoginName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_LoginName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_LoginName.Caption = "User Name";
            this.gcUser_LoginName.ColumnEdit = this.riUser_UserName;
            this.gcUser_LoginName.FieldName = "user_name";
            this.gcUser_LoginName.Name = "gcUser_LoginName";
            this.gcUser_LoginName.Visible = true;
            this.gcUser_LoginName.VisibleIndex = 0;
            this.gcUser_LoginName.Width = 137;
            // 
            // riUser_UserName
            // 
            this.riUser_UserName.AutoHeight = false;
            this.riUser_UserName.Name = "riUser_UserName";
            this.riUser_UserName.SingleClick = true;
            this.riUser_UserName.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.riUser_UserName_OpenLink);
            // 
            // gcUser_FullName
            // 
            this.gcUser_FullName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_FullName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_FullName.Caption = "Full Name";
            this.gcUser_FullName.FieldName = "full_name";
            this.gcUser_FullName.Name = "gcUser_FullName";
            this.gcUser_FullName.OptionsColumn.AllowEdit = false;
            this.gcUser_FullName.Visible = true;
            this.gcUser_FullName.VisibleIndex = 1;
            this.gcUser_FullName.Width = 151;
            // 
            // gcUser_EmailAddr
            // 
            this.gcUser_EmailAddr.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_EmailAddr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_EmailAddr.Caption = "Email Address";
            this.gcUser_EmailAddr.FieldName = "email_address";
            this.gcUser_EmailAddr.Name = "gcUser_EmailAddr";
            this.gcUser_EmailAddr.OptionsColumn.AllowEdit = false;
            this.gcUser_EmailAddr.Width = 221;
            // 
            // gcUser_IsLoginDisabled
            // 
            this.gcUser_IsLoginDisabled.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_IsLoginDisabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUser_IsLoginDisabled.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_IsLoginDisabled.Caption = "Disabled";
            this.gcUser_IsLoginDisabled.ColumnEdit = this.riUser_IsLoginDisabled;
            this.gcUser_IsLoginDisabled.FieldName = "is_disabled";
            this.gcUser_IsLoginDisabled.Name = "gcUser_IsLoginDisabled";
            this.gcUser_IsLoginDisabled.OptionsColumn.AllowEdit = false;
            this.gcUser_IsLoginDisabled.Visible = true;
            this.gcUser_IsLoginDisabled.VisibleIndex = 4;
            this.gcUser_IsLoginDisabled.Width = 65;
            // 
            // riUser_IsLoginDisabled
            // 
            this.riUser_IsLoginDisabled.AutoHeight = false;
            this.riUser_IsLoginDisabled.Name = "riUser_IsLoginDisabled";
            this.riUser_IsLoginDisabled.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcUser_IsSuperUser
            // 
            this.gcUser_IsSuperUser.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_IsSuperUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUser_IsSuperUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_IsSuperUser.Caption = "Super User";
            this.gcUser_IsSuperUser.ColumnEdit = this.riUser_IsSuperUser;
            this.gcUser_IsSuperUser.FieldName = "is_super_user";
            this.gcUser_IsSuperUser.Name = "gcUser_IsSuperUser";
            this.gcUser_IsSuperUser.OptionsColumn.AllowEdit = false;
            this.gcUser_IsSuperUser.Visible = true;
            this.gcUser_IsSuperUser.VisibleIndex = 3;
            this.gcUser_IsSuperUser.Width = 62;
            // 
            // riUser_IsSuperUser
            // 
            this.riUser_IsSuperUser.AutoHeight = false;
            this.riUser_IsSuperUser.Name = "riUser_IsSuperUser";
            this.riUser_IsSuperUser.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gcUser_Groups
            // 
            this.gcUser_Groups.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_Groups.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_Groups.Caption = "Groups";
            this.gcUser_Groups.FieldName = "Groups";
            this.gcUser_Groups.Name = "gcUser_Groups";
            this.gcUser_Groups.OptionsColumn.AllowEdit = false;
            this.gcUser_Groups.Visible = true;
            this.gcUser_Groups.VisibleIndex = 2;
            this.gcUser_Groups.Width = 255;
            // 
            // gcUser_PasswordChangeRequired
            // 
            this.gcUser_PasswordChangeRequired.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_PasswordChangeRequired.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUser_PasswordChangeRequired.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_PasswordChangeRequired.Caption = "Password Change Required";
            this.gcUser_PasswordChangeRequired.ColumnEdit = this.riUser_IsSuperUser;
            this.gcUser_PasswordChangeRequired.FieldName = "password_change_required";
            this.gcUser_PasswordChangeRequired.Name = "gcUser_PasswordChangeRequired";
            this.gcUser_PasswordChangeRequired.OptionsColumn.AllowEdit = false;
            this.gcUser_PasswordChangeRequired.Visible = true;
            this.gcUser_PasswordChangeRequired.VisibleIndex = 5;
            this.gcUser_PasswordChangeRequired.Width = 70;
            // 
            // gcUser_LastPasswordChangeDate
            // 
            this.gcUser_LastPasswordChangeDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser_LastPasswordChangeDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcUser_LastPasswordChangeDate.Caption = "Last Password Change";
            this.gcUser_LastPasswordChangeDate.DisplayFormat.FormatString = "MM/dd/yyyy hh:mm:ss tt";
            this.gcUser_LastPasswordChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcUser_LastPasswordChangeDate.FieldName = "last_password_change_date";
            this.gcUser_LastPasswordChangeDate.Name = "gcUser_LastPasswordChangeDate";
            this.gcUser_LastPasswordChangeDate.OptionsColumn.AllowEdit = false;
            this.gcUser_LastPasswordChangeDate.Visible = true;
            this.gcUser_LastPasswordChangeDate.VisibleIndex = 6;
            this.gcUser_LastPasswordChangeDate.Width = 65;
            // 
            // loginNameHyperlinkEdit
            // 
            this.loginNameHyperlinkEdit.AutoHeight = false;
            this.loginNameHyperlinkEdit.Name = "loginNameHyperlinkEdit";
            this.loginNameHyperlinkEdit.SingleClick = true;
            this.loginNameHyperlinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.loginNameHyperlinkEdit_OpenLink);
            // 
            // tabs
            // 
            this.tabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(0, 28);
            this.tabs.Name = "tabs";
            this.tabs.PaintStyleName = "PropertyView";
            this.tabs.SelectedTabPage = this.usersTabPage;
            this.tabs.Size = new System.Drawing.Size(828, 486);
            this.tabs.TabIndex = 7;
            this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.usersTabPage,
            this.groupsTabPage,
            this.permissionsTab});
            this.tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabs_SelectedPageChanged);
            // 
            // usersTabPage
            // 
            this.usersTabPage.Controls.Add(this.grdUser);
            this.usersTabPage.Controls.Add(this.permissionsBarDockControl);
            this.usersTabPage.Name = "usersTabPage";
            this.usersTabPage.Size = new System.Drawing.Size(826, 465);
            this.usersTabPage.Text = "Users";
            // 
            // groupsTabPage
            // 
            this.groupsTabPage.Controls.Add(this.groupGrid);
            this.groupsTabPage.Controls.Add(this.groupStandaloneBarDockControl);
            this.groupsTabPage.Name = "groupsTabPage";
            this.groupsTabPage.Size = new System.Drawing.Size(826, 462);
            this.groupsTabPage.Text = "Groups";
            // 
            // groupGrid
            // 
            this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGrid.Location = new System.Drawing.Point(0, 26);
            this.groupGrid.MainView = this.groupGridView;
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.groupGrid.Size = new System.Drawing.Size(826, 436);
            this.groupGrid.TabIndex = 3;
            this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.groupGridView});
            // 
            // groupGridView
            // 
            this.groupGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.groupGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.groupGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcGroup_GroupName});
            this.groupGridView.GridControl = this.groupGrid;
            this.groupGridView.Name = "groupGridView";
            this.groupGridView.OptionsBehavior.Editable = false;
            this.groupGridView.OptionsDetail.ShowDetailTabs = false;
            this.groupGridView.OptionsDetail.SmartDetailExpand = false;
            this.groupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.groupGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.groupGridView.OptionsView.ShowDetailButtons = false;
            this.groupGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcGroup_GroupName
            // 
            this.gcGroup_GroupName.AppearanceCell.Options.UseTextOptions = true;
            this.gcGroup_GroupName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcGroup_GroupName.Caption = "Group Name";
            this.gcGroup_GroupName.FieldName = "group_name";
            this.gcGroup_GroupName.Name = "gcGroup_GroupName";
            this.gcGroup_GroupName.OptionsColumn.AllowEdit = false;
            this.gcGroup_GroupName.Visible = true;
            this.gcGroup_GroupName.VisibleIndex = 0;
            this.gcGroup_GroupName.Width = 90;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // permissionsTab
            // 
            this.permissionsTab.Controls.Add(this.splitContainerControl4);
            this.permissionsTab.Controls.Add(this.permissionsBarDockControl1);
            this.permissionsTab.Name = "permissionsTab";
            this.permissionsTab.Size = new System.Drawing.Size(826, 462);
            this.permissionsTab.Text = "Permissions";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.permGroupGrid);
            this.splitContainerControl4.Panel1.ShowCaption = true;
            this.splitContainerControl4.Panel1.Text = "Groups";
            this.splitContainerControl4.Panel2.Controls.Add(this.permTreeList);
            this.splitContainerControl4.Panel2.Controls.Add(this.standaloneBarDockControl3);
            this.splitContainerControl4.Panel2.ShowCaption = true;
            this.splitContainerControl4.Panel2.Text = "Permissions";
            this.splitContainerControl4.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl4.Size = new System.Drawing.Size(826, 436);
            this.splitContainerControl4.SplitterPosition = 247;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // permGroupGrid
            // 
            this.permGroupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permGroupGrid.Location = new System.Drawing.Point(0, 0);
            this.permGroupGrid.MainView = this.permGroupGridView;
            this.permGroupGrid.Name = "permGroupGrid";
            this.permGroupGrid.Size = new System.Drawing.Size(247, 436);
            this.permGroupGrid.TabIndex = 0;
            this.permGroupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.permGroupGridView});
            // 
            // permGroupGridView
            // 
            this.permGroupGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPermGroupName});
            this.permGroupGridView.GridControl = this.permGroupGrid;
            this.permGroupGridView.Name = "permGroupGridView";
            this.permGroupGridView.OptionsBehavior.Editable = false;
            this.permGroupGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.permGroupGridView.OptionsView.ShowGroupPanel = false;
            this.permGroupGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPermGroupName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.permGroupGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.permGroupGridView_FocusedRowChanged);
            this.permGroupGridView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.permGroupGridView_BeforeLeaveRow);
            // 
            // gcPermGroupName
            // 
            this.gcPermGroupName.Caption = "Group";
            this.gcPermGroupName.FieldName = "group_name";
            this.gcPermGroupName.Name = "gcPermGroupName";
            this.gcPermGroupName.Visible = true;
            this.gcPermGroupName.VisibleIndex = 0;
            // 
            // permTreeList
            // 
            this.permTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcModule});
            this.permTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permTreeList.Location = new System.Drawing.Point(0, 0);
            this.permTreeList.Name = "permTreeList";
            this.permTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.permTreeList.Size = new System.Drawing.Size(569, 436);
            this.permTreeList.StateImageList = this.imageList1;
            this.permTreeList.TabIndex = 0;
            this.permTreeList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.permTreeList_GetStateImage);
            this.permTreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.permTreeList_FocusedNodeChanged);
            this.permTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.permTreeList_CustomDrawNodeCell);
            this.permTreeList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.permTreeList_KeyDown);
            this.permTreeList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.permTreeList_MouseDown);
            // 
            // tlcModule
            // 
            this.tlcModule.Caption = "Item";
            this.tlcModule.FieldName = "DisplayItem";
            this.tlcModule.MinWidth = 33;
            this.tlcModule.Name = "tlcModule";
            this.tlcModule.OptionsColumn.AllowEdit = false;
            this.tlcModule.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.tlcModule.Visible = true;
            this.tlcModule.VisibleIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // userGridHelper
            // 
            this.userGridHelper.CurrentLayoutName = null;
            this.userGridHelper.EmptyGridText = "No data to display";
            this.userGridHelper.GridControl = this.grdUser;
            this.userGridHelper.NamedLayouts = null;
            this.userGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.userGridHelper.UserConfig = null;
            // 
            // groupGridHelper
            // 
            this.groupGridHelper.CurrentLayoutName = null;
            this.groupGridHelper.EmptyGridText = "No data to display";
            this.groupGridHelper.GridControl = this.groupGrid;
            this.groupGridHelper.NamedLayouts = null;
            this.groupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.groupGridHelper.UserConfig = null;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "XML Files|*.xml|All files|*.*";
            this.saveFileDialog1.Title = "Export Permissions";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "XML Files|*.xml|All files|*.*";
            this.openFileDialog1.Title = "Import Permissions";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // SecurityModule
            // 
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "SecurityModule";
            this.Size = new System.Drawing.Size(828, 514);
            this.Load += new System.EventHandler(this.SecurityModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUser_UserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUser_IsLoginDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riUser_IsSuperUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginNameHyperlinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabs)).EndInit();
            this.tabs.ResumeLayout(false);
            this.usersTabPage.ResumeLayout(false);
            this.usersTabPage.PerformLayout();
            this.groupsTabPage.ResumeLayout(false);
            this.groupsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.permissionsTab.ResumeLayout(false);
            this.permissionsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.permGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permGroupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		public SecurityModule(SecurityModuleArgs args)			
		{
			// Args is assigned before InitializeComponent, so it is already set when the designer
			// wiring runs.
			this.Args = args;

			InitializeComponent();
		}

        /// <summary>
        /// Compares only the runtime types of the two args objects, not their values, so any second
        /// request with the same args type counts as already handled by this instance.
        /// </summary>
        public override bool IsAlreadyHandling(StartArgs args) { return (this.Args.GetType() == args.GetType()); }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With unsaved tree edits: Yes saves and closes, No closes and discards the edits, and
            // Cancel leaves the module open.
            if (_permissionsDirty)
            {
                var ans = Messenger.AskYesNoCancel("Save permissions changes?", this.ParentForm);
                if (ans == DialogResult.Cancel) return;
                if (ans == DialogResult.Yes) SavePermissions();
            }
            this.Close();
        }

        /// <summary>
        /// Reads the user_name cell of the focused row and loads a fresh User record through a
        /// short-lived AppDb, so edits work on database state rather than the grid copy. Callers
        /// use the result without a null check.
        /// </summary>
        private CydeRex.Data.AppDb.User GetFocusedUser() {
            string login = grdUserView1.GetRowCellValue(grdUserView1.FocusedRowHandle, gcUser_LoginName) as string;
            using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true))
                return db.User.Get(login);
        }

        /// <summary>
        /// fn_UserGetGroups adds a computed Groups column, which the gcUser_Groups column shows by
        /// field name. Assigning a new DataTable replaces the whole grid source.
        /// </summary>
        private void RefreshUsers() {
            string sss = @"
SELECT
	su.*
	,dbo.fn_UserGetGroups(su.user_name) AS Groups
FROM
	s3_user AS su
            ";
            var dt = this.ExecuteDataTable(CommandType.Text, sss);
            grdUser.DataSource = dt;
        }

        /// <summary>
        /// Rebinds the Groups tab grid to a fresh copy of s3_group.
        /// </summary>
        private void RefreshGroups() {
            var dt = this.ExecuteDataTable(CommandType.Text, "SELECT * FROM s3_group");
            groupGrid.DataSource = dt;
        }

        /// <summary>
        /// Opens the login editor on a blank User and reloads the user grid only when the dialog
        /// returns OK.
        /// </summary>
        private void NewLogin() {
            using (var frm = new LoginEditForm(new CydeRex.Data.AppDb.User())) {
                var argRes = UIController.ShowModalDialog(frm, this.ParentForm);
                if (argRes == DialogResult.OK)
                    RefreshUsers();
            }
        }

        /// <summary>
        /// Returns when no row is focused. Unlike riUser_UserName_OpenLink, it reloads the users
        /// after the dialog whatever its result, and it makes no super-user check.
        /// </summary>
        private void EditFocusedLogin()
        {
            var argRowHandle = grdUserView1.FocusedRowHandle;
            if (argRowHandle == GridControl.InvalidRowHandle)
                return;
            var user = GetFocusedUser();
            using (var frm = new LoginEditForm(user)) {
                var argRes = UIController.ShowModalDialog(frm);
                RefreshUsers();
            }
        }

        /// <summary>
        /// Rebinding the group list can move the focused row, so the tree is rebuilt afterwards for
        /// whichever group is focused.
        /// </summary>
        private void RefreshPermissionsGroupGrid() {
            using (new CursorChanger()) {
                permGroupGrid.DataSource = this.ExecuteDataTable(CommandType.Text, "select * from s3_group");
                RefreshPermissionTree();
            }
        }

        /// <summary>
        /// Builds a flat table that the tree links through Id and ParentId. The "ALL" root sits
        /// above one "R-&lt;role or category&gt;" node per key, with "M-&lt;module key&gt;" leaves
        /// under each. For example, this module, with role "Admin" and caption "Security", becomes
        /// leaf "M-WELVANIX.UI.SecurityModule" under "R-Admin".
        /// </summary>
        private void RefreshPermissionTree() {
            using (new CursorChanger()) {
                var dt = new DataTable();
                dt.Columns.Add("Id", typeof(string));
                dt.Columns.Add("ParentId", typeof(string));
                dt.Columns.Add("Item", typeof(string));
                dt.Columns.Add("Menu", typeof(string));
                dt.Columns.Add("ProhibitAutoStart", typeof(bool));
                dt.Columns.Add("DisplayItem", typeof(string));  // same as item, for display only
                // The single root row; its null ParentId makes it the only top-level node.
                dt.Rows.Add(new object[] { "ALL", DBNull.Value, "All Modules", DBNull.Value, DBNull.Value, "All Modules" });

                // Maps each SecurityRole or database category to a list of string[4] holding
                // caption, module key, the prohibit-auto-start flag as text, and display text.
                var HardCodedModuleList = new Dictionary<string, ArrayList>();
                // Maps each module key to its database category, or to "" for plugin types; the
                // value fills the Menu column.
                var actualModuleNames = new Dictionary<string, string>();
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Only assemblies marked with AssemblyHasModulesAttribute are searched for
                    // modules.
                    var hasModules = (AssemblyHasModulesAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyHasModulesAttribute), false);
                    if (hasModules == null)
                        continue;

                    foreach (var type in assembly.GetTypes())
                    {
                        if (!type.IsSubclassOf(typeof(PluginModule))) continue;

                        // Modules that require a super user are left out of the tree, so they can
                        // never be granted to a group.
                        var argRequiresSuperUser = (RequiresSuperUserAttribute)Attribute.GetCustomAttribute(type, typeof(RequiresSuperUserAttribute), false);
                        if (argRequiresSuperUser != null)
                            continue;

                        var argRole = (SecurityRoleAttribute)type.GetCustomAttributes(typeof(SecurityRoleAttribute), false).FirstOrDefault();
                        string argSec = "(No Role)";
                        // A type without a SecurityRole is skipped; the role otherwise becomes the
                        // key that groups its leaf.
                        if (argRole == null) continue;
                        argSec = argRole.SecurityRole;

                        var argCron = (CaptionAttribute)type.GetCustomAttributes(typeof(CaptionAttribute), false).FirstOrDefault();
                        // A type without a Caption is also skipped, since the caption supplies the
                        // leaf's text.
                        if (argCron == null)
                            continue;

                        var argExcluded = false;
                        // A match by any ExcludedNamespaces regex against the type's namespace
                        // drops the type.
                        foreach (Regex r in UIController.ExcludedNamespaces) {
                            Match m = r.Match(type.Namespace);
                            if (m.Success) {
                                argExcluded = true;
                                break;
                            }
                        }
                        if (argExcluded) continue;

                        var argOptions = argCron.Caption;
                        // Display text includes the parent caption when one is set. For example,
                        // parent "Reports" and caption "Sales" give "Reports->Sales".
                        if (argCron.ParentCaption != string.Empty) argOptions = string.Format("{0}->{1}", argCron.ParentCaption, argCron.Caption);

                        var prohibitAutoStart = false;
                        var argStart = (ProhibitAutoStartAttribute)type.GetCustomAttributes(typeof(ProhibitAutoStartAttribute), false).FirstOrDefault();
                        // Only the attribute's presence matters. The flag is stored as "True" or
                        // "False", read back with bool.Parse, and drawn purple by
                        // permTreeList_CustomDrawNodeCell.
                        if (argStart != null) prohibitAutoStart = true;

                        // Add caption:custom type name:Execution string
                        if (!HardCodedModuleList.ContainsKey(argSec))
                            HardCodedModuleList.Add(argSec, new ArrayList());

                        ArrayList argTypes = HardCodedModuleList[argSec];
                        if (!argTypes.Contains(type.FullName))
                        {
                            // Ampersands are removed from the caption, so "&Users" becomes
                            // "Users". The type's full name becomes the module key stored in
                            // GroupSecurity.
                            argTypes.Add(new string[] { argCron.Caption.Replace("&", ""), type.FullName, prohibitAutoStart.ToString(), argOptions });
                            actualModuleNames.Add(type.FullName, "");
                        }

                    }
                }

                // Each distinct module_category in s3_securable_item becomes one more group of
                // leaves.
                var moduleDT = this.ExecuteDataTable(CommandType.Text, "SELECT DISTINCT module_category FROM s3_securable_item");
                                foreach (DataRow argRow in moduleDT.Rows)
                {
                    var argPs = new SqlParameter[1];
                    argPs[0] = new SqlParameter("@moduleCategory", argRow["module_category"]);
                    // The category is passed as a parameter, and the rows come back ordered by
                    // module_name.
                    var argTable = this.ExecuteDataTable(CommandType.Text, "select module_description, module_name FROM s3_securable_item WHERE module_category=@moduleCategory ORDER BY module_name", argPs);

                    var argList = new ArrayList();
                    foreach (DataRow argTableRow in argTable.Rows)
                    {
                        // Database items use their description as both caption and display text,
                        // and are never marked prohibit-auto-start.
                        argList.Add(new string[] { (string)argTableRow["module_description"], (string)argTableRow["module_name"], "false", (string)argTableRow["module_description"] });
                        actualModuleNames.Add((string)argTableRow["module_name"], (string)argRow["module_category"]);
                    }
                    // A database category with the same name as a SecurityRole already collected
                    // from the plugin types shares that role's list.
                    if (HardCodedModuleList.ContainsKey((string)argRow["module_category"]))
                        HardCodedModuleList[(string)argRow["module_category"]].AddRange(argList);
                    else
                        HardCodedModuleList.Add((string)argRow["module_category"], argList);
                }

                // assemble the tree list
                foreach (var sec in HardCodedModuleList.Keys)
                {
                    // Role node ids get an "R-" prefix so they cannot match module leaf ids, which
                    // use "M-".
                    string argSec = string.Format("R-{0}", sec);

                    dt.Rows.Add(new object[] { argSec, "ALL", sec, DBNull.Value, DBNull.Value,sec});

                    // add the module names for this security group
                    ArrayList argTypes = HardCodedModuleList[sec];
                    // Each leaf's ParentId is its role node. Its Menu value comes from
                    // actualModuleNames, and its flag text is parsed back to a bool.
                    foreach (string[] argItem in argTypes)
                        dt.Rows.Add(new object[] { string.Format("M-{0}", argItem[1]), argSec, argItem[0], actualModuleNames[argItem[1]], bool.Parse(argItem[2]), argItem[3] });

                }

                // Batches the rebinding, the check marking and the collapse into one repaint,
                // closed by the EndUpdate below.
                permTreeList.BeginUpdate();
                // Binding the DefaultView matters because BuildListOfCheckedNodes casts the tree's
                // DataSource back to a DataView.
                permTreeList.DataSource = dt.DefaultView;
                permTreeList.ExpandAll();

                // check the granted items to the user
                using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true))
                {
                    // Grants are read for the group focused in the left grid. A granted module
                    // with no matching "M-" leaf, such as a removed type, is ignored.
                    var argTest = (string)permGroupGridView.GetFocusedRowCellValue(gcPermGroupName);
                    var argList = db.GroupSecurity.Where("group_name=@p1", new { p1 = argTest }, null);
                    foreach (GroupSecurity argGrpSec in argList)
                    {
                        TreeListNode argNode = permTreeList.FindNodeByFieldValue("Id", "M-" + argGrpSec.module_name);
                        if (argNode != null)
                        {
                            // Only leaves are set directly; their parents are then set to Checked
                            // or Indeterminate by SetCheckedParentNodes.
                            argNode.Tag = CheckState.Checked;
                            SetCheckedParentNodes(argNode, CheckState.Checked);
                        }
                    }
                }
                CollapsePermissionsTree();
                permTreeList.EndUpdate();
                // A freshly loaded tree matches the database, so any earlier unsaved edits are
                // discarded here.
                _permissionsDirty = false;
            }
        }

        /// <summary>
        /// Loads only the Users and Groups grids; the permissions data loads later, when its tab is
        /// selected.
        /// </summary>
        private void SecurityModule_Load(object sender, System.EventArgs e) {
            using (new CursorChanger()) {
                RefreshUsers();
                RefreshGroups();
            }
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            RefreshUsers();
        }

        private void loginNameHyperlinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            EditFocusedLogin();
        }

        private void tabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // Acts only when the Permissions tab is entered. Cancel skips the reload and keeps the
            // unsaved tree, while Yes or No reloads it from the database.
            if (e.Page == permissionsTab) {
                if (_permissionsDirty) {
                    DialogResult resp = Messenger.AskYesNoCancel("Save permissions changes?", this.ParentForm);
                    if (resp == DialogResult.Cancel) return;
                    if (resp == DialogResult.Yes) SavePermissions();
                }
                RefreshPermissionsGroupGrid();
            }
        }

        /// <summary>
        /// Handler for the User Name column's hyperlink; the grid reloads only when the editor
        /// returns OK.
        /// </summary>
        private void riUser_UserName_OpenLink(object sender, OpenLinkEventArgs e) {
            var user = GetFocusedUser();
            // Only a super user may edit another super-user account. A null is_super_user value
            // counts as not a super user.
            if (user.is_super_user == true && !UIController.CurrentPrincipalIsSuperUser)
                Messenger.Show("You must have SuperUser privileges to modify this user account.", this.ParentForm);
            else {
                using (var frm = new LoginEditForm(user)) {
                    DialogResult argRes = UIController.ShowModalDialog(frm);
                    if (argRes == DialogResult.OK)
                        RefreshUsers();
                }
            }
        }

        private void newGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var groupName = "";
            // On Cancel nothing is created; otherwise a name that already exists is reported and
            // not inserted.
            var argRes = Messenger.AskOkCancelString("New Group Name", this.ParentForm, ref groupName);
            if (argRes == DialogResult.Cancel) return;
            using (new CursorChanger())
                using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true)) {
                    var grp = db.Group.Get(groupName);
                    if (grp != null) {
                        Messenger.Show("Group '" + groupName + "' is already defined.", this.ParentForm);
                        return;
                    }
                    db.Group.Insert(new CydeRex.Data.AppDb.Group {group_name = groupName});
                    RefreshGroups();
                }
        }

        private void deleteUserButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            var argRowHandle = grdUserView1.FocusedRowHandle;
            if (argRowHandle == GridControl.InvalidRowHandle)
                return;
            var user = GetFocusedUser();
            // The "admin" check ignores case, so "Admin" and "ADMIN" are both refused.
            if (user.user_name.ToLower() == "admin")
            {
                Messenger.Warn("User 'Admin' can not be deleted or disabled", this.ParentForm);
                return;
            }
            // A null is_super_user counts as not a super user, as in riUser_UserName_OpenLink.
            if (user.is_super_user == true && !UIController.CurrentPrincipalIsSuperUser)
            {
                Messenger.Show("You must have SuperUser privileges to modify this user account.", this.ParentForm);
                return;
            }
            var argRes = Messenger.AskOkCancel(string.Format("Delete user {0}?", user.user_name), Application.ProductName, this.ParentForm);
            if (argRes != DialogResult.OK) return;
            // Group memberships are removed before the user row itself.
            using (var db = new AppDb(NewConnection(), this.Name, null, false, true)) {
                db.UserGroup.DeleteByUser(user.user_name);
                db.User.Delete(user.user_name);
                RefreshUsers();
            }
        }

        private void deleteGroupButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Returns when the focus is not on a data row, for example on an empty grid.
            if (!groupGridView.IsDataRow(groupGridView.FocusedRowHandle)) return;
            using (new CursorChanger()) {
                using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true)) {
                    // The membership check and all three deletes share one transaction. The early
                    // returns leave it uncommitted, so nothing is deleted.
                    using (var argTran = db.Cn.BeginTransaction()) {
                        // The group name is taken from the cell's display text.
                        var grpName = groupGridView.GetFocusedRowCellDisplayText(gcGroup_GroupName);
                        List<UserGroup> userList = db.UserGroup.Where("group_name=@p1", new { p1 = grpName }, argTran);
                        if (userList.Count > 0) {
                            Messenger.Warn("Cannot delete group because users are assigned to it", this.ParentForm);
                            return;
                        }
                        var argRes = Messenger.AskOkCancel("Delete group '" + grpName + "'?", this.ParentForm);
                        if (argRes == DialogResult.Cancel) return;
                        // Deletes memberships first, then permission rows, then the group, and
                        // commits only after all three succeed.
                        db.UserGroup.DeleteByGroup(grpName, argTran);
                        db.GroupSecurity.DeleteByGroup(grpName, argTran);
                        db.Group.Delete(grpName, argTran);
                        argTran.Commit();
                        RefreshUsers();
                        RefreshGroups();
                    }
                }
            }
        }

        /// <summary>
        /// Maps Unchecked to image 0, Checked to 1, and anything else (Indeterminate) to 2.
        /// </summary>
        private void permTreeList_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e) {
            CheckState check = GetCheckState(e.Node.Tag);
            if (check == CheckState.Unchecked)
                e.NodeImageIndex = 0;
            else if (check == CheckState.Checked)
                e.NodeImageIndex = 1;
            else
                e.NodeImageIndex = 2;
        }


        /// <summary>
        /// A node whose Tag was never set counts as Unchecked; any non-null Tag is unboxed as a
        /// CheckState.
        /// </summary>
        CheckState GetCheckState(object obj)
        {
            if (obj != null)
                return (CheckState)obj;
            return CheckState.Unchecked;
        }


        /// <summary>
        /// A left click toggles only when it lands on the node's state image, not its text.
        /// </summary>
        private void permTreeList_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hit = (sender as TreeList).CalcHitInfo(new Point(e.X, e.Y));
                if (hit.HitInfoType == HitInfoType.StateImage)
                    SetCheckedNode(hit.Node);
            }
        }

        private void permTreeList_KeyDown(object sender, KeyEventArgs e) {
            // The Space key toggles the focused node.
            if (e.KeyData == Keys.Space && (sender as TreeList).FocusedNode != null) SetCheckedNode((sender as TreeList).FocusedNode);
        }

        /// <summary>
        /// Checked becomes Unchecked, and Unchecked or Indeterminate become Checked. The new state
        /// spreads to every descendant and is recomputed up the ancestors inside one
        /// BeginUpdate/EndUpdate pair.
        /// </summary>
        private void SetCheckedNode(TreeListNode node)
        {
            CheckState check = GetCheckState(node.Tag);
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
                check = CheckState.Checked;
            else check = CheckState.Unchecked;
            node.TreeList.BeginUpdate();
            node.Tag = check;
            // NOTE: Childnodes arent refreshed automatically
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            node.TreeList.EndUpdate();
            _permissionsDirty = true;
        }


        /// <summary>
        /// Recursively gives all descendants the same state, so checking a role node grants every
        /// module under it.
        /// </summary>
        void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Tag = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// The parent takes the new state only when every sibling already has it; otherwise it
        /// becomes Indeterminate. The walk repeats upward with the same value. For example,
        /// checking one of three unchecked leaves makes its role node and "ALL" Indeterminate.
        /// </summary>
        void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    if (node.ParentNode.Nodes[i].Tag == null)
                        state = CheckState.Unchecked;
                    else
                        state = (CheckState)node.ParentNode.Nodes[i].Tag;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.Tag = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }



        /// <summary>
        /// By now permGroupGridView_BeforeLeaveRow has offered to save, so the tree is reloaded for
        /// the new group.
        /// </summary>
        private void permGroupGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            RefreshPermissionTree();
        }


        /// <summary>
        /// Does nothing when no group is focused. Otherwise it deletes all of the group's
        /// GroupSecurity rows, then inserts one row for each checked node whose Id starts with "M".
        /// The root and "R-" nodes are never saved; their modules are saved through their checked
        /// leaves.
        /// </summary>
        private void SavePermissions()
        {
            var grp = StringUtils.IfNull(permGroupGridView.GetFocusedRowCellValue(gcPermGroupName), "");
            if (String.IsNullOrEmpty(grp)) return;
            using (new CursorChanger())
                using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true)) {
                    // remove existing
                    db.GroupSecurity.DeleteByGroup(grp);
                    // get checked items from tree
                    var list = new List<string>();
                    // Walks each top-level node, which in this tree is only "ALL", collecting Ids
                    // in depth-first order.
                    foreach (TreeListNode node in permTreeList.Nodes)
                        BuildListOfCheckedNodes(node, ref list, "Id");
                    // save new settings
                    foreach (var strLebel in list)
                    {
                        // Skips "ALL" and the "R-" role nodes, leaving only module leaves.
                        if (StringUtils.Left(strLebel, 1) != "M") continue;
                        // Strips the two-character "M-" prefix. For example,
                        // "M-WELVANIX.UI.SecurityModule" saves the module name
                        // "WELVANIX.UI.SecurityModule".
                        string strMod = strLebel.Substring(2);
                        db.GroupSecurity.Insert(new GroupSecurity {group_name = grp, module_name = strMod});
                    }
                    _permissionsDirty = false;
                }
        }

        private void savePermissionsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SavePermissions();
        }

        /// <summary>
        /// Finds the node's row by using node.Id as an index into the bound DataView. It adds the
        /// requested field when the node is Checked and the value is not DBNull. It always descends
        /// into children, so checked leaves under an Indeterminate parent are still found.
        /// </summary>
        private void BuildListOfCheckedNodes(TreeListNode node, ref List<string> list, string fieldName) {
            var argView = node.TreeList.DataSource as System.Data.DataView;
            var argDrv = argView[node.Id];
            var argChk = GetCheckState(node.Tag);
            if (argChk == CheckState.Checked) {
                if (argDrv.Row[fieldName] != System.DBNull.Value)
                    list.Add(string.Format("{0}", argDrv.Row[fieldName]));
            }
            if (node.HasChildren) {
                foreach (TreeListNode kid in node.Nodes) BuildListOfCheckedNodes(kid, ref list, fieldName);
            }
        }

        private void externalSecurableItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            using (var frm = new ExternalSecurableItemsForm()) {
                var argRes = UIController.ShowModalDialog(frm);
                // After any result other than Cancel, the tree is rebuilt, but only if the
                // Permissions tab is showing; the Menu column and "M-" leaves come from
                // s3_securable_item.
                if (argRes == DialogResult.Cancel) return;
                if (tabs.SelectedTabPage == permissionsTab)
                    RefreshPermissionTree();
            }
        }

        /// <summary>
        /// Runs while the old group is still focused, so Yes saves the edits against that group.
        /// Cancel keeps the focus where it is, and No lets the row change, after which
        /// RefreshPermissionTree discards the edits.
        /// </summary>
        private void permGroupGridView_BeforeLeaveRow(object sender, RowAllowEventArgs e) {
            if (_permissionsDirty) {
                DialogResult resp = Messenger.AskYesNoCancel("Save permissions changes?", this.ParentForm);
                if (resp == DialogResult.Cancel) {
                    e.Allow = false;
                }
                else if (resp == DialogResult.Yes) SavePermissions();
            }
        }

        private void newUserButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            NewLogin();
        }

        private void exportGroupsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            saveFileDialog1.Title = "Export Groups";
            // The schema is written with the data so that import can read it back with
            // XmlReadMode.ReadSchema.
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.FileName = string.Format("CydeRex Security Groups {0:yyyy-MM-dd}", DateTime.Now);
            var resp = saveFileDialog1.ShowDialog(this);
            if (resp != DialogResult.OK) return;
            using (new CursorChanger())
            {
                var argDs = this.ExecuteDataset(CommandType.Text, "select * from s3_group");
                argDs.WriteXml(saveFileDialog1.FileName, XmlWriteMode.WriteSchema);
            }
        }

        /// <summary>
        /// Reads the first table of the chosen file and inserts only group names not already in the
        /// database; existing groups are left untouched.
        /// </summary>
        private void importGroupsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.FileName = "";
            var resp = openFileDialog1.ShowDialog(this);
            if (resp != DialogResult.OK) return;
            using (new CursorChanger())
                using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true)) {
                var ds = new System.Data.DataSet();
                ds.ReadXml(openFileDialog1.FileName, XmlReadMode.ReadSchema);
                var dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows) {
                    var grpName = (string) row["group_name"];
                    var grp = db.Group.Get(grpName);
                    if (grp == null)
                        db.Group.Insert(new CydeRex.Data.AppDb.Group {group_name = grpName});
                }
                RefreshGroups();
            }
        }

        private void exportPermissionsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Requires a focused group, but writes every row of s3_group_security, for all groups,
            // with its schema.
            var grp = StringUtils.IfNull(permGroupGridView.GetFocusedRowCellValue(gcPermGroupName), "");
            if (String.IsNullOrEmpty(grp)) return;
            saveFileDialog1.Title = "Export Permissions";
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog1.FileName = string.Format("CydeRex Security Permissions {0:yyyy-MM-dd}", DateTime.Now);
            var resp = saveFileDialog1.ShowDialog(this);
            if (resp != DialogResult.OK) return;
            using (new CursorChanger()) {
                var argDs = this.ExecuteDataset(CommandType.Text, "select * from s3_group_security");
                argDs.WriteXml(saveFileDialog1.FileName, XmlWriteMode.WriteSchema);
            }
        }

        private void importPermissionsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Inserts each group_name and module_name pair from the first table of the file that
            // is not already present; rows may name any group. The group grid and tree are then
            // reloaded, so the import shows at once.
            var grp = StringUtils.IfNull(permGroupGridView.GetFocusedRowCellValue(gcPermGroupName), "");
            if (String.IsNullOrEmpty(grp)) return;
            openFileDialog1.Title = "Import Permissions";
            openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.FileName = "";
            var resp = openFileDialog1.ShowDialog(this);
            if (resp != DialogResult.OK) return;
            using (new CursorChanger())
                using (var db = new AppDb(this.NewConnection(), this.Name, null, false, true)) {
                    var ds = new DataSet();
                    ds.ReadXml(openFileDialog1.FileName, XmlReadMode.ReadSchema);
                    var dt = ds.Tables[0];
                    foreach (DataRow row in dt.Rows) {
                        var grpName = (string) row["group_name"];
                        var modName = (string) row["module_name"];
                        var gs = db.GroupSecurity.Get(grpName, modName);
                        if (gs == null) {
                            db.GroupSecurity.Insert(new GroupSecurity {group_name = grpName, module_name = modName});
                        }
                    }
                    RefreshPermissionsGroupGrid();
                    RefreshPermissionTree();
                }
        }

        /// <summary>
        /// Root and role rows hold DBNull in ProhibitAutoStart, so only module leaves marked by the
        /// attribute are drawn purple.
        /// </summary>
        private void permTreeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e) {
            var drv = permTreeList.GetDataRecordByNode(e.Node) as DataRowView;
            if ((drv.Row["ProhibitAutoStart"] != DBNull.Value) && ((bool) drv.Row["ProhibitAutoStart"]))
                e.Appearance.ForeColor = Color.Purple;
        }

        private void expandAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            permTreeList.ExpandAll();
        }

        private void collapseAllButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CollapsePermissionsTree();
        }

        /// <summary>
        /// Collapses everything, then expands the first top-level node, the "ALL" root, so the role
        /// nodes stay visible.
        /// </summary>
        private void CollapsePermissionsTree() {
            permTreeList.CollapseAll();
            permTreeList.Nodes.FirstNode.Expanded = true;
        }

        private void refreshUsersButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            RefreshUsers();
        }

        private void permTreeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {

        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {

        }
	}
}
