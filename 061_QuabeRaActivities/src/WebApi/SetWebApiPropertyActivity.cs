/*
 * Adds a Set WebApi Property Value entry to the designer. The factory returns a new activity typed
 * to string and string. The activity is a sealed, named subclass that inherits all its behaviour
 * from SetObjectPropertyActivity.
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
    [Activity("Set WebApi Property Value")]
    public sealed class InitWebApiSetPropertyFactory : IActivityTemplateFactory
    {
        /// <summary>
        /// The target argument is ignored, and each call gives a fresh instance.
        /// </summary>
        public Activity Create(System.Windows.DependencyObject target)
        {
            return new SetWebApiPropertyActivity<string, string>();
        }
    }

    [Activity("Set WebApi Property Value")]
    public sealed class SetWebApiPropertyActivity<T,TProperty> : SetObjectPropertyActivity<T, TProperty>
    {

    }

}
