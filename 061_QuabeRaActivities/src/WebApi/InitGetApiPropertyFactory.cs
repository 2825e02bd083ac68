/*
 * A designer template factory that drops in a GetApiPropertyActivity typed to string and string.
 * It carries the same display name as the WebApi property getter factory.
 */
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.Activities.Presentation;
using System.Runtime.CompilerServices;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Activities;

namespace QuabeRa.Activities.WebApi
{
    [Activity("Get WebApi Property Value")]
    public sealed class InitGetApiPropertyFactory : IActivityTemplateFactory
    {
        public Activity Create(System.Windows.DependencyObject target)
        {
            return new GetApiPropertyActivity<string,string>();
        }
    }
}
