using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Dashboard.Commands;
using QuabeRa.Dashboard.Controls;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Dashboard.Forms
{
    /// <summary>
    /// Window that shows one saved dashboard, with the viewer's Edit, Refresh and Close commands; it
    /// closes when its dashboard is deleted and takes the new name when it is saved.
    /// </summary>
    public class DashboardViewerForm : RibbonForm, IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>
    {
        private readonly IDashboardViewerViewModel viewModel;
        private CommandManager commandManager;
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage pageHome;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem iEdit;
        private BarButtonItem iRefresh;
        private BarButtonItem iClose;
        private DashboardViewerControl dashboardViewer;

        public DashboardViewerForm(IDashboardViewerViewModel dashboardViewModel)
        {
            InitializeComponent();
            viewModel = dashboardViewModel;
            viewModel.InitializeDashboard(dashboardViewer);
            commandManager = new CommandManager((IUpdateUI)viewModel);
            commandManager.Bind(new DashboardViewerEditCommand(viewModel), iEdit);
            commandManager.Bind(new DashboardViewerRefreshCommand(viewModel), iRefresh);
            commandManager.Bind(new DashboardViewerCloseCommand(viewModel), iClose);
            Text = viewModel.GetName();
            Disposed += DashboardViewerForm_Disposed;
            EventPublisher.RegisterListener(this);
        }

        private void DashboardViewerForm_Disposed(object sender, EventArgs e)
        {
            EventPublisher.UnregisterListener(this);
            commandManager.Dispose();
            viewModel.Dispose();
        }

        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId)
                Close();
        }

        void IEventListener<SaveObjectEvent>.Handle(SaveObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId)
                Text = viewModel.GetName();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ribbon = new RibbonControl();
            iEdit = new BarButtonItem { Caption = "Edit", Id = 1, Name = "iEdit" };
            iRefresh = new BarButtonItem { Caption = "Refresh", Id = 2, Name = "iRefresh" };
            iClose = new BarButtonItem { Caption = "Close", Id = 3, Name = "iClose" };
            pageHome = new RibbonPage { Name = "pageHome", Text = "Home" };
            ribbonPageGroup1 = new RibbonPageGroup { Name = "ribbonPageGroup1", Text = "Common" };
            dashboardViewer = new DashboardViewerControl(components) { Dock = DockStyle.Fill, Name = "dashboardViewer" };
            ribbon.Items.AddRange(new BarItem[] { iEdit, iRefresh, iClose });
            ribbon.MaxItemId = 4;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] { pageHome });
            pageHome.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup1 });
            ribbonPageGroup1.ItemLinks.Add(iEdit);
            ribbonPageGroup1.ItemLinks.Add(iRefresh);
            ribbonPageGroup1.ItemLinks.Add(iClose);
            ClientSize = new Size(835, 676);
            Controls.Add(dashboardViewer);
            Controls.Add(ribbon);
            Name = "DashboardViewerForm";
            Ribbon = ribbon;
            Text = "Dashboard";
        }
    }
}
