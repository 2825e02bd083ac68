/*
 * Returns an object of type T from the object space using no filter, and throws when none exists.
 * When several objects exist, FindObject decides which one comes back.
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
    [Activity("Get First Record")]
    [DefaultTypeArgument(typeof(string))]
    public class GetFirstRecordActivity<T> : ObjectSpaceActivity<T> where T : class
    {

        public GetFirstRecordActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            var type = typeof(T);            
            // Passing null criteria means no filtering is applied to the lookup.
            var bo = GetObjectSpace(context).FindObject(type, null);

            if (bo == null)
            {
                // An empty result becomes an exception, so downstream activities never receive a
                // null Result from here.
                throw new Exception($"Object of type {typeof(T)} not found");
            }

            Result.Set(context, bo);
        }
    }
}
