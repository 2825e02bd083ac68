/*
 * Offers the inherited SetObjectPropertyActivity under the name "Set Property Value", with a
 * designer template that starts it as a string/string pair.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Windows;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Properties;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Set Property Value")]
    public sealed class InitSetPropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(DependencyObject target)
        {
            return new SetPropertyActivity<string, string>();
        }
    }

    /// <summary>
    /// All behaviour comes from SetObjectPropertyActivity; this class adds only its Activity
    /// attribute.
    /// </summary>
    [Activity("Set Property Value")]
    public sealed class SetPropertyActivity<T, TProperty> : SetObjectPropertyActivity<T, TProperty>
    {
        public SetPropertyActivity() : base()
        {

        }

    }
}
