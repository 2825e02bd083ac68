using System;

namespace MelmeTro
{
    /// <summary>
    /// A template formatter: Info describes it, Format turns the attribute's values and the call's
    /// parameters into one string.
    /// </summary>
    public interface RSBFormatter
    {
        string Info();
        string Format(string[] values, string[] param);
    }

    /// <summary>The formatter contract under the script runtime's other name.</summary>
    public interface MIRORELFormatter : RSBFormatter
    {
    }
}
