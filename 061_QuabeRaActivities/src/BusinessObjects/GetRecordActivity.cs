/*
 * Loads a record of type T by its id, or creates a new one when no record has that id. The id is
 * taken, in order, from the "TargetRecordId" execution property, then the Key argument, then the
 * RecordId property, and it must parse as a Guid. The object space is asked first with the Guid,
 * then with the raw text, before falling back to CreateObject.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using System.Xml.Serialization;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Get Record")]
    [DefaultTypeArgument(typeof(string))]
    public class GetRecordActivity<T> : ObjectSpaceActivity<T> where T : class
    {

        [Browsable(false)]
        public InArgument<string> Key { get; set; }

        public string RecordId { get; set; }

        public GetRecordActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            context.Properties.Find("TargetRecordType");
            // An execution property set by an enclosing scope takes precedence over both Key and
            // RecordId. A value there that is not a string counts as absent.
            string id = context.Properties.Find("TargetRecordId") as string;

            var type = typeof(T);
            if (id == null)
            {
                id = Key.Get(context);
                // RecordId is consulted only when Key also evaluates to null.
                if (id == null && RecordId != null)
                    id = RecordId;
            }

            // A null or non-Guid id, including the case where all three sources are empty, goes to
            // the exception branch. For example, "42" fails, while a 32-hex-digit Guid string
            // passes.
            if (Guid.TryParse(id, out Guid key))
            {
                var objectSpace = GetObjectSpace(context);
                var bo = objectSpace.GetObjectByKey(type, key);

                if (bo == null && id.IsNotNullOrEmpty())
                {
                    // The second attempt passes the id text itself as the key.
                    bo = objectSpace.GetObjectByKey(type, id);
                }

                if (bo == null)
                {
                    // A missing record is not treated as an error: a fresh object is created, so
                    // Result is never null on this path.
                    bo = objectSpace.CreateObject(type);
                }

                Result.Set(context, bo);
            }
            else
            {
                throw new Exception("Record Id is incorrectly formatted.");
            }
        }
    }
}
