namespace QuabeRa.Dashboard.Modules
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using QuabeRa.Commands;
    using QuabeRa.Dashboard.Controls;
    using QuabeRa.Dashboard.Interfaces;

    partial class DashboardDesignerModule
    {
                private IDashboardDesignerViewModel viewModel;
        private CommandManager commandManager;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageEdit;
        private RibbonPageGroup ribbonPageGroupDashboard;
        private RibbonPageGroup ribbonPageGroupData;
        private RibbonPageGroup ribbonPageGroupClose;
        private BarButtonItem iSave;
        private BarButtonItem iSaveClose;
        private BarButtonItem iEdit;
        private BarButtonItem iDelete;
        private BarButtonItem iSelectObjectDatasource;
        private BarButtonItem pageDataSources;
        private BarButtonItem iClose;
        private DashboardDesignerControl dashboardDesigner;

        private void InitializeComponent()
        {
            ribbon = new RibbonControl();
            iSave = new BarButtonItem();
            iSaveClose = new BarButtonItem();
            iEdit = new BarButtonItem();
            iDelete = new BarButtonItem();
            iSelectObjectDatasource = new BarButtonItem();
            pageDataSources = new BarButtonItem();
            iClose = new BarButtonItem();
            ribbonPageEdit = new RibbonPage();
            ribbonPageGroupDashboard = new RibbonPageGroup();
            ribbonPageGroupData = new RibbonPageGroup();
            ribbonPageGroupClose = new RibbonPageGroup();
            dashboardDesigner = new DashboardDesignerControl();
            ((ISupportInitialize)ribbon).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.Items.AddRange(new BarItem[] { iSave, iSaveClose, iEdit, iDelete, iSelectObjectDatasource, pageDataSources, iClose });
            ribbon.MaxItemId = 8;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] { ribbonPageEdit });
            iSave.Caption = "Save";
            iSave.Id = 1;
            iSave.Name = "iSave";
            iSaveClose.Caption = "Save && Close";
            iSaveClose.Id = 2;
            iSaveClose.Name = "iSaveClose";
            iSaveClose.ItemClick += iSaveClose_ItemClick;
            iEdit.Caption = "Edit";
            iEdit.Id = 3;
            iEdit.Name = "iEdit";
            iDelete.Caption = "Delete";
            iDelete.Id = 4;
            iDelete.Name = "iDelete";
            iSelectObjectDatasource.Caption = "Object Data Source";
            iSelectObjectDatasource.Id = 5;
            iSelectObjectDatasource.Name = "iSelectObjectDatasource";
            pageDataSources.Caption = "Data Sources";
            pageDataSources.Id = 6;
            pageDataSources.Name = "pageDataSources";
            iClose.Caption = "Close";
            iClose.Id = 7;
            iClose.Name = "iClose";
            iClose.ItemClick += iClose_ItemClick;
            // 
            // ribbonPageEdit
            // 
            ribbonPageEdit.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroupDashboard, ribbonPageGroupData, ribbonPageGroupClose });
            ribbonPageEdit.Name = "ribbonPageEdit";
            ribbonPageEdit.Text = "Dashboard";
            ribbonPageGroupDashboard.ItemLinks.Add(iSave);
            ribbonPageGroupDashboard.ItemLinks.Add(iSaveClose);
            ribbonPageGroupDashboard.ItemLinks.Add(iEdit);
            ribbonPageGroupDashboard.ItemLinks.Add(iDelete);
            ribbonPageGroupDashboard.Name = "ribbonPageGroupDashboard";
            ribbonPageGroupDashboard.Text = "Dashboard";
            ribbonPageGroupData.ItemLinks.Add(iSelectObjectDatasource);
            ribbonPageGroupData.ItemLinks.Add(pageDataSources);
            ribbonPageGroupData.Name = "ribbonPageGroupData";
            ribbonPageGroupData.Text = "Data";
            ribbonPageGroupClose.ItemLinks.Add(iClose);
            ribbonPageGroupClose.Name = "ribbonPageGroupClose";
            ribbonPageGroupClose.Text = "Close";
            // 
            // dashboardDesigner
            // 
            dashboardDesigner.Dock = DockStyle.Fill;
            dashboardDesigner.Name = "dashboardDesigner";
            // 
            // DashboardDesignerModule
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Size = new Size(1000, 700);
            Controls.Add(dashboardDesigner);
            Controls.Add(ribbon);
            Name = "DashboardDesignerModule";
            Text = "Dashboard Designer";
            ((ISupportInitialize)ribbon).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
