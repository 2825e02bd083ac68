/*
 * Diagram editor whose selected-shape query narrows the base class's SelectedItem to diagram
 * shapes.
 */
namespace QuabeRa.Diagram.Core.Editors
{
    public class DiagramEditor : QuabeRa.Diagram.Core.Editors.DiagramEditorBase
    {


        public DiagramEditor()
        {
      
        }


        /// <summary>
        /// Returns null when nothing is selected or when the selected item is not a
        /// RadDiagramShape.
        /// </summary>
        public override Telerik.Windows.Diagrams.Core.IShape GetSelectedShape()
        {
            if (SelectedItem != null && SelectedItem is Telerik.Windows.Controls.RadDiagramShape)
            {
                return SelectedItem as Telerik.Windows.Diagrams.Core.IShape;
            }
            return null;
        }

    }
}
