/*
 * Hosts a Kanban board view model in a ribbon form. The constructor places the model's board
 * control in the fill panel and its link control in the collapsible links pane, then binds the
 * ribbon buttons to command objects that share the same view model. The form listens for committed
 * transactions on the project's session: it closes itself if the project was marked deleted, and
 * otherwise refreshes the caption from the board name. A user-initiated close asks the view model
 * whether unsaved changes may be dropped. Disposal detaches the session handler before disposing
 * the commands and the view model.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.Xpo;
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Kanban.ViewModels;

namespace QuabeRa.Kanban.Forms {
    public partial class KanbanBoardForm : RibbonForm, IMainKanbanForm {
        CommandManager commandManager;
        const string DefaultCaption = "Untitled Board";
        IKanbanBoardViewModel viewModel;
        Session projectSession;
        /// <summary>
        /// The view model must be assigned before Initialize, which reads its controls, project and
        /// runtime type.
        /// </summary>
        public KanbanBoardForm(IKanbanBoardViewModel viewModel) {
            InitializeComponent();
            QuabeRa.Core.Helpers.FormHelper.SetIcon(this);
            this.viewModel = viewModel;
            Initialize();
            UpdateText();
        }
        /// <summary>
        /// The board with this id from the database, or a new board for an empty id.
        /// </summary>
        public KanbanBoardForm(string id) : this(new KanbanViewModel(LoadBoard(id))) {
        }
        /// <summary>
        /// A null or empty id yields a new object from the session. Otherwise the id must parse as
        /// a Guid, or Guid.Parse throws FormatException.
        /// </summary>
        static QuabeRa.Office.Kanban.KanbanBoard LoadBoard(string id) {
            var session = QuabeRa.Utils.Repository.TypeRepository.GetItem<QuabeRa.Data.Interfaces.IConnectionManager>().GetSession();
            if(string.IsNullOrEmpty(id)) {
                return (QuabeRa.Office.Kanban.KanbanBoard)session.GetNewObject(typeof(QuabeRa.Office.Kanban.KanbanBoard));
            }
            return (QuabeRa.Office.Kanban.KanbanBoard)session.GetObjectByKey(typeof(QuabeRa.Office.Kanban.KanbanBoard), System.Guid.Parse(id));
        }
        /// <summary>
        /// The board control is cast to UserControl, so a view model whose Control is any other
        /// kind of control throws InvalidCastException here. The session is kept in a field so
        /// Dispose can unsubscribe from that same instance. The layout button is hidden in the
        /// designer and is shown only when the runtime type is exactly XafKanbanViewModel; a
        /// subclass does not match the equality test.
        /// </summary>
        void Initialize() {
            System.Windows.Forms.UserControl boardControl = (System.Windows.Forms.UserControl)viewModel.Control;
            boardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBoard.Controls.Add(boardControl);
            System.Windows.Forms.Control linkControl = viewModel.LinkControl;
            linkControl.Dock = System.Windows.Forms.DockStyle.Fill;
            linksPage.Controls.Add(linkControl);
            projectSession = viewModel.Project.Session;
            projectSession.AfterCommitTransaction += ProjectSession_AfterCommitTransaction;
            InitializeCommands();
            if(viewModel.GetType() == typeof(XafKanbanViewModel)) {
                iBoardLayout.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }
        /// <summary>
        /// The deletion check comes first, so a committed delete closes the form instead of
        /// retitling it.
        /// </summary>
        void ProjectSession_AfterCommitTransaction(object sender, System.EventArgs e) {
            if(viewModel.Project.Session.IsObjectMarkedDeleted(viewModel.Project)) {
                Close();
                return;
            }
            UpdateText();
        }
        void InitializeCommands() {
            // The view model is cast to IUpdateUI for the manager, so a view model without that
            // interface throws InvalidCastException before any button is bound.
            commandManager = new global::QuabeRa.Commands.CommandManager((IUpdateUI)viewModel);
            commandManager.Bind(new QuabeRa.Kanban.Commands.NewCardCommand(viewModel), iNewCard);
            commandManager.Bind(new QuabeRa.Kanban.Commands.EditCardCommand(viewModel), iEditCard);
            commandManager.Bind(new QuabeRa.Kanban.Commands.DeleteCardCommand(viewModel), iRemoveCard);
            commandManager.Bind(new QuabeRa.Kanban.Commands.ShowCardNoteCommand(viewModel), iCardNote);
            commandManager.Bind(new QuabeRa.Kanban.Commands.ShowCardUrlCommand(viewModel), iCardUrl);

            commandManager.Bind(new QuabeRa.Kanban.Commands.NewBoardCommand(viewModel), iNew);
            commandManager.Bind(new QuabeRa.Kanban.Commands.EditBoardCommand(viewModel), iEdit);
            commandManager.Bind(new QuabeRa.Kanban.Commands.DeleteBoardCommand(viewModel), iDelete);
            commandManager.Bind(new QuabeRa.Kanban.Commands.SaveBoardCommand(viewModel), iSave);
            commandManager.Bind(new QuabeRa.Kanban.Commands.EditBoardLayoutCommand(viewModel), iBoardLayout);
            commandManager.Bind(new QuabeRa.Kanban.Commands.CloseBoardCommand(viewModel), iClose);
            commandManager.Bind(new QuabeRa.Kanban.Commands.PrintBoardCommand(viewModel), iPrint);

            commandManager.Bind(new QuabeRa.Kanban.Commands.AddLinkCommand(viewModel), iAddLink);
            commandManager.Bind(new QuabeRa.Kanban.Commands.RemoveLinkCommand(viewModel), iRemoveLink);
            commandManager.Bind(new QuabeRa.Kanban.Commands.ClearLinksCommand(viewModel), iClearLinks);
            commandManager.Bind(new QuabeRa.Kanban.Commands.AddImageCommand(viewModel), iAddImage);
            commandManager.Bind(new QuabeRa.Kanban.Commands.RemoveImageCommand(viewModel), iRemoveImage);
            commandManager.Bind(new QuabeRa.Kanban.Commands.CaptureImageCommand(viewModel), iCaptureImage);
        }
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Close();
        }
        /// <summary>
        /// Only user-initiated closes are questioned. BringToFront puts this board in front of
        /// other windows while the view model asks its question, and a false answer from
        /// QueryCanClose cancels the close.
        /// </summary>
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e) {
            if(e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
                if(viewModel.NeedSave) {
                    BringToFront();
                    e.Cancel = !viewModel.QueryCanClose();
                }
            }
            base.OnFormClosing(e);
        }
        /// <summary>
        /// A null or empty board name falls back to "Untitled Board".
        /// </summary>
        void UpdateText() {
            if(string.IsNullOrEmpty(viewModel.BoardName)) {
                Text = DefaultCaption;
                return;
            }
            Text = viewModel.BoardName;
        }
        /// <summary>
        /// Any answer other than Yes leaves the board untouched and the form open.
        /// </summary>
        private void iDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete the current board?", "Delete Confirmation",
                System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) {
                return;
            }
            viewModel.Delete();
            Close();
        }
        /// <summary>
        /// The commit handler is removed before anything else is disposed, so a later commit on the
        /// session cannot call Close on a form being torn down. The view model is disposed here
        /// together with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(projectSession != null) {
                projectSession.AfterCommitTransaction -= ProjectSession_AfterCommitTransaction;
            }
            commandManager?.Dispose();
            viewModel?.Dispose();
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
