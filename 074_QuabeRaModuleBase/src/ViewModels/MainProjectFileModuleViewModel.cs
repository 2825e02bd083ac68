/*
 * Opens a main project either from a file on disk or, when the given id is not an existing file
 * path, through the base view model's normal initialization. For a file, the path is kept and the
 * first session is bound to that file's folder and name using the configured profile. The main
 * object is then read, or created if absent, and used to choose the default module.
 */
using System.IO;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.ModuleBase.ViewModels;

namespace QuabeRa.ModuleBase.ViewModels {
    public class MainProjectFileModuleViewModel : MainProjectViewModel, IProjectMainViewModel {

        public MainProjectFileModuleViewModel(IMainProjectForm mainForm) : base(mainForm) { }

        public string FileLocation { get; set; }

        private IConnectionManager Connection { get; set; }

        public override void Initialize(string id) {
            if(File.Exists(id)) {
                FileLocation = id;
                var session = GetSession();
                var obj = session.GetObject(TypeRepository.GetType<IMainObject>(), string.Empty) as IMainObject;
                if (obj == null)
                    obj = session.GetNewObject(TypeRepository.GetType<IMainObject>()) as IMainObject;
                this.ModuleService.SetDefaultModule(this.GetDefaultModule(obj));
                return;
            }
            base.Initialize(id);
        }

        public override IDbSession GetSession() {
            // The connection is set up only once, so changing FileLocation later does not
            // reconnect.
            if(Connection == null) {
                Connection = TypeRepository.GetItem<IConnectionManager>();
                var config = TypeRepository.GetItem<ISoftwareConfiguration>();
                if(FileLocation.IsNotNullOrEmpty()) {
                    var folder = Path.GetDirectoryName(FileLocation);
                    var file = Path.GetFileName(FileLocation);
                    Connection.SetConnection(folder, file, string.Empty, config.Profile, false);
                }
            }
            return Connection.GetSession();
        }
    }
}
