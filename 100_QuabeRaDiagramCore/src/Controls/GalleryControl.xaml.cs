/*
 * Lets toolbox entries be dragged onto a Telerik diagram. The constructor attaches a drag-start
 * handler to the ToolBox list; a drag from an item whose content is an IToolboxItem asks that item
 * for a shape, serializes it into a DiagramDropInfo as the drag data, and centers the drag visual
 * on the pointer. ViewModel binds root's data context.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.DragDrop;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Controls {
    /// <summary>
    /// Interaction logic for GalleryControl.xaml
    /// </summary>
    public partial class GalleryControl : UserControl {

        public GalleryControl() {
            InitializeComponent();

            // ToolBox exists only after InitializeComponent, so the handler must be attached after
            // it.
            DragDropManager.AddDragInitializeHandler(ToolBox, OnDragInitialize);
        }

        public IGallery ViewModel {
            set { root.DataContext = value; }
        }

        public IToolboxItem SelectedItem {
            get { return ToolBox.SelectedItem as IToolboxItem; }
		}

        private static void OnDragInitialize(object sender, DragInitializeEventArgs args) {
            var itemControl = args.OriginalSource as RadListBoxItem;
            if (itemControl != null) {
                var toolboxItem = itemControl.Content as IToolboxItem;
                if (toolboxItem != null) {
                    var shape = toolboxItem.CreateShape();
                    if (shape != null) {
                        var content = itemControl.Content as FrameworkElement;
                        if (content != null) {
                            var size = new Size(content.ActualWidth, content.ActualHeight);
                            var dropInfo = new DiagramDropInfo(size, SerializationService.Default.SerializeItems(new IDiagramItem[] { (IDiagramItem)shape }));
                            args.Data = dropInfo;
                            // The offset centers the visual on the pointer: start point (30,20)
                            // with size 60x40 gives (0,0).
                            args.DragVisualOffset = new Point(args.RelativeStartPoint.X - size.Width / 2, args.RelativeStartPoint.Y - size.Height / 2);
                        }

                    }
                    // This runs even when no shape or size was found, so the drag starts without
                    // drop data.
                    args.AllowedEffects = DragDropEffects.All;
                    args.Handled = true;
                }
            }
            else {
                // A drag that does not begin on a list item is cancelled.
                args.Cancel = true;
            }
        }

    }
}
