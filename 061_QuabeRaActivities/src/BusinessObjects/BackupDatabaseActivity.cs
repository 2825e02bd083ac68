/*
 * Asks the connection manager registered in the type repository to back up the database to a file.
 * The file path joins the Folder and Name arguments.
 */
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using System.IO;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Activities.BusinessObjects {
    [ActivityAttribute("Backup Database")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class BackupDatabaseActivity : NativeActivity {
        [RequiredArgument]
        public InArgument<string> Folder { get; set; }
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        public BackupDatabaseActivity() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context) {
            string folder = Folder.Get(context);
            string name = Name.Get(context);
            // The manager is resolved when the activity runs, so one must be registered before
            // then.
            IConnectionManager connectionManager = TypeRepository.GetItem<IConnectionManager>();
            // Path.Combine inserts a separator, so "C:\Backups" and "db.bak" give
            // "C:\Backups\db.bak". A rooted Name replaces the folder, and a null argument throws.
            connectionManager.BackupDatabase(Path.Combine(folder, name));
        }
    }
}
