/*
 * Offers the inherited SetObjectPropertyActivity under the name "Set Combo Value", with a designer
 * template that starts it as a string/string pair.
 */
using System.Activities;
using System.Activities.Presentation;
using System.Windows;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.BusinessObjects
{
    [Activity("Set Combo Value")]
    public sealed class InitSetComboPropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(DependencyObject target)
        {
            return new SetComboPropertyActivity<string, string>();
        }
    }

    /// <summary>
    /// The behaviour is entirely inherited; only the attribute differs.
    /// </summary>
    [Activity("Set Combo Value")]
    public sealed class SetComboPropertyActivity<T, TProperty> : SetObjectPropertyActivity<T, TProperty>
    {
        public SetComboPropertyActivity() : base()
        {
        }
    }
}
