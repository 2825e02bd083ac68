// Stand-in for Windows Workflow Foundation 4 (System.Activities.Expressions), which Mono lacks and no registry serves:
// the expression activities that arguments and variable defaults are made of.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Markup;

namespace System.Activities.Expressions
{
    [ContentProperty("Value")]
    public sealed class Literal<T> : CodeActivity<T>
    {
        public Literal()
        {
        }

        public Literal(T value)
        {
            Value = value;
        }

        public T Value { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override T Execute(CodeActivityContext context)
        {
            return Value;
        }

        public override string ToString()
        {
            return Value == null ? "null" : Value.ToString();
        }
    }

    public sealed class VariableValue<T> : CodeActivity<T>
    {
        public VariableValue()
        {
        }

        public VariableValue(Variable variable)
        {
            Variable = variable;
        }

        public Variable Variable { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override T Execute(CodeActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), context.GetLocation(Variable).Value);
        }
    }

    public sealed class VariableReference<T> : CodeActivity<Location<T>>
    {
        public VariableReference()
        {
        }

        public VariableReference(Variable variable)
        {
            Variable = variable;
        }

        public Variable Variable { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override Location<T> Execute(CodeActivityContext context)
        {
            Location location = context.GetLocation(Variable);
            return location as Location<T> ?? new ConvertingLocation<T>(location);
        }
    }

    public sealed class DelegateArgumentValue<T> : CodeActivity<T>
    {
        public DelegateArgumentValue()
        {
        }

        public DelegateArgumentValue(DelegateArgument delegateArgument)
        {
            DelegateArgument = delegateArgument;
        }

        public DelegateArgument DelegateArgument { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override T Execute(CodeActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), context.GetLocation(DelegateArgument).Value);
        }
    }

    public sealed class DelegateArgumentReference<T> : CodeActivity<Location<T>>
    {
        public DelegateArgumentReference()
        {
        }

        public DelegateArgumentReference(DelegateArgument delegateArgument)
        {
            DelegateArgument = delegateArgument;
        }

        public DelegateArgument DelegateArgument { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override Location<T> Execute(CodeActivityContext context)
        {
            Location location = context.GetLocation(DelegateArgument);
            return location as Location<T> ?? new ConvertingLocation<T>(location);
        }
    }

    /// <summary>A C# lambda over the context, compiled once.</summary>
    public sealed class LambdaValue<TResult> : CodeActivity<TResult>
    {
        private Func<ActivityContext, TResult> compiled;

        public LambdaValue(Expression<Func<ActivityContext, TResult>> lambdaValue)
        {
            LambdaExpression = lambdaValue;
        }

        public Expression<Func<ActivityContext, TResult>> LambdaExpression { get; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override TResult Execute(CodeActivityContext context)
        {
            if (compiled == null)
            {
                compiled = LambdaExpression.Compile();
            }
            return compiled(context);
        }
    }

    public sealed class Equal<TLeft, TRight, TResult> : CodeActivity<TResult>
    {
        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<TLeft> Left { get; set; }

        [RequiredArgument]
        [DefaultValue(null)]
        public InArgument<TRight> Right { get; set; }

        protected override TResult Execute(CodeActivityContext context)
        {
            object left = Left.Get(context);
            object right = ActivityContext.ConvertTo(typeof(TLeft), Right.Get(context));
            return (TResult)ActivityContext.ConvertTo(typeof(TResult), Equals(left, right));
        }
    }

    /// <summary>An expression of one result type used where another is expected (XAML may give either).</summary>
    internal sealed class ConvertedValue<T> : CodeActivity<T>
    {
        public ConvertedValue(ActivityWithResult inner)
        {
            Inner = inner;
        }

        public ActivityWithResult Inner { get; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
        }

        protected override T Execute(CodeActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), context.Executor.Evaluate(Inner, context.CurrentInstance));
        }
    }
}
