/*
 * Sets up a directory search and runs Child against it: Execute creates a DirectorySearchItem,
 * publishes it under the "Search" execution property, configures it from Directory and Recursive,
 * starts it and then schedules Child. Step activities inside Child find the same item through that
 * property. Create supplies the default Child, a While loop around SearchAction and the Finished
 * and Next calls.
 */
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Presentation;
using System.Activities.Statements;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Proxies;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.DirectoryActivities
{
    [Activity("Directory Search Container")]
    [ActivityDesignerOptions(AllowDrillIn = false)]
    public sealed class SearchContainerActivity : NativeActivity, IActivityTemplateFactory
    {
        /// <summary>
        /// Backs the designer-facing Activities and Variables; it is registered as an
        /// implementation child and becomes the SearchAction handler in Execute.
        /// </summary>
        Sequence inner = new Sequence();

        [RequiredArgument]
        public InArgument<String> Directory { get; set; }

        /// <summary>
        /// A plain string, not a workflow argument; Execute reads it with Boolean.Parse.
        /// </summary>
        [RequiredArgument]
        public string Recursive { get; set; }

        [Browsable(false)]
        private InArgument<DirectorySearchItem> SearchItem { get; set; }

        /// <summary>
        /// Has to match the key SearchBaseElementActivity passes to Find, or the step activities
        /// get a null Search.
        /// </summary>
        [Browsable(false)]
        public static string SearchName => "Search";

        private ActivityAction SearchAction { get; set; }

        [RequiredArgument]
        public Activity Child { get; set; }

        [Browsable(false)]
        public Collection<Activity> Activities => inner.Activities;

        [Browsable(false)]
        public Collection<Variable> Variables => inner.Variables;

        public SearchContainerActivity()
            : base()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            metadata.AddDelegate(SearchAction);
            metadata.AddImplementationChild(inner);
            metadata.AddImplementationChild(Child);

            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            DirectorySearchItem value = new DirectorySearchItem();
            context.SetValue(SearchItem, value);
            // Execution properties added here are visible to the activities this one schedules,
            // which is how Child's steps reach this item.
            context.Properties.Add(SearchName, value);

            SearchAction = new ActivityAction { Handler = inner };

            string directory = Directory.Get(context);
            // A null or empty Recursive keeps the default of true; "false" in any letter case
            // turns it off, and other text throws FormatException.
            bool recursive = true;
            if (Recursive.IsNotNullOrEmpty())
                recursive = Boolean.Parse(Recursive);
            value.StartingDirectory = directory;
            value.RecursiveSearch = recursive;
            value.StartSearch();

            // Child is scheduled only after StartSearch, so its first call on the item sees a
            // started search.
            context.ScheduleActivity(Child);
        }

        /// <summary>
        /// The designer calls this when the activity is dropped from the toolbox; it returns a new
        /// container whose Child is the loop built below.
        /// </summary>
        public Activity Create(DependencyObject target)
        {
            Activity<bool>
                MethodFinished = new InvokeMethod<bool>()
                {
                    TargetObject = SearchItem,
                    TargetType = typeof(DirectorySearchItem),
                    MethodName = "Finished"
                };

            Activity
                MethodNext = new InvokeMethod()
                {
                    TargetObject = SearchItem,
                    TargetType = typeof(DirectorySearchItem),
                    MethodName = "Next"
                };

            InvokeAction
                NextAction = new InvokeAction()
                {
                    Action = SearchAction
                };

            Activity
                body = new Sequence
                {
                    Activities =
                    {
                        NextAction,
                        MethodNext
                    }
                };

            // The loop repeats while the Finished method returns false, and each pass runs the
            // inner steps and then calls Next.
            While
                whileSearch = new While()
                {
                    Condition = new Equal<bool, bool, bool> { Left = MethodFinished, Right = false },
                    Body = body
                };
            var result = new SearchContainerActivity
            {
                Child = whileSearch
            };
            return result;
        }
    }
}
