/*
 * An XAF object space provider that can also create data object spaces.
 */
using DevExpress.ExpressApp;

namespace QuabeRa.Data.Interfaces {
   public interface IDataObjectSpaceProvider : IObjectSpaceProvider {
      IDataObjectSpace CreateDataObjectSpace();
   }
}
