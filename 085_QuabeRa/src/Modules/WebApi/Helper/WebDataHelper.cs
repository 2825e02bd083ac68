/*
 * Blocks removing a database from web data projects while a form still uses it. It loads every
 * WebDataProjectObject through a session from the registered connection manager. For each project
 * that contains the database, it looks for a form bound to it by name. If it finds one, it shows a
 * message box naming that form and returns false.
 */
using DevExpress.XtraEditors;
using System.Linq;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.WebApi.Helper
{
    public class WebDataHelper
    {

        public static bool CheckFormWebDatabase(IWebsiteDatabase database)
        {
            var connectionManager = TypeRepository.GetItem<IConnectionManager>();
            using (var session = connectionManager.GetSession())
            {
                var webDataProjects = session.GetObjects<WebDataProjectObject>("", true);
                foreach (var project in webDataProjects)
                {
                    if (project.Databases.Contains(database))
                    {
                        // Forms are linked to the database only by matching DatabaseName text, and
                        // only the first such form is named in the message.
                        var form = project.Forms.FirstOrDefault(c => c.DatabaseName == database.DatabaseName);
                        if (form != null)
                        {

                            XtraMessageBox.Show($"Please remove the {form.Name} form before removing the database.");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

    }
}
