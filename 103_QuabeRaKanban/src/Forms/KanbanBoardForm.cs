/*
 * Hosts a kanban board view model in a ribbon window: the view model's board control fills the
 * central panel and its link control fills the collapsible Links page. The constructor builds the
 * designer UI, then Initialize embeds these controls, subscribes to the project session's commits
 * and only then binds ribbon buttons to commands. After each commit the caption is refreshed from
 * the board name, or the window closes if the project was marked deleted. A user close with
 * unsaved changes asks the view model whether closing may proceed.
 */
using DevExpress.Xpo;
using System.Windows.Forms;
using QuabeRa.Commands;
using QuabeRa.Core.Helpers;
using QuabeRa.Core.Interfaces;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.Commands;

namespace QuabeRa.Kanban.Forms
{
    public partial class KanbanBoardForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDetailForm
    {
        /// <summary>
        /// Created in InitializeCommands; holds the bindings between ribbon buttons and command
        /// objects.
        /// </summary>
        private CommandManager commandManager;

        private const string DefaultCaption = "Untitled Board";

        private IKanbanBoardViewModel viewModel;

        /// <summary>
        /// Kept so Dispose can unsubscribe the commit handler from the same session it was attached
        /// to.
        /// </summary>
        private Session projectSession;

        public KanbanBoardForm(IKanbanBoardViewModel viewModel)
        {
            InitializeComponent();
            FormHelper.SetIcon(this);
            this.viewModel = viewModel;
            // Initialize reads viewModel throughout, so it must be assigned first.
            Initialize();

            UpdateText();
        }

        private void Initialize()
        {
            // The cast throws InvalidCastException when Control is not a UserControl.
            UserControl userControl = (UserControl)viewModel.Control;
            userControl.Dock = DockStyle.Fill;
            pnlBoard.Controls.Add(userControl);

            Control userControlLinks = viewModel.LinkControl;
            userControlLinks.Dock = DockStyle.Fill;
            linksPage.Controls.Add(userControlLinks);

            projectSession = viewModel.Project.Session;
            // Detached in Dispose; otherwise the session would keep a reference to this form.
            projectSession.AfterCommitTransaction += ProjectSession_AfterCommitTransaction;

            InitializeCommands();//put after UI Initialization
        }

        private void ProjectSession_AfterCommitTransaction(object sender, System.EventArgs e)
        {
            if (viewModel.Project.Session.IsObjectMarkedDeleted(viewModel.Project))
            {
                Close();
                return;
            }

            UpdateText();
        }

        private void InitializeCommands()
        {
            commandManager = new CommandManager(viewModel);

            commandManager.Bind(new NewCardCommand(viewModel), iNewCard);
            commandManager.Bind(new EditCardCommand(viewModel), iEditCard);
            commandManager.Bind(new DeleteCardCommand(viewModel), iRemoveCard);
            commandManager.Bind(new ShowCardNoteCommand(viewModel), iCardNote);
            commandManager.Bind(new ShowCardUrlCommand(viewModel), iCardUrl);

            commandManager.Bind(new NewBoardCommand(viewModel), iNew);
            commandManager.Bind(new EditBoardCommand(viewModel), iEdit);
            commandManager.Bind(new DeleteBoardCommand(viewModel), iDelete);
            commandManager.Bind(new SaveBoardCommand(viewModel), iSave);
            commandManager.Bind(new CloseBoardCommand(viewModel), iClose);
            commandManager.Bind(new PrintBoardCommand(viewModel), iPrint);

            commandManager.Bind(new AddLinkCommand(viewModel), iAddLink);
            commandManager.Bind(new RemoveLinkCommand(viewModel), iRemoveLink);
            commandManager.Bind(new ClearLinksCommand(viewModel), iClearLinks);

        }

        #region UI events
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only user-initiated closes are checked; other close reasons skip the prompt.
            if (e.CloseReason == CloseReason.UserClosing && viewModel.NeedSave)
            {
                // Raises the window so the save prompt appears over the board it concerns.
                BringToFront();

                e.Cancel = !viewModel.QueryCanClose();
            }
            base.OnFormClosing(e);
        }
        #endregion

        #region Methods
        private void UpdateText()
        {
            // Both null and empty names fall back to DefaultCaption.
            if (string.IsNullOrEmpty(viewModel.BoardName))
            {
                Text = DefaultCaption;
            }
            else
            {
                Text = viewModel.BoardName;
            }
        }
        #endregion

        /// <summary>
        /// Lets callers holding IDetailForm close through Form.Close, so OnFormClosing still runs.
        /// </summary>
        void IDetailForm.Close() => Close();

        private void iDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                "Would you like to delete the current board?",
                "Delete Confirmation",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Answering No skips both the delete and the close.
                viewModel.Delete();
                Close();
            }
        }
    }
}
