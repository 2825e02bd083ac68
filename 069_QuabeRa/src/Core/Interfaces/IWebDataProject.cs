/*
 * Project model that adds schema and folder name text plus a get-only list of website databases.
 */
using DevExpress.ExpressApp.Model;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IWebDataProject : IProjectModel
    {
        string Schema { get; set; }
        string FolderName { get; set; }
        ISyncList<IWebsiteDatabase> WebDatabases { get; }
    }
}
