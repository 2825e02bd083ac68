using System.Drawing;
using System.Windows.Forms;

namespace QuabeRa.Core.Forms
{
    /// <summary>
    /// A picker that lists images in groups, with category links beside the list; the item the
    /// user picks is read back after the dialog closes.
    /// </summary>
    public class frmImageMenu : Form
    {
        private readonly ListView listView;
        private readonly FlowLayoutPanel navBar;
        private readonly Label groupLabel;
        private readonly ImageList images;

        public frmImageMenu()
        {
            images = new ImageList { ImageSize = new Size(32, 32) };
            listView = new ListView { Dock = DockStyle.Fill, LargeImageList = images, MultiSelect = false };
            listView.DoubleClick += (s, e) => { if (SelectedItem() != null) DialogResult = DialogResult.OK; };
            groupLabel = new Label { Dock = DockStyle.Top };
            navBar = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 150, FlowDirection = FlowDirection.TopDown };
            Controls.Add(listView);
            Controls.Add(groupLabel);
            Controls.Add(navBar);
            StartPosition = FormStartPosition.CenterParent;
        }

        public void SetGroupText(string text)
        {
            groupLabel.Text = text;
        }

        public void RemoveNavBar()
        {
            navBar.Visible = false;
        }

        public void AddNavbarItem(string caption)
        {
            navBar.Visible = true;
            navBar.Controls.Add(new LinkLabel { Text = caption, AutoSize = true });
        }

        public void ClearList()
        {
            listView.Items.Clear();
            listView.Groups.Clear();
        }

        public void AddGroupItem(ListViewGroup group)
        {
            listView.Groups.Add(group);
        }

        /// <summary>
        /// A missing image (null) leaves its items without a picture.
        /// </summary>
        public void AddImage(string key, Image image)
        {
            if (image != null && !images.Images.ContainsKey(key))
                images.Images.Add(key, image);
        }

        public void AddListItem(ListViewItem item)
        {
            listView.Items.Add(item);
        }

        public ListViewItem SelectedItem()
        {
            return listView.SelectedItems.Count > 0 ? listView.SelectedItems[0] : null;
        }
    }
}
