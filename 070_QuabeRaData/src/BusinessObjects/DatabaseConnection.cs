/*
 * Plain holder for connection settings: a project id, server, database name, user name and
 * password, all settable strings with no logic.
 */
namespace QuabeRa.Data.BusinessObjects {
    using QuabeRa.Utils.Interfaces;

    public class DatabaseConnection {
        public string ProjectId { get; set; }
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
