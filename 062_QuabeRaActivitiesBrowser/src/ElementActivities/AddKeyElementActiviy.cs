/*
 * Sends one special key to the element that the base class supplies. The Key string names a
 * KeysEnum member, and the text actually sent is taken from that member's KeyAttribute, not from
 * the string itself.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Activities.Common.Enums;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Add Key Action")]
    public class AddKeyElementActiviy : ElementBaseActivity
    {
        [RequiredArgument]
        public InArgument<string> Key { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            base.Execute(context);

            var elem = GetElement();
            var key = Key.Get(context);

            // Enum.Parse here is case-sensitive and throws if the string matches no member name.
            var keyType = (KeysEnum)Enum.Parse(typeof(KeysEnum), key);
			elem.SendKeys(keyType.GetAttribute<KeyAttribute>().Key);
        }
    }
}
