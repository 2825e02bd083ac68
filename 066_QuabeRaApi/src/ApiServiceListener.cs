/*
 * Holds a class name together with the API session it belongs to; both are set once by the
 * constructor and are read-only from outside.
 */
namespace QuabeRa.Api {
    public class ApiServiceListener {
        public ApiServiceListener(string className, Data.Interfaces.IApiSession session) {
            this.ClassName = className;
            this.Session = session;
        }
        #region Properties
        public string ClassName { get; private set; }
        public Data.Interfaces.IApiSession Session { get; private set; }
        #endregion
    }
}
