/*
 * Declares a library detail view model that exposes an image editor element. It also offers open,
 * refresh and category editing, plus undo and redo, each paired with a Can query.
 */
using System.Windows;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    #region

    public interface ILibraryViewModel : IModuleDetailViewModel, QuabeRa.Commands.Interfaces.IUpdateUI
    {
        UIElement ImageEditor { get; }

        void Undo();

        bool CanUndo();

        void Redo();

        bool CanRedo();

        void Open();

        void Refresh();
        void EditCategory();
    }

    #endregion
}
