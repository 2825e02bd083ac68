/*
 * Hosts a graphic editor whose background shape serves as the document. The shape's image and
 * visibility are exposed as properties, and the shape itself is kept out of editing. After the
 * editor loads, the view is brought to the background shape. When the settings pane is about to
 * open, the selected item's container decides whether it opens and with which style. ClearItems
 * empties the drawing but leaves the background in place. PropertyChanged is raised only from the
 * direct branch of the BackgroundImage setter.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using QuabeRa.Diagram.Core.Editors;
using System.Collections.Generic;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Shapes;
using QuabeRa.Diagram.Core.Tools;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Controls
{
    /// <summary>
    /// Interaction logic for GraphicControl.xaml
    /// </summary>
    public partial class GraphicControl : UserControl, IGraphicControl, INotifyPropertyChanged
    {
        private GraphicPanningTool panTool;
        private object viewModel;

        public event PropertyChangedEventHandler PropertyChanged;

        private Rect panArea = new Rect(0.0, 0.0, 1700.0, 1000.0);

        public GraphicControl()
        {
            StyleManager.ApplicationTheme = new Windows8Theme();

            InitializeComponent();

            diagram.PreviewAdditionalContentActivated += diagram_PreviewAdditionalContentActivated;
            diagram.Loaded += diagram_Loaded;
        }

        public DiagramEditorBase DiagramEditor { get { return diagram; } }
        /// <summary>
        /// Background shape
        /// </summary>
        public DiagramBackgroundShape Document { get { return Diagram.Document; } }
        /// <summary>
        /// Background Image
        /// </summary>
        public BitmapImage BackgroundImage
        {
            get { return Document.BackgroundImage; }
            set
            {
                // If the background container was generated from a ShapeItem, the image is set on
                // that item instead of on the shape. Otherwise the shape gets the image directly,
                // and PropertyChanged fires only in that second case.
                ShapeItem item = Diagram.ContainerGenerator.ItemFromContainer(Document) as ShapeItem;

                if (item != null)
                {
                    item.BackgroundImage = value;
                }
                else
                {
                    Document.BackgroundImage = value;
                    RaisePopertyChanged("BackgroundImage");
                }
            }
        }
        /// <summary>
        /// Document visibility
        /// </summary>
        public Visibility DocumentVisibility
        {
            get { return Document.Visibility; }
            set { Document.Visibility = value; }
        }

        public UIElement Toolbox { set { toolbox.Content = value; } }

        private void diagram_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on Loaded: the view is first brought to the background shape, and
            // SetBackgroundIndex(false) is called afterwards.
            Diagram.BringIntoView(Document, 0.7, false);
            Diagram.SetBackgroundIndex(false);
        }

        private void diagram_PreviewAdditionalContentActivated(object sender, AdditionalContentActivatedEventArgs e)
        {
            // Only the single SelectedItem is examined, not the event's context items, and its
            // generated container decides the outcome.
            object item = diagram.SelectedItem;
            RadDiagramItem container = diagram.ContainerGenerator.ContainerFromItem(item);

            if (container is DiagramBackgroundShape)
            {
                // The event is marked handled so the background shape gets no settings pane.
                e.Handled = true;
                return;
            }

            if (container is DiagramLineShape)
            {
                settingsPane.SettingsPaneViewStyle = this.Resources["LinePaneStyle"] as Style;
            }
            else
            {
                // Every other container falls through to ImagePaneStyle, including a null one when
                // nothing is selected.
                settingsPane.SettingsPaneViewStyle = this.Resources["ImagePaneStyle"] as Style;
            }
        }

        #region IGraphicControl

        /// <summary>
        /// ViewModel (MVVM)
        /// </summary>
        public object ViewModel { get { return viewModel; } set { viewModel = value; LayoutRoot.DataContext = viewModel; } }

        /// <summary>
        /// Accessor to the Diagram control
        /// </summary>
        public GraphicEditor Diagram { get { return diagram; } }

        /// <summary>
        /// Удаляет все элементы диаграммы кроме фона
        /// </summary>
        public void ClearItems()
        {
            //  Набираем удаляемые элементы
            List<IShape> items = new List<IShape>();
            // Shapes to remove are gathered first, because calling RemoveShape inside this loop
            // would change Diagram.Shapes while it is being enumerated.
            foreach (IShape shape in Diagram.Shapes)
            {
                if (!(shape is DiagramBackgroundShape))
                {
                    items.Add(shape);
                }
            }
            //  Удаляем
            foreach (IShape shape in items)
            {
                Diagram.RemoveShape(shape, false);
            }
        }

        /// <summary>
        /// Toolbox visibility
        /// </summary>
        public bool ToolboxVisible { get { return toolbox.Visibility == Visibility.Visible; } set { if (value) toolbox.Visibility = Visibility.Visible; else toolbox.Visibility = Visibility.Collapsed; } }

        #endregion

        #region INotifyPropertyChanged

        private void RaisePopertyChanged(string propertyName)
        {
            // The null check covers the case where no handler is subscribed, so raising the event
            // without listeners does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
