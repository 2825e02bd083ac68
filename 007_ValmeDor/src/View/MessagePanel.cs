/*
 * Shows a list of message view models in a borderless, read-only grid and keeps the panel's own
 * size fitted to that grid. Resizing runs on column width changes, once after the grid first
 * loads, and on each output update of the view model given to BindData; each trigger is skipped
 * while DisableAutoSizing is set. BindData must run first, because AutoSizeMessagePanel does
 * nothing until a message list is stored.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class MessagePanel : XtraUserControl
    {
        /// <summary>
        /// Read at the moment each trigger fires, so it can be set any time before the grid loads;
        /// if it is set during BindData, that call does not subscribe to output updates, and a
        /// later BindData will try again.
        /// </summary>
        public bool DisableAutoSizing;
        public MessagePanel()
        {
            InitializeComponent();
            msgTypeImageComboBox.LargeImages = ImageRepository.ImageCollection;
            msgGridView.ColumnWidthChanged += (sender, args) =>
            {
                if (DisableAutoSizing)
                    return;
                AutoSizeMessagePanel();
            };
            msgGridControl.Load += (sender, args) =>
            {
                if (DisableAutoSizing)
                    return;

                // AutoSize does not take effect on initial load, so it is deferred until the grid is shown
                BeginInvoke(new System.Action(() =>
                {
                    AutoSizeMessagePanel();
                }));
            };
            Padding = new Padding(6, 3, 3, 3);
        }

        public void AutoSizeMessagePanel()
        {
            if (_messages is null)
                return;

            SuspendLayout();
            // An empty list hides the whole panel instead of showing a blank grid.
            Visible = _messages.Count() > 0;
            GridViewHelper.AutoSizeGrid(msgGridView, false, 0);
            // The panel height is the grid's auto-sized height plus 8 pixels scaled for the
            // current DPI.
            Size = new Size(msgGridControl.Size.Width, msgGridControl.Size.Height + MyDpiHelper.ScaledLength(8));
            ResumeLayout();
        }

        public Color Color
        {
            get { return BackColor; }
            set { SetControlColors(value); }
        }

        void SetControlColors(Color color)
        {
            msgGridView.Appearance.Row.BackColor = color;
            msgGridView.Appearance.Empty.BackColor = color;
            BackColor = color;
        }

        BindingList<MessageViewModel> _messages;
        bool _isOutputUpdatedEventSetup = false;

        public void BindData(BindingList<MessageViewModel> messages, ExchViewModel exchViewModel)
        {
            _messages = messages;
            msgGridControl.DataSource = messages;

            // Later BindData calls only swap the data source, so the output-update handler is
            // attached once per panel.
            if (_isOutputUpdatedEventSetup)
                return;

            if (DisableAutoSizing)
                return;

            this.ExecuteOnOutputUpdated(exchViewModel, () => AutoSizeMessagePanel());
            _isOutputUpdatedEventSetup = true;
        }
    }
}
