using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuabeRa.Modules.Kanban.Events;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Events;

namespace QuabeRa.Modules.Kanban.Forms
{
    /// <summary>
    /// The layout of a board, its statuses (columns): a status typed below the list is added, the
    /// selected one removed with Delete; the open boards hear of both through the event publisher.
    /// </summary>
    public class KanbanLayoutForm : XtraForm
    {
        private readonly ListBoxControl statusList = new ListBoxControl();
        private readonly TextEdit txtStatus = new TextEdit();
        private KanbanBoard board;

        public KanbanLayoutForm()
        {
            Text = "Board Layout";
            ClientSize = new Size(300, 330);
            statusList.SetBounds(10, 10, 280, 250);
            txtStatus.SetBounds(10, 265, 280, 22);
            var btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.OK };
            btnClose.SetBounds(210, 297, 80, 25);
            Controls.AddRange(new Control[] { statusList, txtStatus, btnClose });
            statusList.DisplayMember = nameof(KanbanStatus.Name);
            txtStatus.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(txtStatus.Text))
                {
                    EventPublisher.SendEvent(new KanbanStatusSavedEvent(new KanbanStatus { Name = txtStatus.Text }));
                    txtStatus.Text = string.Empty;
                    ShowStatuses();
                }
            };
            statusList.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && statusList.SelectedItem is KanbanStatus status)
                {
                    EventPublisher.SendEvent(new KanbanStatusDeletedEvent(status));
                    ShowStatuses();
                }
            };
        }

        public void Initialize(KanbanBoard board)
        {
            this.board = board;
            ShowStatuses();
        }

        private void ShowStatuses()
        {
            statusList.DataSource = board.StatusCategories.ToList();
        }
    }
}
