/*
 * Hosts a diagram editor with a toolbox slot and a settings pane, and screens two editor events
 * before they take effect. The settings pane is suppressed when the editor is read-only; otherwise
 * it is given a style chosen from the selected context items. A drag is cancelled when any dragged
 * item is locked. Assigning a view model also sets it as LayoutRoot's DataContext, so XAML
 * bindings under LayoutRoot resolve against it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls.Diagrams;
using System.Windows.Markup;
using QuabeRa.Diagram.Core.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;
using QuabeRa.Diagram.Core.Tools;
using QuabeRa.Diagram.Core.Models;
using QuabeRa.Diagram.Core.Editors;
using QuabeRa.Diagram.Core.Shapes;

namespace QuabeRa.Diagram.Core.Controls
{
    /// <summary>
    /// Interaction logic for DiagramControl.xaml
    /// </summary>
    public partial class DiagramControl : UserControl, IDiagramControl
    {
        private object viewModel;

        public DiagramControl()
        {
            // The theme is assigned before InitializeComponent so the elements built from XAML are
            // created under it.
            StyleManager.ApplicationTheme = new Windows8Theme
            {
            };

            InitializeComponent();
        }
        /// <summary>
        /// ViewModel (MVVM)
        /// </summary>
        public object ViewModel { get { return viewModel; } set { viewModel = value; LayoutRoot.DataContext = viewModel; } }

        public UIElement Toolbox { set { toolbox.Content = value; } }

        public DiagramEditorBase DiagramEditor { get { return diagram; } }

        private void diagram_PreviewAdditionalContentActivated(object sender, AdditionalContentActivatedEventArgs e)
        {
            if (DiagramEditor.ReadOnly)
            {
                e.Handled = true;
                return;
            }

            // Image shapes take priority over RTF shapes, so a selection holding both gets
            // ImagePaneStyle, and a selection with neither gets NormalPaneStyle. A missing
            // resource key yields a null style through the as cast.
            if (e.ContextItems.OfType<IImageShape>().Count() > 0)
            {
                settingsPane.SettingsPaneViewStyle = this.Resources["ImagePaneStyle"] as Style;
            }
            else
            if (e.ContextItems.OfType<IRtfShape>().Count() > 0)
            {
                settingsPane.SettingsPaneViewStyle = this.Resources["TextPaneStyle"] as Style;
            }
            else
            {
                settingsPane.SettingsPaneViewStyle = this.Resources["NormalPaneStyle"] as Style;
            }
        }

        private void diagram_PreviewDrag(object sender, DragRoutedEventArgs e)
        {
            // Items that don't implement ILockable never block a drag, but one locked item among
            // many cancels the whole drag.
            if (e.Items.OfType<ILockable>().Any(c => c.IsLocked))
            {
                e.Handled = true;
            }
        }
    }
}
