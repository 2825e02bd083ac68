// Stand-in for DevExpress, which no registry serves: where modules register their editors; the editors here register themselves through PropertyEditorAttribute.
namespace DevExpress.ExpressApp.Editors
{
    public class EditorDescriptorsFactory
    {
    }
}
