// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: activity
// delegates, a handler activity run with delegate arguments that the scheduling activity fills.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Markup;

namespace System.Activities
{
    [ContentProperty("Handler")]
    public abstract class ActivityDelegate
    {
        public string DisplayName { get; set; }

        [DefaultValue(null)]
        public Activity Handler { get; set; }

        /// <summary>The delegate's arguments in declaration order, the result (if any) last.</summary>
        internal abstract IEnumerable<DelegateArgument> DeclaredArguments { get; }

        internal virtual DelegateArgument ResultArgument => null;
    }

    public sealed class ActivityAction : ActivityDelegate
    {
        internal override IEnumerable<DelegateArgument> DeclaredArguments => new DelegateArgument[0];
    }

    public sealed class ActivityAction<T> : ActivityDelegate
    {
        [DefaultValue(null)]
        public DelegateInArgument<T> Argument { get; set; }

        internal override IEnumerable<DelegateArgument> DeclaredArguments => new DelegateArgument[] { Argument };
    }

    public sealed class ActivityAction<T1, T2> : ActivityDelegate
    {
        [DefaultValue(null)]
        public DelegateInArgument<T1> Argument1 { get; set; }

        [DefaultValue(null)]
        public DelegateInArgument<T2> Argument2 { get; set; }

        internal override IEnumerable<DelegateArgument> DeclaredArguments => new DelegateArgument[] { Argument1, Argument2 };
    }

    public sealed class ActivityFunc<TResult> : ActivityDelegate
    {
        [DefaultValue(null)]
        public DelegateOutArgument<TResult> Result { get; set; }

        internal override IEnumerable<DelegateArgument> DeclaredArguments => new DelegateArgument[] { Result };

        internal override DelegateArgument ResultArgument => Result;
    }

    public sealed class ActivityFunc<T, TResult> : ActivityDelegate
    {
        [DefaultValue(null)]
        public DelegateInArgument<T> Argument { get; set; }

        [DefaultValue(null)]
        public DelegateOutArgument<TResult> Result { get; set; }

        internal override IEnumerable<DelegateArgument> DeclaredArguments => new DelegateArgument[] { Argument, Result };

        internal override DelegateArgument ResultArgument => Result;
    }
}
