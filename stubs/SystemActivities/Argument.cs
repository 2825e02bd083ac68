// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: arguments.
// An In argument's expression is evaluated when its activity starts; Out and InOut arguments are bound to the location
// their expression refers to, so writes reach the variable at once.
using System.Activities.Expressions;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Markup;
using Microsoft.VisualBasic.Activities;

namespace System.Activities
{
    public enum ArgumentDirection
    {
        In,
        Out,
        InOut
    }

    public abstract class Argument
    {
        internal Argument()
        {
        }

        public Type ArgumentType { get; internal set; }

        public ArgumentDirection Direction { get; internal set; }

        /// <summary>The expression (WF4's Argument.Expression); the typed subclasses show it as Expression. Not public
        /// here, so that XAML finds one Expression member per argument type.</summary>
        internal abstract ActivityWithResult ExpressionCore { get; set; }

        internal RuntimeArgument RuntimeArgument { get; set; }

        public object Get(ActivityContext context)
        {
            return context.GetLocation(this).Value;
        }

        public T Get<T>(ActivityContext context)
        {
            return (T)Get(context);
        }

        public void Set(ActivityContext context, object value)
        {
            context.GetLocation(this).Value = value;
        }

        public Location GetLocation(ActivityContext context)
        {
            return context.GetLocation(this);
        }

        internal static ArgumentDirection DirectionOf(Type argumentType)
        {
            if (typeof(InOutArgument).IsAssignableFrom(argumentType))
            {
                return ArgumentDirection.InOut;
            }
            return typeof(OutArgument).IsAssignableFrom(argumentType) ? ArgumentDirection.Out : ArgumentDirection.In;
        }

        public static Argument Create(Type type, ArgumentDirection direction)
        {
            Type generic = direction == ArgumentDirection.In ? typeof(InArgument<>) : direction == ArgumentDirection.Out ? typeof(OutArgument<>) : typeof(InOutArgument<>);
            return (Argument)Activator.CreateInstance(generic.MakeGenericType(type));
        }
    }

    public abstract class InArgument : Argument
    {
        internal InArgument()
        {
            Direction = ArgumentDirection.In;
        }
    }

    public abstract class OutArgument : Argument
    {
        internal OutArgument()
        {
            Direction = ArgumentDirection.Out;
        }
    }

    public abstract class InOutArgument : Argument
    {
        internal InOutArgument()
        {
            Direction = ArgumentDirection.InOut;
        }
    }

    [ContentProperty("Expression")]
    [TypeConverter(typeof(ArgumentConverter))]
    public sealed class InArgument<T> : InArgument
    {
        public InArgument()
        {
            ArgumentType = typeof(T);
        }

        public InArgument(T constValue) : this()
        {
            Expression = new Literal<T>(constValue);
        }

        public InArgument(Activity<T> expression) : this()
        {
            Expression = expression;
        }

        public InArgument(Variable variable) : this()
        {
            Expression = new VariableValue<T>(variable);
        }

        public InArgument(DelegateArgument delegateArgument) : this()
        {
            Expression = new DelegateArgumentValue<T>(delegateArgument);
        }

        public InArgument(Expression<Func<ActivityContext, T>> expression) : this()
        {
            Expression = new LambdaValue<T>(expression);
        }

        [DefaultValue(null)]
        public Activity<T> Expression { get; set; }

        internal override ActivityWithResult ExpressionCore
        {
            get { return Expression; }
            set { Expression = value == null ? null : value as Activity<T> ?? new ConvertedValue<T>(value); }
        }

