/*
 * Workflow activities that set named, typed parameters on a SnapReportItem and print it. Each
 * setter reads the report, the parameter name and a value, then forwards them to the SetParameter
 * overload that matches the value's type. What happens with an unknown name is decided inside
 * SnapReportItem, because these activities pass their arguments on without any checks. A null
 * report makes the call throw a NullReferenceException.
 */
#nullable disable
using System;
using System.Activities;
using System.Activities.Presentation;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document.SnapActivities;

/// <summary>
/// Sets a text parameter; the string is passed on as given, so an empty string is forwarded and not
/// treated as missing.
/// </summary>
[ActivityAttribute("Set SnapReport String Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SnapSetStringParameterActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<SnapReportItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }
    [RequiredArgument]
    public InArgument<string> Value { get; set; }

    public SnapSetStringParameterActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        SnapReportItem doc = Document.Get(context);
        string name = Name.Get(context);
        string value = Value.Get(context);
        doc.SetParameter(name, value);
    }
}

/// <summary>
/// Sets a date parameter. The DateTime argument always carries a value, since a value type cannot
/// be null, so an unbound value would arrive as the default date and not as null.
/// </summary>
[ActivityAttribute("Set SnapReport Date Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SnapSetDateParameterActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<SnapReportItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }
    [RequiredArgument]
    public InArgument<DateTime> Value { get; set; }

    public SnapSetDateParameterActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        SnapReportItem doc = Document.Get(context);
        string name = Name.Get(context);
        DateTime value = Value.Get(context);
        doc.SetParameter(name, value);
    }
}

/// <summary>
/// Sets a whole-number parameter. The argument is an int, so values with a fraction need the
/// decimal activity below.
/// </summary>
[ActivityAttribute("Set SnapReport Number Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SnapSetNumberParameterActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<SnapReportItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }
    [RequiredArgument]
    public InArgument<int> Value { get; set; }

    public SnapSetNumberParameterActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        SnapReportItem doc = Document.Get(context);
        string name = Name.Get(context);
        int value = Value.Get(context);
        doc.SetParameter(name, value);
    }
}

/// <summary>
/// Sets a decimal parameter, for values such as amounts that need a fractional part.
/// </summary>
[ActivityAttribute("Set SnapReport Decimal Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SnapSetDecimalParameterActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<SnapReportItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }
    [RequiredArgument]
    public InArgument<decimal> Value { get; set; }

    public SnapSetDecimalParameterActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        SnapReportItem doc = Document.Get(context);
        string name = Name.Get(context);
        decimal value = Value.Get(context);
        doc.SetParameter(name, value);
    }
}

/// <summary>
/// Sets a true/false parameter.
/// </summary>
[ActivityAttribute("Set SnapReport Bool Parameter")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SnapSetBoolParameterActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<SnapReportItem> Document { get; set; }

    [RequiredArgument]
    public InArgument<string> Name { get; set; }
    [RequiredArgument]
    public InArgument<bool> Value { get; set; }

    public SnapSetBoolParameterActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        SnapReportItem doc = Document.Get(context);
        string name = Name.Get(context);
        bool value = Value.Get(context);
        doc.SetParameter(name, value);
    }
}

/// <summary>
/// Prints the report by calling PrintReport on the bound SnapReportItem; parameters set by the
/// activities above are applied to the same instance before this call.
/// </summary>
[ActivityAttribute("Print SnapReport")]
[ActivityDesignerOptions(AllowDrillIn = false)]
public sealed class SnapReportPrintActivity : NativeActivity
{
    [RequiredArgument]
    public InArgument<SnapReportItem> Document { get; set; }

    public SnapReportPrintActivity()
    {
        DisplayName = this.GetType().GetAttribute<ActivityAttribute>().Name;
    }

    protected override void Execute(NativeActivityContext context)
    {
        SnapReportItem doc = Document.Get(context);
        doc.PrintReport();
    }

}
