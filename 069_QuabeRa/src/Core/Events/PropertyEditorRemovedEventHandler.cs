/*
 * Editor-removed handlers use the same PropertyEditorEventArgs as added ones.
 */
namespace QuabeRa.Core.Events
{
    public delegate void PropertyEditorRemovedEventHandler(object sender, PropertyEditorEventArgs e);
}
