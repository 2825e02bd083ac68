/*
 * Prepares a brand for running: it copies the brand object into its own database under the brand's
 * storage folder, then starts the Desktop executable found beside this application. Desktop gets
 * that folder, a testing database path and the brand key as arguments. All settings come from the
 * ISoftwareConfiguration in TypeRepository. CreateBrandDatabase has to finish before the process
 * starts so that Desktop finds the database. The file also lists the brand categories found
 * through the shared connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.Helper
{
    public class BrandProjectHelper
    {
        public static void RunProject(IBrandObject brand)
        {
            var configuration = TypeRepository.GetItem<ISoftwareConfiguration>();
            string brandPath = CreateBrandDatabase(brand, configuration);
            // The testing database is the configured database name inside the brand's testing
            // folder, keyed by the same stringified brand key.
            string testingPath = System.IO.Path.Combine(configuration.TestingPath(brand.GetKey().ToString()), configuration.DatabaseName);
            // Each argument is wrapped in double quotes so that paths with spaces stay one
            // argument; for brand key 7 the last argument is "7".
            string args = "\"" + brandPath + "\"";
            args = args + " \"" + testingPath + "\"";
            args = args + " \"" + brand.GetKey().ToString() + "\"";
            System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "Desktop.exe"), args);

        }

        public static void BuildProject(IBrandObject brand)
        {
            var setupBuilder = TypeRepository.GetItem<ISetupBuilder>();
        }

        /// <summary>
        /// Returns the brand's storage folder rather than a connection string, and RunProject
        /// passes that folder as Desktop's first argument.
        /// </summary>
        public static string CreateBrandDatabase(IBrandObject brand, ISoftwareConfiguration config)
        {
            var connString = config.StorageDirectory(brand.GetKey().ToString());
            // The brand's database in that folder, where Desktop opens it (folder, brand database name, profile), made with
            // its tables first: the connection's own sessions create no schema.
            using (var created = ConnectionHelper.GetSession(System.IO.Path.Combine(connString, config.BrandDatabaseName), true, config.Profile))
                created.UpdateSchema();
            using (var cn = TypeRepository.GetItem<IConnection>(connString, config.BrandDatabaseName, string.Empty, config.Profile))
            {
                using (var sess = cn.GetSession())
                {
                    // The brand is cloned into the new session, and its own pending changes are
                    // saved before that session is committed.
                    brand.Clone(sess, true, true);
                    brand.SaveChanges(true);
                    // The copy is written to the brand's database, as the viewer setup's copy is.
                    sess.Save();
                }
            }
            return connString;
        }

        public static IList<string> GetCategories()
        {
            List<string> categories = new List<string>();
            using (var sess = TypeRepository.GetItem<IConnectionManager>().GetSession())
            {
                // SQL sorts the distinct categories, and the loop keeps that order while dropping
                // null and empty values, so the list holds no blanks and no repeats.
                string query = "SELECT DISTINCT Category from BrandSoftwareObject Order By Category";
                var results = sess.ExecuteSelectQuery(query);
                foreach(var result in results)
                {
                    if(result.Values[0] != null && result.Values[0].ToString().IsNotNullOrEmpty())
                    {
                        categories.Add(result.Values[0].ToString());
                    }
                }
            }
            return categories;
        }
    }
}
