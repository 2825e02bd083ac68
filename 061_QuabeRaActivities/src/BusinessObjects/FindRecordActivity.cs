/*
 * Finds one record of type T that matches a criteria string and returns it as the activity result.
 * Before the search, "{Name}" placeholders in the criteria are filled from an optional parameter
 * list. The filled text is parsed into a CriteriaOperator and passed to the object space's
 * FindObject. If nothing matches, an exception is raised rather than returning null.
 */
using System;
using System.Activities;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Xml.Serialization;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Find Record by Criteria")]
    [DefaultTypeArgument(typeof(string))]
    public class FindRecordActivity<T> : ObjectSpaceActivity<T> where T : class
    {

        /// <summary>
        /// Browsable(false) hides this from the property grid, yet it is still marked required for
        /// validation.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Criteria { get; set; }
        public InArgument<ParameterList> Parameters { get; set; }

        public FindRecordActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            var objectSpace = GetObjectSpace(context);
            var criteria = Criteria.Get(context);
            var parameters = Parameters.Get(context);

            if (parameters != null)
            {
                // Each parameter with a non-empty name and value replaces every "{Name}"
                // occurrence, with single quotes doubled. For example, Name "City" and Value
                // "it's" turn "[City] = '{City}'" into "[City] = 'it''s'". A parameter with an
                // empty value is skipped, so its placeholder stays in the text.
                foreach (Parameter p in parameters)
                {
                    if (!string.IsNullOrEmpty(p.Name) && !string.IsNullOrEmpty(p.Value))
                    {
                        var name = "{" + p.Name + "}";
                        criteria = criteria.Replace(name, p.Value.Replace("'", "''"));
                    }
                }
            }
            
            // Parse throws if the filled-in text is not valid criteria syntax.
            var expression = CriteriaOperator.Parse(criteria);
            var bo = objectSpace.FindObject(typeof(T), expression);

            if (bo == null)
            {
                throw new Exception("Record not found");
            }

            Result.Set(context, bo);
        }
    }
}
