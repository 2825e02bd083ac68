/*
 * Adds a Get WebApi Property Value entry to the designer toolbox. The factory supplies an instance
 * typed to string and string. The activity class is a named subclass that takes all its behaviour
 * from GetObjectPropertyActivity.
 */
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.Factory;
using DevExpress.ExpressApp;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Repository;
using QuabeRa.Core.Interfaces;
using System.Runtime.CompilerServices;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Activities;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Property Value")]
    public sealed class InitWebApiGetPropertyFactory : IActivityTemplateFactory
    {
        /// <summary>
        /// The target argument is not used, and every call returns a new, separate activity.
        /// </summary>
        public Activity Create(System.Windows.DependencyObject target)
        {
            return new GetWebApiPropertyActivity<string, string>();
        }
    }

    [Activity("Get WebApi Property Value")]
    public class GetWebApiPropertyActivity<T, TResult> : GetObjectPropertyActivity<T,TResult>
    {

    }
}
