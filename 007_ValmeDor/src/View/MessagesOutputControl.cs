/*
 * Shows the view model's full message list in a read-only grid whose caption names the item being
 * shown, and exposes a print link over that grid. The constructor sets up the print link,
 * mouse-wheel redirection, a 660-pixel width cap with no height cap, and the type icons.
 * BindControl then attaches the data source and an output-update handler that rewrites the caption
 * and refreshes the rows.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Controls;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class MessagesOutputControl : XtraUserControl
    {
        public DevExpress.XtraPrinting.PrintableComponentLink _messagesLink = new DevExpress.XtraPrinting.PrintableComponentLink { VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Exact };

        internal void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () => {
                var showingItem = exchViewModel?.ItemAndOption ?? null;
                // A null item concatenates as an empty string, which leaves the caption as
                // "Messages - ".
                msgGridView.ViewCaption = "Messages - " + showingItem;
                msgGridView.RefreshData();
            });

            msgGridControl.DataSource = exchViewModel.MessageList;
        }

        public MessagesOutputControl()
        {
            InitializeComponent();
            _messagesLink.Component = msgGridControl;
            MouseWheelRedirector.Attach(msgGridControl);
            msgGridControl.MaximumSize = new Size(660, 0);
            msgTypeImageComboBox.LargeImages = ImageRepository.ImageCollection;
        }
    }
}
