/*
 * Keeps a control's data source in step with an object space by feeding the space to the control
 * at once and again on every reload.
 */
using DevExpress.ExpressApp;
using DevExpress.Utils;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Dashboard.Helper
{
    public class XPObjectSpaceAwareControlInitializer
    {
        #region Constructors

        public XPObjectSpaceAwareControlInitializer(IXPObjectSpaceAwareControl control, IObjectSpace objectSpace)
        {
            Guard.ArgumentNotNull(control, "control");
            Guard.ArgumentNotNull(objectSpace, "objectSpace");

            control.UpdateDataSource(objectSpace);
            objectSpace.Reloaded += (sender, args) =>
            {
                control.UpdateDataSource(objectSpace);
            };
        }

        /// <summary>
        /// The application is only checked for null, and the object space comes from the
        /// repository's IApplicationObjectSpace. A null application yields a null space, which the
        /// guards in the main constructor reject.
        /// </summary>
        public XPObjectSpaceAwareControlInitializer(IXPObjectSpaceAwareControl control, XafApplication theApplication) : this
        (
            control,
            (theApplication != null ? TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace() : null)
        ) { }

        #endregion
    }
}
