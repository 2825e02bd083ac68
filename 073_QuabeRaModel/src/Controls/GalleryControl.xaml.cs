/*
 * Hosts a Telerik toolbox list whose items, when dragged, become serialized diagram shapes. The
 * constructor registers a drag-initialize handler on ToolBox. That handler builds a shape from the
 * item's IToolboxItem content, serializes it into a DiagramDropInfo sized to the list item, and
 * afterwards clears the list box selection. The view model lives in the DataContext of root.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.DragDrop;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Visuals;

namespace QuabeRa.Model.Controls
{
    /// <summary>
    ///   Interaction logic for GalleryControl.xaml
    /// </summary>
    public partial class GalleryControl : UserControl
    {
        public GalleryControl()
        {
            InitializeComponent();
            DragDropManager.AddDragInitializeHandler(this.ToolBox, OnDragInitialize);
        }

        public IGalleryViewModel ViewModel
        {
            // Returns null when the DataContext is not an IGalleryViewModel.
            get { return this.root.DataContext as IGalleryViewModel;}
            set { this.root.DataContext = value; }
        }

        /// <summary>
        /// Null when ToolBox is not an ItemsControlSelector or the selected item is not an
        /// IToolboxItem.
        /// </summary>
        public IToolboxItem SelectedItem => (this.ToolBox as Telerik.Windows.Controls.Primitives.ItemsControlSelector)?.SelectedItem as IToolboxItem;

        private static void OnDragInitialize(object sender, DragInitializeEventArgs args)
        {
            // Drags that do not start on a RadListBoxItem are cancelled.
            var item = args.OriginalSource as RadListBoxItem;
            if (item != null)
            {
                var toolboxItem = item.Content as IToolboxItem;
                if (toolboxItem != null)
                {
                    var diagramShape = toolboxItem.CreateShape();
                    if (diagramShape != null)
                    {
                        var element = item as FrameworkElement;
                        if (element != null)
                        {
                            // The shape is sent with the list item's rendered size; for an item 80
                            // by 40 dragged from (10, 30), the visual offset becomes (10 - 40, 30
                            // - 20) = (-30, 10).
                            var size                       = new Size(element.ActualWidth, element.ActualHeight);
                            var serializedProviderDataItem = new DiagramDropInfo(size, SerializationService.Default.SerializeItems(new[] {(IDiagramItem) diagramShape}));
                            args.Data       = serializedProviderDataItem;
                            args.DragVisualOffset = new Point(args.RelativeStartPoint.X - size.Width / 2, args.RelativeStartPoint.Y - size.Height / 2);
                        }
                    }
                    // Effects are allowed and the event is marked handled even when CreateShape
                    // returned null, in which case no data is attached.
                    args.AllowedEffects = DragDropEffects.All;

                    args.Handled = true;
                }

                (((Telerik.Windows.Controls.Primitives.ListItem)(item)).ParentSelector as RadListBox)?.SelectedItems.Clear();
            }
            else
                args.Cancel = true;
        }
    }
}
