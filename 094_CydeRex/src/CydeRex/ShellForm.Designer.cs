namespace CydeRex
{
    partial class ShellForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CydeRex.ShellForm));
            DevExpress.Utils.Controls.SnapOptions snapOptions2 = new DevExpress.Utils.Controls.SnapOptions();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            this.tabForm = new DevExpress.XtraBars.TabFormControl();
            this.bsiAdmin = new DevExpress.XtraBars.BarSubItem();
            this.bsiConnection = new DevExpress.XtraBars.BarStaticItem();
            this.biLogout = new DevExpress.XtraBars.BarButtonItem();
            this.bsiOptionsMenu = new DevExpress.XtraBars.BarSubItem();
            this.biChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.biAutoOpen = new DevExpress.XtraBars.BarButtonItem();
            this.biOpenGridExports = new DevExpress.XtraBars.BarEditItem();
            this.riOpenGridExports = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.bbiDefaultSkinAndColor = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSgAssist = new DevExpress.XtraBars.BarButtonItem();
            this.biSkin = new DevExpress.XtraBars.BarButtonItem();
            this.biPallette = new DevExpress.XtraBars.BarButtonItem();
            this.biCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLock = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.tmrInactivity = new System.Windows.Forms.Timer(this.components);
            this.pnlProgress = new DevExpress.XtraEditors.PanelControl();
            this.lblProgress2 = new DevExpress.XtraEditors.LabelControl();
            this.lblProgress1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOpenGridExports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProgress)).BeginInit();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // tabForm
            // 
            this.tabForm.AllowMoveTabs = false;
            this.tabForm.AllowMoveTabsToOuterForm = false;
            this.tabForm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiAdmin,
            this.bsiConnection,
            this.biLogout,
            this.bsiOptionsMenu,
            this.biChangePassword,
            this.biAutoOpen,
            this.bbiDefaultSkinAndColor,
            this.biSkin,
            this.biPallette,
            this.biCloseAll,
            this.bbiSgAssist,
            this.bbiLock,
            this.barEditItem1,
            this.biOpenGridExports});
            this.tabForm.Location = new System.Drawing.Point(0, 0);
            this.tabForm.Name = "tabForm";
            this.tabForm.Size = new System.Drawing.Size(800, 50);
            this.tabForm.TabForm = this;
            this.tabForm.TabIndex = 0;
            this.tabForm.TabRightItemLinks.Add(this.biSkin);
            this.tabForm.TabRightItemLinks.Add(this.biPallette);
            this.tabForm.TabRightItemLinks.Add(this.biCloseAll);
            this.tabForm.TabRightItemLinks.Add(this.bbiLock);
            this.tabForm.TabStop = false;
            this.tabForm.TitleItemLinks.Add(this.biLogout);
            this.tabForm.TitleItemLinks.Add(this.bsiConnection);
            this.tabForm.TitleItemLinks.Add(this.bsiOptionsMenu);
            this.tabForm.PageCreated += new DevExpress.XtraBars.PageCreatedEventHandler(this.tabForm_PageCreated);
            this.tabForm.PageClosing += new DevExpress.XtraBars.PageClosingEventHandler(this.tabForm_PageClosing);
            this.tabForm.SelectedPageChanged += new DevExpress.XtraBars.TabFormSelectedPageChangedEventHandler(this.tabForm_SelectedPageChanged);
            // 
            // bsiAdmin
            // 
            this.bsiAdmin.Caption = "Admin";
            this.bsiAdmin.Id = 6;
            this.bsiAdmin.Name = "bsiAdmin";
            // 
            // bsiConnection
            // 
            this.bsiConnection.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.bsiConnection.Caption = "{Connection Name}";
            this.bsiConnection.Id = 2;
            this.bsiConnection.ItemAppearance.Normal.BackColor = System.Drawing.Color.Black;
            this.bsiConnection.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bsiConnection.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Lime;
            this.bsiConnection.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bsiConnection.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiConnection.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bsiConnection.Name = "bsiConnection";
            this.bsiConnection.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // biLogout
            // 
            this.biLogout.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.biLogout.Caption = "Logout";
            this.biLogout.Hint = "Logout";
            this.biLogout.Id = 0;
            this.biLogout.ImageOptions.Image = global::CydeRex.UiCore.Properties.Resources.door_exit;
            this.biLogout.Name = "biLogout";
            this.biLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biLogout_ItemClick);
            // 
            // bsiOptionsMenu
            // 
            this.bsiOptionsMenu.Caption = "User Options";
            this.bsiOptionsMenu.Id = 1;
            this.bsiOptionsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biChangePassword,  DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biAutoOpen,  DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.biOpenGridExports),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDefaultSkinAndColor),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSgAssist, true)});
            this.bsiOptionsMenu.Name = "bsiOptionsMenu";
            // 
            // biChangePassword
            // 
            this.biChangePassword.Caption = "Change Password";
            this.biChangePassword.Id = 2;
            this.biChangePassword.ImageOptions.Image = global::CydeRex.UiCore.Properties.Resources.keys;
            this.biChangePassword.Name = "biChangePassword";
            this.biChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biChangePassword_ItemClick);
            // 
            // biAutoOpen
            // 
            this.biAutoOpen.Caption = "Auto-Start Modules";
            this.biAutoOpen.Id = 0;
            this.biAutoOpen.ImageOptions.Image = global::CydeRex.UiCore.Properties.Resources.airplane2_starting;
            this.biAutoOpen.Name = "biAutoOpen";
            this.biAutoOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAutoOpen_ItemClick);
            // 
            // biOpenGridExports
            // 
            this.biOpenGridExports.Caption = "Open Grid Exports";
            this.biOpenGridExports.Edit = this.riOpenGridExports;
            this.biOpenGridExports.EditWidth = 180;
            this.biOpenGridExports.Id = 3;
            this.biOpenGridExports.Name = "biOpenGridExports";
            // 
            // riOpenGridExports
            // 
            this.riOpenGridExports.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Always", "Always"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Never", "Never"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Prompt", "Prompt")});
            this.riOpenGridExports.Name = "riOpenGridExports";
            this.riOpenGridExports.Click += new System.EventHandler(this.riOpenGridExports_Click);
            // 
            // bbiDefaultSkinAndColor
            // 
            this.bbiDefaultSkinAndColor.Caption = "Reset Skin and Color";
            this.bbiDefaultSkinAndColor.Id = 0;
            this.bbiDefaultSkinAndColor.Name = "bbiDefaultSkinAndColor";
            this.bbiDefaultSkinAndColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDefaultSkinAndColor_ItemClick);
            // 
            // bbiSgAssist
            // 
            this.bbiSgAssist.Caption = "Remote Support";
            this.bbiSgAssist.Id = 0;
            this.bbiSgAssist.ImageOptions.Image = global::CydeRex.UiCore.Properties.Resources.lifebelt;
            this.bbiSgAssist.Name = "bbiSgAssist";
            this.bbiSgAssist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSgAssist_ItemClick);
            // 
            // biSkin
            // 
            this.biSkin.Caption = "Skin";
            this.biSkin.Hint = "Skin";
            this.biSkin.Id = 0;
            this.biSkin.Name = "biSkin";
            // 
            // biPallette
            // 
            this.biPallette.Caption = "Pallette";
            this.biPallette.Hint = "Color Pallette";
            this.biPallette.Id = 1;
            this.biPallette.Name = "biPallette";
            // 
            // biCloseAll
            // 
            this.biCloseAll.Caption = "Close All";
            this.biCloseAll.Id = 0;
            this.biCloseAll.ImageOptions.Image = global::CydeRex.UiCore.Properties.Resources.windows_delete;
            this.biCloseAll.Name = "biCloseAll";
            this.biCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCloseAll_ItemClick);
            // 
            // bbiLock
            // 
            this.bbiLock.Caption = "Lock";
            this.bbiLock.Id = 0;
            this.bbiLock.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiLock.ImageOptions.Image")));
            this.bbiLock.Name = "bbiLock";
            this.bbiLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLock_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Open Grid Exports";
            this.barEditItem1.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // tmrInactivity
            // 
            this.tmrInactivity.Interval = 10000;
            this.tmrInactivity.Tick += new System.EventHandler(this.tmrInactivity_Tick);
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlProgress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlProgress.ContentImage = global::CydeRex.UiCore.Properties.Resources.hourglass_32;
            this.pnlProgress.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlProgress.Controls.Add(this.lblProgress2);
            this.pnlProgress.Controls.Add(this.lblProgress1);
            this.pnlProgress.Location = new System.Drawing.Point(180, 218);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(440, 75);
            this.pnlProgress.TabIndex = 101;
            this.pnlProgress.Visible = false;
            // 
            // lblProgress2
            // 
            this.lblProgress2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblProgress2.Appearance.Options.UseFont = true;
            this.lblProgress2.Appearance.Options.UseTextOptions = true;
            this.lblProgress2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgress2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgress2.Location = new System.Drawing.Point(51, 43);
            this.lblProgress2.Name = "lblProgress2";
            this.lblProgress2.Size = new System.Drawing.Size(358, 17);
            this.lblProgress2.TabIndex = 1;
            this.lblProgress2.Text = "Please wait...";
            // 
            // lblProgress1
            // 
            this.lblProgress1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblProgress1.Appearance.Options.UseFont = true;
            this.lblProgress1.Appearance.Options.UseTextOptions = true;
            this.lblProgress1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblProgress1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProgress1.Location = new System.Drawing.Point(51, 17);
            this.lblProgress1.Name = "lblProgress1";
            this.lblProgress1.Size = new System.Drawing.Size(358, 23);
            this.lblProgress1.TabIndex = 0;
            this.lblProgress1.Text = "Working...";
            // 
            // ShellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.behaviorManager1.SetBehaviors(this, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.SnapWindowBehavior.Create(typeof(DevExpress.Utils.BehaviorSource.SnapWindowBehaviorSourceForForm), snapOptions2)});
            this.ClientSize = new System.Drawing.Size(800, 511);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.tabForm);
            this.Name = "ShellForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabForm;
            this.Text = "ShellForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShellForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOpenGridExports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProgress)).EndInit();
            this.pnlProgress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.XtraBars.TabFormControl tabForm;
        private DevExpress.XtraBars.BarSubItem bsiAdmin;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraBars.BarStaticItem bsiConnection;
        private DevExpress.XtraBars.BarButtonItem biLogout;
        private DevExpress.XtraBars.BarSubItem bsiOptionsMenu;
        private DevExpress.XtraBars.BarButtonItem biChangePassword;
        private DevExpress.XtraBars.BarButtonItem biAutoOpen;
        private System.Windows.Forms.Timer tmrInactivity;
        private DevExpress.XtraBars.BarButtonItem bbiDefaultSkinAndColor;
        private DevExpress.XtraBars.BarButtonItem biSkin;
        private DevExpress.XtraBars.BarButtonItem biPallette;
        private DevExpress.XtraBars.BarButtonItem biCloseAll;
        private DevExpress.XtraEditors.PanelControl pnlProgress;
        private DevExpress.XtraEditors.LabelControl lblProgress2;
        private DevExpress.XtraEditors.LabelControl lblProgress1;
        private DevExpress.XtraBars.BarButtonItem bbiSgAssist;
        private DevExpress.XtraBars.BarButtonItem bbiLock;
        private DevExpress.XtraBars.BarEditItem biOpenGridExports;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup riOpenGridExports;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
    }
}
