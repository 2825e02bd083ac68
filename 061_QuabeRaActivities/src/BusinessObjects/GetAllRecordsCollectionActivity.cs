/*
 * Returns every record of type T as a RecordCollection built on the session the object space
 * supplies for T. The activity declares no inputs of its own.
 */
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using Microsoft.VisualBasic.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Get All Records")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetAllRecordsCollectionActivity<T> : ObjectSpaceActivity<RecordCollection<T>> where T : class
    {
        public GetAllRecordsCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void Execute(NativeActivityContext context)
        {
            // GetRecordCollectionActivity uses this same construction when its criteria text ends
            // up empty, so both activities yield the same kind of collection in that case.
            RecordCollection<T> collection = new RecordCollection<T>(GetObjectSpace(context).GetSession(typeof(T)), true);
            int count = collection.Count;
            Result.Set(context, collection);
        }
    }
}
