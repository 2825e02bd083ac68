/*
 * Tree control contract exposing a DevExpress TreeList and a drag-and-drop item event.
 */
using DevExpress.XtraTreeList;
using QuabeRa.ModuleBase.Delegates;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface ITreeControl
    {
        event DragDropHandler DragDropItem;

        TreeList TreeList { get; }
    }
}
