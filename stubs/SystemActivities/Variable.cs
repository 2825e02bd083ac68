// Stand-in for Windows Workflow Foundation 4 (System.Activities), which Mono lacks and no registry serves: variables,
// delegate arguments and the locations that hold their values while an activity instance runs.
using System.Activities.Expressions;
using System.ComponentModel;

namespace System.Activities
{
    /// <summary>Something an expression can name: a variable, a delegate argument or an argument.</summary>
    public abstract class LocationReference
    {
        public string Name
        {
            get { return NameCore; }
            set { NameCore = value; }
        }

        internal abstract string NameCore { get; set; }

        public Type Type => TypeCore;

        internal abstract Type TypeCore { get; }
    }

    public abstract class Variable : LocationReference
    {
        internal Variable()
        {
        }

        internal abstract ActivityWithResult DefaultCore { get; set; }

        internal override string NameCore { get; set; }

        public object Get(ActivityContext context)
        {
            return context.GetLocation(this).Value;
        }

        public void Set(ActivityContext context, object value)
        {
            context.GetLocation(this).Value = value;
        }

        internal abstract Location CreateLocation();

        public static Variable Create(string name, Type type, VariableModifiers modifiers)
        {
            var variable = (Variable)Activator.CreateInstance(typeof(Variable<>).MakeGenericType(type));
            variable.Name = name;
            return variable;
        }
    }

    [Flags]
    public enum VariableModifiers
    {
        None = 0,
        ReadOnly = 1,
        Mapped = 2
    }

    public sealed class Variable<T> : Variable
    {
        public Variable()
        {
        }

        public Variable(string name)
        {
            Name = name;
        }

        public Variable(string name, T defaultValue)
        {
            Name = name;
            Default = new Literal<T>(defaultValue);
        }

        public Variable(string name, Activity<T> defaultValue)
        {
            Name = name;
            Default = defaultValue;
        }

        [DefaultValue(null)]
        public Activity<T> Default { get; set; }

        internal override ActivityWithResult DefaultCore
        {
            get { return Default; }
            set { Default = value == null ? null : value as Activity<T> ?? new ConvertedValue<T>(value); }
        }

        internal override Type TypeCore => typeof(T);

        public new T Get(ActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), context.GetLocation(this).Value);
        }

        public void Set(ActivityContext context, T value)
        {
            context.GetLocation(this).Value = value;
        }

        internal override Location CreateLocation()
        {
            return new Location<T>();
        }
    }

    public abstract class DelegateArgument : LocationReference
    {
        internal DelegateArgument()
        {
        }

        internal override string NameCore { get; set; }

        public ArgumentDirection Direction { get; internal set; }

        public object Get(ActivityContext context)
        {
            return context.GetLocation(this).Value;
        }

        internal abstract Location CreateLocation();
    }

    public sealed class DelegateInArgument<T> : DelegateArgument
    {
        public DelegateInArgument()
        {
            Direction = ArgumentDirection.In;
        }

        public DelegateInArgument(string name) : this()
        {
            Name = name;
        }

        internal override Type TypeCore => typeof(T);

        public new T Get(ActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), context.GetLocation(this).Value);
        }

        public void Set(ActivityContext context, T value)
        {
            context.GetLocation(this).Value = value;
        }

        internal override Location CreateLocation()
        {
            return new Location<T>();
        }
    }

    public sealed class DelegateOutArgument<T> : DelegateArgument
    {
        public DelegateOutArgument()
        {
            Direction = ArgumentDirection.Out;
        }

        public DelegateOutArgument(string name) : this()
        {
            Name = name;
        }

        internal override Type TypeCore => typeof(T);

        public new T Get(ActivityContext context)
        {
            return (T)ActivityContext.ConvertTo(typeof(T), context.GetLocation(this).Value);
        }

        public void Set(ActivityContext context, T value)
        {
            context.GetLocation(this).Value = value;
        }

        internal override Location CreateLocation()
        {
            return new Location<T>();
        }
    }

    /// <summary>The storage of one variable or argument in a running instance.</summary>
    public abstract class Location
    {
        public abstract Type LocationType { get; }

        public object Value
        {
            get { return ValueCore; }
            set { ValueCore = value; }
        }

        protected abstract object ValueCore { get; set; }
    }

    public class Location<T> : Location
    {
        private T value;

        public override Type LocationType => typeof(T);

        public virtual new T Value
        {
            get { return value; }
            set { this.value = value; }
        }

        protected override object ValueCore
        {
            get { return Value; }
            set { Value = (T)ActivityContext.ConvertTo(typeof(T), value); }
        }
    }

    /// <summary>A location of one type seen through another, as when a Visual Basic reference of type Object names a
    /// String variable.</summary>
    internal sealed class ConvertingLocation<T> : Location<T>
    {
        private readonly Location inner;

        public ConvertingLocation(Location inner)
        {
            this.inner = inner;
        }

        public override T Value
        {
            get { return (T)ActivityContext.ConvertTo(typeof(T), inner.Value); }
            set { inner.Value = ActivityContext.ConvertTo(inner.LocationType, value); }
        }
    }
}
