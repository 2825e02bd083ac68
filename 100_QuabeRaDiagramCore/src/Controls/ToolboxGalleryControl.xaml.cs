/*
 * Builds a panel bar of galleries. Each call puts a gallery view model into a gallery control
 * under a text header and appends it as a new panel item.
 */
using System.Windows;
using System.Windows.Controls;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Controls
{
    public partial class ToolboxGalleryControl : UserControl
    {
        public ToolboxGalleryControl()
        {
            InitializeComponent();
        }

        public void AddGallery(string headerCaption, IGallery gallery)
        {
            var headerTextBlock = new TextBlock
            {
                Text = headerCaption,
                Margin = new Thickness(5, 3, 5, 3),
            };
            var galleryControl = new GalleryControl
            {
                ViewModel = gallery
            };
            var panelItem = new RadPanelBarItem
            {
                Header = headerTextBlock
            };
            panelItem.Items.Add(galleryControl);
            // The count is checked before the item is appended, so only the first gallery added
            // starts expanded and later ones stay collapsed.
            if (this.galleryPanelBar.Items.Count == 0)
            {
                panelItem.IsExpanded = true;
            }
            this.galleryPanelBar.Items.Add(panelItem);
        }
    }
}
