/*
 * Returns the records of type T that match a criteria string, as a RecordCollection. Before that,
 * "{Name}" placeholders are filled from an optional parameter list. If the criteria is empty after
 * substitution, the result is built the same way Get All Records builds it. Otherwise the text is
 * checked by parsing and then handed to the collection as a string.
 */
using System;
using System.Activities;
using System.Activities.Presentation;
using System.ComponentModel;
using DevExpress.Data.Filtering;

using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.BusinessObjects;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using System.Xml.Serialization;
using Microsoft.VisualBasic.Activities;
using QuabeRa.Utils.Repository;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Xpo;
using QuabeRa.Data.Interfaces;
using QuabeRa.Activities.Common;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Get Records")]
    [DefaultTypeArgument(typeof(string))]
    public sealed class GetRecordCollectionActivity<T> : ObjectSpaceActivity<RecordCollection<T>> where T : class
    {
        /// <summary>
        /// Browsable(false) hides this from the property grid, yet it is still marked required for
        /// validation.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Criteria { get; set; }
        public InArgument<ParameterList> Parameters { get; set; }


        public GetRecordCollectionActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
        
        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var criteria = Criteria.Get(context);
            var parameters = Parameters.Get(context);

            if (parameters != null)
            {
                // This is the same substitution FindRecordActivity performs: every "{Name}" is
                // replaced by the value with each single quote doubled. For example, "{Code}" with
                // value A'1 becomes A''1. Entries with an empty name or value are skipped.
                foreach (Parameter p in parameters)
                {
                    if (!string.IsNullOrEmpty(p.Name) && !string.IsNullOrEmpty(p.Value))
                    {
                        var name = "{" + p.Name + "}";
                        criteria = criteria.Replace(name, p.Value.Replace("'", "''"));
                    }
                }
            }

            RecordCollection<T> collection;
            Session session = objectSpace.GetSession(typeof(T));
            // Null or empty criteria selects the constructor that takes a flag instead of a
            // criteria string.
            if (string.IsNullOrEmpty(criteria))
            {
                collection = new RecordCollection<T>(session, true);
            }
            else
            {
                // Parsing here makes malformed criteria throw before any collection is created.
                CriteriaOperator.Parse(criteria);
                collection = new RecordCollection<T>(session, criteria);
            }

            Result.Set(context, collection);
        }
    }
}
