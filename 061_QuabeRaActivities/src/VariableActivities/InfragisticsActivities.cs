/*
 * Two activities that produce DateCollection results. One returns a fresh empty collection, and
 * the other builds a new collection from two input lists. Neither changes its inputs, and every
 * run yields a new instance for downstream activities.
 */
using System;
using QuabeRa.Activities.Common.Attributes;
using System.Activities;
using System.ComponentModel;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Variables;
using QuabeRa.Utils.Extensions;
using System.Collections.Generic;

namespace QuabeRa.Activities.VariableActivities
{
    [Activity("Create a Date Collection")]
    public sealed class NewDateCollectionActivity : NativeActivity<DateCollection>
    {
        public NewDateCollectionActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            // A new instance is created on every execution, so two runs never share a collection.
            Result.Set(context, new DateCollection());
        }
    }

    [Activity("Combine Date Collections")]
    public sealed class CombineDateCollectionsActivity : NativeActivity<DateCollection>
    {
        [RequiredArgument]
        public InArgument<IList<DateTime>> First { get; set; }
        [RequiredArgument]
        public InArgument<IList<DateTime>> Second { get; set; }


        public CombineDateCollectionsActivity()
        { this.DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name; }

        protected override void Execute(NativeActivityContext context)
        {
            var retValue = new DateCollection();
            var first = First.Get(context);
            var second = Second.Get(context);

            // First's dates are added before Second's, each in its own order. Nothing here removes
            // duplicates, so {1 Jan} and {1 Jan, 2 Jan} give {1 Jan, 1 Jan, 2 Jan}.
            retValue.AddRange(first);
            retValue.AddRange(second);
            Result.Set(context, retValue);
        }
    }
}
