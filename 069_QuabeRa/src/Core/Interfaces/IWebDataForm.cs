/*
 * Form and navigation item with save, new and delete permissions, table and database names, and a
 * get-only project.
 */
namespace QuabeRa.Core.Interfaces
{
    public interface IWebDataForm : IForm, INavigationItem
    {
        bool AllowSave { get; set; }
        bool AllowNew { get; set; }
        bool AllowDelete { get; set; }
        string TableName { get; set; }
        string DatabaseName { get; set; }
        IProjectModel Project { get; }
    }
}
