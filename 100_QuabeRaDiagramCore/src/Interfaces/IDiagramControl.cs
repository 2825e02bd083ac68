/*
 * Exposes a diagram editor, a settable view model object and a write-only toolbox UIElement.
 */
using Telerik.Windows.Controls;
using System.Windows.Controls;
using QuabeRa.Diagram.Core.Editors;
using System.Windows;

namespace QuabeRa.Diagram.Core.Interfaces
{
	public interface IDiagramControl
	{
		DiagramEditorBase DiagramEditor { get; }
		object ViewModel { get; set; }
		UIElement Toolbox { set; }
	}
}
