/*
 * A ribbon document window that shows one dashboard through a viewer view model. The constructor
 * has the view model fill the viewer control, binds the Edit, Refresh and Close buttons to
 * commands on it, sets the caption from the dashboard's name and subscribes to save and delete
 * events. When those events concern the shown dashboard, they retitle or close the window.
 * Disposal unsubscribes and frees the commands and the view model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using QuabeRa.Dashboard.Controls;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Dashboard.Commands;
using QuabeRa.Data.Events;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Dashboard.Modules
{
    public class DashboardViewerModule : DocumentModuleBase, IRibbonControl, IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>
    {
        #region Fields

        private CommandManager commandManager;
        private IDashboardViewerViewModel viewModel;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless form takes its view model from the type repository.
        /// </summary>
        public DashboardViewerModule() : this(TypeRepository.GetItem<IDashboardViewerViewModel>()) { }

        public DashboardViewerModule(IDashboardViewerViewModel dashboardViewModel)
        {
            InitializeComponent();

            viewModel = dashboardViewModel;
            // The viewer control must exist before this call, so InitializeComponent runs first;
            // the commands bound next act on the same view model.
            viewModel.InitializeDashboard(dashboardViewer);

            InitializeCommands();
            UpdateText();

            Disposed += DashboardViewerForm_Disposed;

            ribbon.SelectedPage = pageHome;

            EventPublisher.RegisterListener(this);
        }

        #endregion

        #region Properties

        public RibbonControl Ribbon
        {
            get { return ribbon; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Unregistering here stops the publisher from delivering events to a disposed window.
        /// </summary>
        private void DashboardViewerForm_Disposed(object sender, EventArgs e)
        {
            EventPublisher.UnregisterListener(this);
            commandManager.Dispose();

            viewModel.Dispose();
        }

        /// <summary>
        /// Matches on both type and id, so an event for another dashboard, or for a non-dashboard
        /// object with the same id, is ignored.
        /// </summary>
        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId)
                Close();
        }

        void IEventListener<SaveObjectEvent>.Handle(SaveObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IDashboardObject)) && message.Id == viewModel.ObjectId)
                UpdateText();
        }

        #endregion

        #region Initialization

        private void InitializeCommands()
        {
            // The cast requires the view model to implement IUpdateUI as well, or it throws
            // InvalidCastException.
            commandManager = new CommandManager((IUpdateUI)viewModel);
            commandManager.Bind(new DashboardViewerEditCommand(viewModel), iEdit);
            commandManager.Bind(new DashboardViewerRefreshCommand(viewModel), iRefresh);
            commandManager.Bind(new DashboardViewerCloseCommand(viewModel), iClose);
        }

        private void UpdateText()
        {
            Text = viewModel.GetName();
        }

        #endregion

        #region Initialize Component

        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage pageHome;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem iEdit;
        private BarButtonItem iClose;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem iRefresh;
        private RibbonPage ribbonPage2;
        private DashboardViewerControl dashboardViewer;

        /// <summary>
        /// The viewer is added to Controls before the status bar and ribbon, so its Fill docking
        /// takes only the space those two bars leave.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ribbon = new RibbonControl();
            iEdit = new BarButtonItem();
            iClose = new BarButtonItem();
            iRefresh = new BarButtonItem();
            pageHome = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup2 = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            ribbonPage2 = new RibbonPage();
            dashboardViewer = new DashboardViewerControl(components);
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)dashboardViewer).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new BarItem[] { ribbon.ExpandCollapseItem, ribbon.SearchEditItem, iEdit, iClose, iRefresh });
            ribbon.Location = new Point(0, 0);
            ribbon.MaxItemId = 4;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] { pageHome });
            ribbon.Size = new Size(835, 193);
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // iEdit
            // 
            iEdit.Caption = "Edit";
            iEdit.Id = 1;
            iEdit.Name = "iEdit";
            // 
            // iClose
            // 
            iClose.Caption = "Close";
            iClose.Id = 2;
            iClose.Name = "iClose";
            // 
            // iRefresh
            // 
            iRefresh.Caption = "Refresh";
            iRefresh.Id = 3;
            iRefresh.Name = "iRefresh";
            // 
            // pageHome
            // 
            pageHome.Groups.AddRange(new RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            pageHome.Name = "pageHome";
            pageHome.Text = "Home";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.AllowTextClipping = false;
            ribbonPageGroup1.ItemLinks.Add(iEdit);
            ribbonPageGroup1.ItemLinks.Add(iRefresh);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Common";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.AllowTextClipping = false;
            ribbonPageGroup2.ItemLinks.Add(iClose);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Close";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 646);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(835, 30);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // dashboardViewer
            // 
            dashboardViewer.Appearance.BackColor = Color.FromArgb(160, 160, 160);
            dashboardViewer.Appearance.Options.UseBackColor = true;
            dashboardViewer.Dock = DockStyle.Fill;
            dashboardViewer.Location = new Point(0, 193);
            dashboardViewer.Name = "dashboardViewer";
            dashboardViewer.Size = new Size(835, 453);
            dashboardViewer.TabIndex = 2;
            // 
            // DashboardViewerModule
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(835, 676);
            Controls.Add(dashboardViewer);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Name = "DashboardViewerModule";
            Text = "Dashboard";
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)dashboardViewer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
