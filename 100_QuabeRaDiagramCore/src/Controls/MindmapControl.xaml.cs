/*
 * Hosts the mindmap diagram editor declared in the XAML and binds a caller-supplied view model
 * through the layout root. Loading a saved diagram first clears the graph source and suspends
 * automatic connections, and the finished load switches them back on. Other handlers mark
 * connection drags handled once attached and block extra content when the editor is read-only.
 */
using System.Windows;
using System.Windows.Controls;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace QuabeRa.Diagram.Core.Controls
{
    public partial class MindmapControl : UserControl, IMindmapControl
    {
        private object viewModel;

        #region Properties
        public object ViewModel
        {
            get
            {
                return this.viewModel;
            }
            set
            {
                this.viewModel = value;
                // Bindings under the layout root resolve against this object, so replacing the
                // view model rebinds them.
                this.LayoutRoot.DataContext = this.viewModel;
            }
        }

        /// <summary>
        /// Same editor instance as Diagram, typed as the base class.
        /// </summary>
        public DiagramEditorBase DiagramEditor
        {
            get
            {
                return this.diagram;
            }
        }

        public MindmapDiagramEditor Diagram
        {
            get
            {
                return this.diagram;
            }
        }

        public UIElement Toolbox
        {
            set
            {
            }
        }
        #endregion

        public MindmapControl()
        {
            // The theme is application-wide and is set before InitializeComponent so the Telerik
            // controls built from the XAML pick it up.
            StyleManager.ApplicationTheme = new Windows8Theme();
            InitializeComponent();
        }

        public System.Windows.Style GetStyle(string styleName)
        {
            // Yields null when the key is absent or the resource is not a Style.
            return this.Resources[styleName] as Style;
        }

        private void OnDiagramMetadataDeserialized(object sender, DiagramSerializationRoutedEventArgs e)
        {
            ((IDiagramGraphSource)this.Diagram.GraphSource).Clear();

            // Prevent the auto add of a new connection (between the root graph node and this new node) in case the user loads an empty working document. 
            ((IDiagramGraphSource)this.Diagram.GraphSource).ShouldAddConnection = false;
        }

        private void OnDiagramDeserialized(object sender, RadRoutedEventArgs e)
        {
            // Enable again the connection among the newly added nodes. We have already disabled the connection while we were adding these nodes.
            ((IDiagramGraphSource)this.Diagram.GraphSource).ShouldAddConnection = true;
        }

        private void OnDiagramConnectionManipulationStarted(object sender, ManipulationRoutedEventArgs e)
        {
            // Other manipulation states pass through unchanged.
            if (e.ManipulationStatus == ManipulationStatus.Attached)
            {
                e.Handled = true;
            }
        }

        private void diagram_PreviewAdditionalContentActivated(object sender, AdditionalContentActivatedEventArgs e)
        {
            // Marking the preview handled keeps the additional content from activating while the
            // editor is read-only.
            if (this.DiagramEditor.ReadOnly)
            {
                e.Handled = true;
            }
        }
    }
}
