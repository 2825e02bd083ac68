/*
 * Stores model differences in the database through ModelDifferenceDbStore. Both constructors
 * forward their arguments unchanged, and Load and SaveDifference only call the base
 * implementation, so the store behaves like its base.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;

using System;

namespace QuabeRa.DataBuilder.Model
{
    public class ModelDBStore : ModelDifferenceDbStore
    {

        public ModelDBStore(XafApplication application, Type modelDifferenceType, bool isSharedModelDifference) : base(application, modelDifferenceType, isSharedModelDifference) { }
        public ModelDBStore(XafApplication application, Type modelDifferenceType, bool isSharedModelDifference, string contextId) : base(application, modelDifferenceType, isSharedModelDifference, contextId) { }


        public override void Load(ModelApplicationBase model)
        {
            base.Load(model);
        }

        public override void SaveDifference(ModelApplicationBase model)
        {
            base.SaveDifference(model);
        }
    }
}
