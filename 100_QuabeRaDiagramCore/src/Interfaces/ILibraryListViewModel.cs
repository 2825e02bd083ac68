/*
 * Declares list commands for a library whose items are grouped by category. It covers creating and
 * deleting categories, and adding, editing and removing items, either the selected one or one
 * given by string id. It also exposes selection state and save-as.
 */
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    #region

    public interface ILibraryListViewModel : IModuleListViewModel
    {
        void NewCategory();

        void DeleteCategory();

        void AddItem();

        void RemoveItem();

        void RemoveItem(string id);

        void EditItem();

        bool IsItemSelected { get; }

        object SelectedItem { get; set;  }

        string SelectedCategory { get; set; }

        bool IsCategorySelected();

	    void SaveAs();
    }

    #endregion
}
