using MigSharp;

namespace DbUpdate.CS {
    /// <summary>
    /// Groups the CS migrations; every migration here is exported under this module name.
    /// </summary>
    public class Module {
        /// <summary>
        /// The name of this module.
        /// </summary>
        public const string Name = "CS";
    }
}