        public new T Get(ActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), base.Get(context));
        }

        public void Set(ActivityContext context, T value)
        {
            base.Set(context, value);
        }

        public static implicit operator InArgument<T>(T constValue)
        {
            return new InArgument<T>(constValue);
        }

        public static implicit operator InArgument<T>(Activity<T> expression)
        {
            return new InArgument<T>(expression);
        }

        public static implicit operator InArgument<T>(Variable variable)
        {
            return new InArgument<T>(variable);
        }

        public static implicit operator InArgument<T>(DelegateArgument delegateArgument)
        {
            return new InArgument<T>(delegateArgument);
        }
    }

    [ContentProperty("Expression")]
    [TypeConverter(typeof(ArgumentConverter))]
    public sealed class OutArgument<T> : OutArgument
    {
        public OutArgument()
        {
            ArgumentType = typeof(T);
        }

        public OutArgument(Activity<Location<T>> expression) : this()
        {
            Expression = expression;
        }

        public OutArgument(Variable variable) : this()
        {
            Expression = new VariableReference<T>(variable);
        }

        public OutArgument(DelegateArgument delegateArgument) : this()
        {
            Expression = new DelegateArgumentReference<T>(delegateArgument);
        }

        [DefaultValue(null)]
        public Activity<Location<T>> Expression { get; set; }

        internal override ActivityWithResult ExpressionCore
        {
            get { return Expression; }
            set { Expression = (Activity<Location<T>>)value; }
        }

        public new T Get(ActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), base.Get(context));
        }

        public void Set(ActivityContext context, T value)
        {
            base.Set(context, value);
        }

        public static implicit operator OutArgument<T>(Variable variable)
        {
            return new OutArgument<T>(variable);
        }

        public static implicit operator OutArgument<T>(DelegateArgument delegateArgument)
        {
            return new OutArgument<T>(delegateArgument);
        }

        public static implicit operator OutArgument<T>(Activity<Location<T>> expression)
        {
            return new OutArgument<T>(expression);
        }
    }

    [ContentProperty("Expression")]
    [TypeConverter(typeof(ArgumentConverter))]
    public sealed class InOutArgument<T> : InOutArgument
    {
        public InOutArgument()
        {
            ArgumentType = typeof(T);
        }

        public InOutArgument(Activity<Location<T>> expression) : this()
        {
            Expression = expression;
        }

        public InOutArgument(Variable variable) : this()
        {
            Expression = new VariableReference<T>(variable);
        }

        [DefaultValue(null)]
        public Activity<Location<T>> Expression { get; set; }

        internal override ActivityWithResult ExpressionCore
        {
            get { return Expression; }
            set { Expression = (Activity<Location<T>>)value; }
        }

        public new T Get(ActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), base.Get(context));
        }

        public void Set(ActivityContext context, T value)
        {
            base.Set(context, value);
        }

        public static implicit operator InOutArgument<T>(Variable variable)
        {
            return new InOutArgument<T>(variable);
        }
    }

    /// <summary>An argument as the runtime sees it: a name, a type, a direction and whether a value must be bound.</summary>
    public sealed class RuntimeArgument
    {
        public RuntimeArgument(string name, Type argumentType, ArgumentDirection direction) : this(name, argumentType, direction, false)
        {
        }

        public RuntimeArgument(string name, Type argumentType, ArgumentDirection direction, bool isRequired)
        {
            Name = name;
            Type = argumentType;
            Direction = direction;
            IsRequired = isRequired;
        }

        public string Name { get; }

        public Type Type { get; }

        public ArgumentDirection Direction { get; }

        public bool IsRequired { get; }

        internal Argument BoundArgument { get; set; }
    }

    /// <summary>The XAML form of an argument: "[expression]" is Visual Basic expression text (see
    /// VisualBasicValue), anything else a literal of the argument's type.</summary>
    public sealed class ArgumentConverter : TypeConverter
    {
        private readonly Type argumentType;

        public ArgumentConverter()
        {
        }

        public ArgumentConverter(Type argumentType)
        {
            this.argumentType = argumentType;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value)
        {
            if (argumentType == null)
            {
                throw new NotSupportedException("The argument type is not known to the converter.");
            }
            Type valueType = argumentType.GetGenericArguments()[0];
            var argument = (Argument)Activator.CreateInstance(argumentType);
            argument.ExpressionCore = ActivityWithResultConverter.Create(valueType, (string)value, argument.Direction != ArgumentDirection.In);
            return argument;
        }
    }

    /// <summary>The XAML form of an expression activity, as for arguments.</summary>
    public sealed class ActivityWithResultConverter : TypeConverter
    {
        private readonly Type activityType;

        public ActivityWithResultConverter()
        {
        }

        public ActivityWithResultConverter(Type activityType)
        {
            this.activityType = activityType;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value)
        {
            if (activityType == null)
            {
                throw new NotSupportedException("The expression type is not known to the converter.");
            }
            Type resultType = activityType.GetGenericArguments()[0];
            bool reference = resultType.IsGenericType && resultType.GetGenericTypeDefinition() == typeof(Location<>);
            return Create(reference ? resultType.GetGenericArguments()[0] : resultType, (string)value, reference);
        }

        internal static ActivityWithResult Create(Type valueType, string text, bool reference)
        {
            string trimmed = text.Trim();
            if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
            {
                string expression = trimmed.Substring(1, trimmed.Length - 2);
                Type generic = reference ? typeof(VisualBasicReference<>) : typeof(VisualBasicValue<>);
                return (ActivityWithResult)Activator.CreateInstance(generic.MakeGenericType(valueType), expression);
            }
            if (reference)
            {
                throw new FormatException("An Out argument needs an expression in brackets: " + text);
            }
            object literal = valueType == typeof(string) || valueType == typeof(object) ? text : TypeDescriptor.GetConverter(valueType).ConvertFromInvariantString(text);
            return (ActivityWithResult)Activator.CreateInstance(typeof(Literal<>).MakeGenericType(valueType), literal);
        }
    }
}
