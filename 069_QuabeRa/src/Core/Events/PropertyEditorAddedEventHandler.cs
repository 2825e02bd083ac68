/*
 * Delegate shape for editor-added handlers: the sender plus a PropertyEditorEventArgs.
 */
namespace QuabeRa.Core.Events
{
    public delegate void PropertyEditorAddedEventHandler(object sender, PropertyEditorEventArgs e);
}
