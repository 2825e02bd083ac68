/*
 * Declares a contract for controls that update their data source when given an object space.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Providers;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.Helper {
    public interface IXPObjectSpaceAwareControl {
        void UpdateDataSource(IObjectSpace objectSpace);
    }
}
