namespace ValmeDor.View
{
    partial class MessagesOutputControl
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
            this.colMessageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.msgTypeImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.msgGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgTypeImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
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
            this.msgGridControl.LookAndFeel.SkinName = "Office 2013";
            this.msgGridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.msgGridControl.MainView = this.msgGridView;
            this.msgGridControl.Name = "msgGridControl";
            this.msgGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.msgTypeImageComboBox});
            this.msgGridControl.Size = new System.Drawing.Size(618, 533);
            this.msgGridControl.TabIndex = 1;
            this.msgGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.msgGridView});
            // 
            // msgGridView
            // 
            this.msgGridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.msgGridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.msgGridView.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.msgGridView.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.msgGridView.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.msgGridView.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.msgGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMessageNum,
            this.colMsgType,
            this.colMessage});
            this.msgGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.msgGridView.GridControl = this.msgGridControl;
            this.msgGridView.Name = "msgGridView";
            this.msgGridView.OptionsBehavior.ReadOnly = true;
            this.msgGridView.OptionsCustomization.AllowColumnMoving = false;
            this.msgGridView.OptionsCustomization.AllowFilter = false;
            this.msgGridView.OptionsCustomization.AllowGroup = false;
            this.msgGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.msgGridView.OptionsCustomization.AllowSort = false;
            this.msgGridView.OptionsFilter.AllowFilterEditor = false;
            this.msgGridView.OptionsMenu.EnableColumnMenu = false;
            this.msgGridView.OptionsPrint.PrintHeader = false;
            this.msgGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.msgGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.msgGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.msgGridView.OptionsSelection.UseIndicatorForSelection = false;
            this.msgGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.msgGridView.OptionsView.RowAutoHeight = true;
            this.msgGridView.OptionsView.ShowColumnHeaders = false;
            this.msgGridView.OptionsView.ShowDetailButtons = false;
            this.msgGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.msgGridView.OptionsView.ShowGroupPanel = false;
            this.msgGridView.OptionsView.ShowIndicator = false;
            this.msgGridView.OptionsView.ShowViewCaption = true;
            this.msgGridView.ViewCaption = "Messages";
            // 
            // colMessageNum
            // 
            this.colMessageNum.AppearanceCell.Options.UseTextOptions = true;
            this.colMessageNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMessageNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMessageNum.Caption = " ";
            this.colMessageNum.FieldName = "Number";
            this.colMessageNum.MinWidth = 10;
            this.colMessageNum.Name = "colMessageNum";
            this.colMessageNum.OptionsColumn.AllowFocus = false;
            this.colMessageNum.Visible = true;
            this.colMessageNum.VisibleIndex = 0;
            this.colMessageNum.Width = 24;
            // 
            // colMsgType
            // 
            this.colMsgType.AppearanceCell.Options.UseTextOptions = true;
            this.colMsgType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMsgType.Caption = "Type";
            this.colMsgType.ColumnEdit = this.msgTypeImageComboBox;
            this.colMsgType.FieldName = "Type";
            this.colMsgType.MinWidth = 10;
            this.colMsgType.Name = "colMsgType";
            this.colMsgType.OptionsColumn.AllowFocus = false;
            this.colMsgType.Visible = true;
            this.colMsgType.VisibleIndex = 1;
            this.colMsgType.Width = 92;
            // 
            // msgTypeImageComboBox
            // 
            this.msgTypeImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.msgTypeImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Warning", "Warning", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Design", "Design", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("HTRI File", "HTRI file", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Invalid Input", "Input", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Info", "Info", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Code", "Code", 0)});
            this.msgTypeImageComboBox.Name = "msgTypeImageComboBox";
            this.msgTypeImageComboBox.ReadOnly = true;
            // 
            // colMessage
            // 
            this.colMessage.AppearanceCell.Options.UseTextOptions = true;
            this.colMessage.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMessage.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 2;
            this.colMessage.Width = 391;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // MessagesOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.msgGridControl);
            this.Name = "MessagesOutputControl";
            this.Size = new System.Drawing.Size(618, 533);
            ((System.ComponentModel.ISupportInitialize)(this.msgGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msgTypeImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Columns.GridColumn colMessageNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox msgTypeImageComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.GridControl msgGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView msgGridView;
    }
}
