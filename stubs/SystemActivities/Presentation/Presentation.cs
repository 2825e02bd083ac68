// Stand-in for the workflow designer's attributes and template interface (System.Activities.Presentation), which Mono
// lacks and no registry serves. They describe activities to a designer; nothing here runs a designer.
using System.Windows;

namespace System.Activities.Presentation
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityDesignerOptionsAttribute : Attribute
    {
        public bool AllowDrillIn { get; set; } = true;

        public bool AlwaysCollapseChildren { get; set; }
    }

    /// <summary>The type a generic activity takes when the designer's toolbox drops it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultTypeArgumentAttribute : Attribute
    {
        public DefaultTypeArgumentAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    /// <summary>A toolbox entry that builds a ready-made activity tree.</summary>
    public interface IActivityTemplateFactory
    {
        Activity Create(DependencyObject target);
    }
}
