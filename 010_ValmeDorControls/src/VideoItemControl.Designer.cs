namespace ValmeDor.Controls
{
    partial class VideoItemControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.thumbnailEdit = new DevExpress.XtraEditors.PictureEdit();
            this.hyperlinkLabel = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.videoDurationLabel = new DevExpress.XtraEditors.LabelControl();
            this.newLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.browserBtn = new DevExpress.XtraBars.BarButtonItem();
            this.mediaPlayerBtn = new DevExpress.XtraBars.BarButtonItem();
            this.downloadBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.thumbnailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // thumbnailEdit
            // 
            this.thumbnailEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.thumbnailEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.thumbnailEdit.Location = new System.Drawing.Point(0, 0);
            this.thumbnailEdit.Name = "thumbnailEdit";
            this.thumbnailEdit.Properties.AllowFocused = false;
            this.thumbnailEdit.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.thumbnailEdit.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.thumbnailEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.thumbnailEdit.Properties.Appearance.Options.UseBackColor = true;
            this.thumbnailEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.thumbnailEdit.Properties.EnableLODImages = true;
            this.thumbnailEdit.Properties.ShowMenu = false;
            this.thumbnailEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.thumbnailEdit.Size = new System.Drawing.Size(225, 126);
            this.thumbnailEdit.TabIndex = 0;
            this.thumbnailEdit.Click += new System.EventHandler(this.hyperlinkLabel_Click);
            // 
            // hyperlinkLabel
            // 
            this.hyperlinkLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.hyperlinkLabel.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.hyperlinkLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.hyperlinkLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.hyperlinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.hyperlinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.hyperlinkLabel.Location = new System.Drawing.Point(0, 126);
            this.hyperlinkLabel.Name = "hyperlinkLabel";
            this.hyperlinkLabel.Size = new System.Drawing.Size(225, 57);
            this.hyperlinkLabel.TabIndex = 1;
            this.hyperlinkLabel.Text = "September update for Web Apps and App Service Environments";
            this.hyperlinkLabel.Click += new System.EventHandler(this.hyperlinkLabel_Click);
            // 
            // videoDurationLabel
            // 
            this.videoDurationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.videoDurationLabel.Appearance.BackColor = System.Drawing.Color.Black;
            this.videoDurationLabel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.videoDurationLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.videoDurationLabel.Appearance.ForeColor = System.Drawing.Color.White;
            this.videoDurationLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.videoDurationLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.videoDurationLabel.Location = new System.Drawing.Point(184, 100);
            this.videoDurationLabel.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.videoDurationLabel.Name = "videoDurationLabel";
            this.videoDurationLabel.Padding = new System.Windows.Forms.Padding(3);
            this.videoDurationLabel.Size = new System.Drawing.Size(36, 22);
            this.videoDurationLabel.TabIndex = 2;
            this.videoDurationLabel.Text = "1:25";
            this.videoDurationLabel.SizeChanged += new System.EventHandler(this.videoDurationLabel_SizeChanged);
            this.videoDurationLabel.Click += new System.EventHandler(this.hyperlinkLabel_Click);
            // 
            // newLabelControl
            // 
            this.newLabelControl.Appearance.BackColor = System.Drawing.Color.Black;
            this.newLabelControl.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.newLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.newLabelControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.newLabelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.newLabelControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newLabelControl.Location = new System.Drawing.Point(1, 1);
            this.newLabelControl.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.newLabelControl.Name = "newLabelControl";
            this.newLabelControl.Padding = new System.Windows.Forms.Padding(3);
            this.newLabelControl.Size = new System.Drawing.Size(35, 22);
            this.newLabelControl.TabIndex = 3;
            this.newLabelControl.Text = "NEW";
            this.newLabelControl.Visible = false;
            this.newLabelControl.Click += new System.EventHandler(this.hyperlinkLabel_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.browserBtn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mediaPlayerBtn),
            new DevExpress.XtraBars.LinkPersistInfo(this.downloadBtn)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // browserBtn
            // 
            this.browserBtn.Caption = "View in Web Browser";
            this.browserBtn.Id = 2;
            this.browserBtn.Name = "browserBtn";
            this.browserBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.browserBtn_ItemClick);
            // 
            // mediaPlayerBtn
            // 
            this.mediaPlayerBtn.Caption = "View in Media Player";
            this.mediaPlayerBtn.Id = 1;
            this.mediaPlayerBtn.Name = "mediaPlayerBtn";
            this.mediaPlayerBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mediaPlayerBtn_ItemClick);
            // 
            // downloadBtn
            // 
            this.downloadBtn.Caption = "Download";
            this.downloadBtn.Id = 0;
            this.downloadBtn.Name = "downloadBtn";
            this.downloadBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.downloadBtn_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.downloadBtn,
            this.mediaPlayerBtn,
            this.browserBtn});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(225, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 183);
            this.barDockControlBottom.Size = new System.Drawing.Size(225, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 183);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(225, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 183);
            // 
            // VideoItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.newLabelControl);
            this.Controls.Add(this.videoDurationLabel);
            this.Controls.Add(this.hyperlinkLabel);
            this.Controls.Add(this.thumbnailEdit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(224, 0);
            this.Name = "VideoItemControl";
            this.Size = new System.Drawing.Size(225, 183);
            this.Load += new System.EventHandler(this.VideoItemControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.thumbnailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit thumbnailEdit;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabel;
        private DevExpress.XtraEditors.LabelControl videoDurationLabel;
        private DevExpress.XtraEditors.LabelControl newLabelControl;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem downloadBtn;
        private DevExpress.XtraBars.BarButtonItem mediaPlayerBtn;
        private DevExpress.XtraBars.BarButtonItem browserBtn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
