/*
 * Provides three activities that return a Kanban board. FindBoardActivity fills {Name}
 * placeholders in a criteria string from an optional parameter list, parses the result and asks
 * the object space for a matching board. FindBoardByNameActivity builds an equality filter on Name
 * instead. GetKanbanBoardActivity takes all of its behavior from GetRecordActivity. Both find
 * activities throw when nothing matches, so their result is never null.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Activities;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Activities.BusinessObjects;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Kanban
{
    [Activity("Find Board")]
    public class FindBoardActivity : ObjectSpaceActivity<KanbanBoard>
    {
        /// <summary>
        /// Hidden from the property grid but still required; holds criteria-language text that may
        /// contain {Name} placeholders.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Criteria { get; set; }

        /// <summary>
        /// Optional: when null, the criteria text is parsed as given.
        /// </summary>
        public InArgument<ParameterList> Parameters { get; set; }

        public FindBoardActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        /// <summary>
        /// Only defers to the base, which registers the public arguments.
        /// </summary>
        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            string filter = Criteria.Get(context);
            IMainObjectSpace objectSpace = GetObjectSpace(context);
            ParameterList parameters = Parameters.Get(context);
            Session session = objectSpace.Session;

            if (parameters != null)
            {
                foreach (Parameter parameter in parameters)
                {
                    // Parameters with an empty name or value are skipped, so their placeholders
                    // stay in the text. Example: "Name = '{board}'" with board = Sprint becomes
                    // "Name = 'Sprint'"; values go in literally, with no quoting added.
                    if (!string.IsNullOrEmpty(parameter.Name) && !string.IsNullOrEmpty(parameter.Value))
                    {
                        string name = "{" + parameter.Name + "}";
                        // Replace changes every occurrence, matching case. Parameters apply in
                        // list order, so a value that itself contains a later parameter's
                        // placeholder gets replaced as well.
                        filter = filter.Replace(name, parameter.Value);
                    }
                }
            }

            // Retrieve from object store.
            KanbanBoard board = objectSpace.FindObject<KanbanBoard>(CriteriaOperator.Parse(filter));

            if (board == null)
            {
                throw new Exception("Board not found");
            }
            else
            {
                Result.Set(context, board);
            }
        }
    }

    [Activity("Get Kanban Board")]
    public class GetKanbanBoardActivity : GetRecordActivity<KanbanBoard>
    {
        /// <summary>
        /// All behavior comes from GetRecordActivity; unlike the two find activities, this
        /// constructor sets no DisplayName itself.
        /// </summary>
        public GetKanbanBoardActivity() : base() { }
    }

    [Activity("Find Board by Name")]
    public class FindBoardByNameActivity : ObjectSpaceActivity<KanbanBoard>
    {
        /// <summary>
        /// Hidden from the property grid but still required.
        /// </summary>
        [Browsable(false)]
        [RequiredArgument]
        public InArgument<string> Name { get; set; }

        public FindBoardByNameActivity()
        {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }

        protected override void CacheMetadata(NativeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
        }

        protected override void Execute(NativeActivityContext context)
        {
            string name = Name.Get(context);

            IMainObjectSpace objectSpace = GetObjectSpace(context);
            // The name is passed as an operand value, not spliced into criteria text, so quotes or
            // braces in it need no escaping.
            BinaryOperator boardFilter = new BinaryOperator("Name", name, BinaryOperatorType.Equal);

            // Retrieve from object store.
            KanbanBoard board = objectSpace.FindObject<KanbanBoard>(boardFilter);

            if (board == null)
            {
                throw new Exception("Board not found");
            }
            else
            {
                Result.Set(context, board);
            }
        }
    }
}
