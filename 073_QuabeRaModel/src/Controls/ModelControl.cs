using System.Windows;
using System.Windows.Controls;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Models;

namespace QuabeRa.Model.Controls
{
    /// <summary>
    /// The designer's WPF surface, which the model service hands to the document modules and
    /// forms: the toolbox on the left and the diagram of the model's forms and relationships,
    /// whose graph source is the view model's forms.
    /// </summary>
    public class ModelControl : UserControl
    {
        private readonly ContentControl toolboxHost = new ContentControl();
        private readonly FormDiagram diagram = new FormDiagram();

        public ModelControl(ISchemaViewModel viewModel)
        {
            diagram.GraphSource = new FormsGraphSource(viewModel);

            var root = new Grid();
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            Grid.SetColumn(toolboxHost, 0);
            Grid.SetColumn(diagram, 1);
            root.Children.Add(toolboxHost);
            root.Children.Add(diagram);
            Content = root;
        }

        public IFormDiagram Diagram => diagram;

        public UIElement Toolbox
        {
            set { toolboxHost.Content = value; }
        }
    }
}
