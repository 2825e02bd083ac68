/*
 * Copies the Value input into the To output when the activity runs. CacheMetadata builds both
 * runtime arguments by hand, marks each as required, binds each to its public property and
 * registers the pair as the whole argument list, so the reflection-based discovery in the base is
 * not used.
 */
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace QuabeRa.Activities.Common
{
    public class AssignTo<T> : CodeActivity
    {
        public AssignTo()
        {

        }

        [RequiredArgument]
        [DefaultValue(null)]
        public OutArgument<T> To { get; set; }

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<T> Value { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            var argList = new Collection<RuntimeArgument>();
            var value = new RuntimeArgument("Value", typeof(T), ArgumentDirection.In, true);
            metadata.Bind(Value, value);
            var to = new RuntimeArgument("To", typeof(T), ArgumentDirection.Out, true);
            metadata.Bind(To, to);

            argList.Add(value);
            argList.Add(to);

            // Only arguments in this collection exist at run time, so both Value and To must be
            // added here for Get and SetValue in Execute to work.
            metadata.SetArgumentsCollection(argList);
        }

        protected override void Execute(CodeActivityContext context)
        {

            context.SetValue(To, Value.Get(context));
        }
    }
}
