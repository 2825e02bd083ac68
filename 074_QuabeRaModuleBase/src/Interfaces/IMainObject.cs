/*
 * Defines a contract for editable objects with name, category and description, a read-only id and
 * deleted flag, saving, a new-object check and change notification.
 */
namespace QuabeRa.ModuleBase.Interfaces {
    using System.ComponentModel;

    public interface IMainObject : IModuleCloneable {
        string Name { get; set; }
        string Category { get; set; }
        string Description { get; set; }
        string Id { get; }
        bool IsDeleted { get; }
        string ViewerInstallId { get; set; }
        void SaveChanges();
        bool IsNew();
        event PropertyChangedEventHandler PropertyChanged;
    }
}
