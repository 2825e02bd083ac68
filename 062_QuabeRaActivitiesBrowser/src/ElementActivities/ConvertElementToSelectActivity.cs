/*
 * Wraps the element from the base class's GetElement in a new PageSelectElement and outputs it.
 * The select activities in this folder take that output as their Element argument.
 */
using System;
using System.Activities;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Elements;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Activities.Browser.ElementActivities
{
    [Activity("Convert to Select Element")]
    public class ConvertElementToSelectActivity : ElementBaseActivity
    {
        public OutArgument<PageSelectElement> Result { get; set; }

        protected override void Execute(NativeActivityContext context)
        {
            /* base code */
            base.Execute(context);
            var current = GetElement();

            Result.Set(context, new PageSelectElement(current));
        }
    }
}
