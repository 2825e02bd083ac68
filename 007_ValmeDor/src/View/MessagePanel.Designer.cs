namespace ValmeDor.View
{
    partial class MessagePanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.msgGridControl = new DevExpress.XtraGrid.GridControl();
            this.msgGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.iconColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.msgTypeImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.msgGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgTypeImageComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // msgGridControl
            // 
            this.msgGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.msgGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.msgGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.msgGridControl.Location = new System.Drawing.Point(0, 0);
            this.msgGridControl.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.msgGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.msgGridControl.MainView = this.msgGridView;
            this.msgGridControl.Name = "msgGridControl";
            this.msgGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.msgTypeImageComboBox,
            this.repositoryItemMemoEdit1});
            this.msgGridControl.Size = new System.Drawing.Size(586, 109);
            this.msgGridControl.TabIndex = 12;
            this.msgGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.msgGridView});
            // 
            // msgGridView
            // 
            this.msgGridView.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.msgGridView.Appearance.Empty.Options.UseBackColor = true;
            this.msgGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.msgGridView.Appearance.Row.Options.UseBackColor = true;
            this.msgGridView.Appearance.ViewCaption.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.msgGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.msgGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.msgGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessage,
            this.iconColumn});
            this.msgGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.msgGridView.GridControl = this.msgGridControl;
            this.msgGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.msgGridView.Name = "msgGridView";
            this.msgGridView.OptionsBehavior.ReadOnly = true;
            this.msgGridView.OptionsCustomization.AllowColumnMoving = false;
            this.msgGridView.OptionsCustomization.AllowFilter = false;
            this.msgGridView.OptionsCustomization.AllowGroup = false;
            this.msgGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.msgGridView.OptionsCustomization.AllowSort = false;
            this.msgGridView.OptionsFilter.AllowFilterEditor = false;
            this.msgGridView.OptionsMenu.EnableColumnMenu = false;
            this.msgGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.msgGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.msgGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.msgGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.msgGridView.OptionsView.RowAutoHeight = true;
            this.msgGridView.OptionsView.ShowColumnHeaders = false;
            this.msgGridView.OptionsView.ShowDetailButtons = false;
            this.msgGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.msgGridView.OptionsView.ShowGroupPanel = false;
            this.msgGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.msgGridView.OptionsView.ShowIndicator = false;
            this.msgGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.msgGridView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.msgGridView.ViewCaption = "Messages";
            // 
            // colMessage
            // 
            this.colMessage.AppearanceCell.Options.UseTextOptions = true;
            this.colMessage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMessage.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.OptionsColumn.AllowEdit = false;
            this.colMessage.OptionsColumn.AllowFocus = false;
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 1;
            this.colMessage.Width = 305;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // iconColumn
            // 
            this.iconColumn.AppearanceCell.Options.UseTextOptions = true;
            this.iconColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.iconColumn.ColumnEdit = this.msgTypeImageComboBox;
            this.iconColumn.FieldName = "Type";
            this.iconColumn.MaxWidth = 30;
            this.iconColumn.MinWidth = 30;
            this.iconColumn.Name = "iconColumn";
            this.iconColumn.OptionsColumn.AllowEdit = false;
            this.iconColumn.OptionsColumn.AllowFocus = false;
            this.iconColumn.Visible = true;
            this.iconColumn.VisibleIndex = 0;
            this.iconColumn.Width = 30;
            // 
            // msgTypeImageComboBox
            // 
            this.msgTypeImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.msgTypeImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.msgTypeImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Warning", "Warning", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Design", "Design", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("HTRI File", "HTRI file", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Invalid Input", "Input", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Info", "Info", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Code", "Code", 0)});
            this.msgTypeImageComboBox.Name = "msgTypeImageComboBox";
            // 
            // MessagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.msgGridControl);
            this.Name = "MessagePanel";
            this.Size = new System.Drawing.Size(586, 109);
            ((System.ComponentModel.ISupportInitialize)(this.msgGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgTypeImageComboBox)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl msgGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView msgGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn iconColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox msgTypeImageComboBox;
    }
}
