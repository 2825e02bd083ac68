/*
 * Hosts a wizard view model in a tiled document view. Each page view from the model becomes a
 * document in one page group, and Back, Next, Exit and Finished actions call into the model.
 * UpdateViews must run after the model's pages change to rebuild the documents, and UpdateView
 * refreshes the action buttons' enabled state. Closing goes either straight through Close or
 * through QueryAndClose, which first asks with a Yes/No flyout. Disposing the control also
 * disposes the view and the view model.
 */
namespace QuabeRa.Modules.Controls
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Base;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeRa.Modules.Controls.Interfaces;

    public class WizardBuilderControl : XtraUserControl , IWizardBuilderControl
    {
        private IWizardBuilder wizardViewModel;
        private IContainer components;
        private DocumentManager documentManager;
        private WindowsUIView windowsUIView1;
        private PageGroup pageGroup;
        private Flyout closeFlyout;
        private ImageCollection btnImages;

        /// <summary>
        /// The Disposed handler ties the view model's lifetime to this control.
        /// </summary>
        public WizardBuilderControl(IWizardBuilder viewModel)
        {
            this.InitializeComponent();
            this.wizardViewModel = viewModel;
            base.Disposed += new EventHandler(this.ScriptWizardControl_Disposed);
        }

        public void ActivatePage(int index)
        {
            // The index follows the order in which UpdateViews added the model's Views; an index
            // outside the group's items throws.
            PageGroup itm = this.DocumentView.ContentContainers["pageGroup"] as PageGroup;
            this.DocumentView.ActivateDocument(itm.Items[index]);
        }

        public void Close(bool queryClosing)
        {
            // Documents are removed from the view before the model is told to close.
            this.DocumentView.Documents.Clear();
            this.ViewModel.Close(queryClosing);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container names pageGroup and closeFlyout are the keys that ActivatePage and
        /// QueryAndClose look up. The four images keyed here are taken by index 0 to 3 for the
        /// Back, Next, Exit and Finished actions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WizardBuilderControl));
            this.documentManager = new DocumentManager(this.components);
            this.windowsUIView1 = new WindowsUIView(this.components);
            this.pageGroup = new PageGroup(this.components);
            this.closeFlyout = new Flyout(this.components);
            this.btnImages = new ImageCollection(this.components);
            ((ISupportInitialize) this.documentManager).BeginInit();
            ((ISupportInitialize) this.windowsUIView1).BeginInit();
            ((ISupportInitialize) this.pageGroup).BeginInit();
            ((ISupportInitialize) this.closeFlyout).BeginInit();
            ((ISupportInitialize) this.btnImages).BeginInit();
            base.SuspendLayout();
            this.documentManager.ContainerControl = (ContainerControl) this;
            this.documentManager.View = this.windowsUIView1;
            this.documentManager.ViewCollection.AddRange(new BaseView[] { this.windowsUIView1 });
            this.windowsUIView1.AddTileWhenCreatingDocument = DefaultBoolean.False;
            this.windowsUIView1.AllowCaptionDragMove = DefaultBoolean.True;
            this.windowsUIView1.AppearanceCaption.Font = new Font("Segoe UI", 14f);
            this.windowsUIView1.AppearanceCaption.Options.UseFont = true;
            this.windowsUIView1.AppearanceCaption.Options.UseTextOptions = true;
            this.windowsUIView1.AppearanceCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            this.windowsUIView1.Caption = "Setup Wizard Caption";
            this.windowsUIView1.ContentContainers.AddRange(new IContentContainer[] { this.pageGroup, this.closeFlyout });
            this.windowsUIView1.UseSplashScreen = DefaultBoolean.False;
            this.windowsUIView1.NavigationBarsShowing += new NavigationBarsCancelEventHandler(this.windowsUIView1_NavigationBarsShowing);
            this.windowsUIView1.QueryDocumentActions += new QueryDocumentActionsEventHandler(this.windowsUIView1_QueryDocumentActions);
            this.windowsUIView1.NavigatedTo += new NavigationEventHandler(this.windowsUIView1_NavigatedTo);
            this.pageGroup.ButtonInterval = 10;
            this.pageGroup.Name = "pageGroup";
            this.pageGroup.Properties.ShowPageHeaders = DefaultBoolean.False;
            this.closeFlyout.FlyoutButtons = new MessageBoxButtons?(MessageBoxButtons.YesNo);
            this.closeFlyout.Name = "closeFlyout";
            this.btnImages.ImageSize = new Size(0x1c, 0x1c);
            this.btnImages.ImageStream = (ImageCollectionStreamer) resources.GetObject("btnImages.ImageStream");
            this.btnImages.Images.SetKeyName(0, "backward_32x32.png");
            this.btnImages.Images.SetKeyName(1, "forward_32x32.png");
            this.btnImages.Images.SetKeyName(2, "cancel_32x32.png");
            this.btnImages.Images.SetKeyName(3, "save_32x32.png");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "ScriptWizardControl";
            base.Size = new Size(0x2ef, 400);
            ((ISupportInitialize) this.documentManager).EndInit();
            ((ISupportInitialize) this.windowsUIView1).EndInit();
            ((ISupportInitialize) this.pageGroup).EndInit();
            ((ISupportInitialize) this.closeFlyout).EndInit();
            ((ISupportInitialize) this.btnImages).EndInit();
            base.ResumeLayout(false);
        }

        public void QueryAndClose()
        {
            Flyout flyout = this.DocumentView.ContentContainers["closeFlyout"] as Flyout;
            flyout.Action = new FlyoutAction { 
                Caption = "Snippets",
                Description = "Are you sure you want to exit the Snippet Wizard?"
            };
            // The handler detaches itself when the flyout hides, so each call reacts to a single
            // answer.
            this.DocumentView.FlyoutHidden += new FlyoutResultEventHandler(this.view_FlyoutHidden);
            this.DocumentView.ActivateContainer(flyout);
        }

        private void ScriptWizardControl_Disposed(object sender, EventArgs e)
        {
            this.DocumentView.Dispose();
            this.ViewModel.Dispose();
        }

        public void UpdateView()
        {
            this.DocumentView.UpdateDocumentActions();
        }

        public void UpdateViews()
        {
            this.DocumentView.Documents.Clear();
            foreach (IWizardBuilderPageView view in this.wizardViewModel.Views)
            {
                this.DocumentView.AddDocument((Control) view, null);
            }
            foreach (Document document in this.DocumentView.Documents)
            {
                this.pageGroup.Items.Add(document);
            }
            this.DocumentView.Caption = this.wizardViewModel.Title;
        }

        private void view_FlyoutHidden(object sender, FlyoutResultEventArgs e)
        {
            this.DocumentView.FlyoutHidden -= new FlyoutResultEventHandler(this.view_FlyoutHidden);
            if (e.Result == DialogResult.Yes)
            {
                // The user has already confirmed at this point, so false is passed here, while the
                // Exit action passes true.
                this.Close(false);
            }
        }

        private void windowsUIView1_NavigatedTo(object sender, NavigationEventArgs e)
        {
            // Each page reached by navigation receives the view model as its parameter.
            e.Parameter = this.wizardViewModel;
        }

        private void windowsUIView1_NavigationBarsShowing(object sender, NavigationBarsCancelEventArgs e)
        {
            // Navigation bars are always suppressed; pages change through the document actions and
            // ActivatePage.
            e.Cancel = true;
        }

        private void windowsUIView1_QueryDocumentActions(object sender, QueryDocumentActionsEventArgs e)
        {
            // Each action pairs a check that the view reads to enable the button with the call run
            // on click; UpdateView makes the view read these checks again.
            e.DocumentActions.Add(new DocumentAction(delegate (Document document) {
                return this.wizardViewModel.CanPrev();
            }, delegate (Document document) {
                this.wizardViewModel.Prev();
            }) { 
                Caption = "Back",
                Image = this.btnImages.Images[0]
            });
            e.DocumentActions.Add(new DocumentAction(delegate (Document document) {
                return this.wizardViewModel.CanNext();
            }, delegate (Document document) {
                this.wizardViewModel.Next();
            }) { 
                Caption = "Next",
                Image = this.btnImages.Images[1]
            });
            e.DocumentActions.Add(new DocumentAction(delegate (Document document) {
                return this.wizardViewModel.CanClose();
            }, delegate (Document document) {
                this.wizardViewModel.Close(true);
            }) { 
                Caption = "Exit",
                Image = this.btnImages.Images[2]
            });
            e.DocumentActions.Add(new DocumentAction(delegate (Document document) {
                return this.wizardViewModel.IsFinished;
            }, delegate (Document document) {
                this.wizardViewModel.Finished();
            }) { 
                Caption = "Finished",
                Image = this.btnImages.Images[3]
            });
        }

        public IWizardBuilder ViewModel =>
            this.wizardViewModel;

        private WindowsUIView DocumentView =>
            this.windowsUIView1;
    }
}
