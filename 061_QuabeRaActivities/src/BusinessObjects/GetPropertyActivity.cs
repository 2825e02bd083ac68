/*
 * Offers the inherited GetObjectPropertyActivity under the name "Get Property Value", with a
 * designer template that starts it as a string/string pair.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Windows;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Get Property Value")]
    public sealed class InitGetPropertyFactory : IActivityTemplateFactory
    {
        /// <summary>
        /// Dropping the template creates the version with a string record and a string result.
        /// </summary>
        public Activity Create(DependencyObject target)
        {
            return new GetPropertyActivity<string, string>();
        }
    }

    /// <summary>
    /// All argument handling and execution are inherited; this class adds only its own Activity
    /// attribute.
    /// </summary>
    [Activity("Get Property Value")]
    public class GetPropertyActivity<T, TResult> : GetObjectPropertyActivity<T, TResult>
    {
        public GetPropertyActivity() : base()
        { }
    }
}
