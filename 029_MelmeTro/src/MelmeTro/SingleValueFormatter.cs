using System;

namespace MelmeTro
{
    /// <summary>
    /// A formatter of one attribute value: the first of the values, or null when there is none.
    /// </summary>
    public abstract class SingleValueFormatter
    {
        public abstract string Format(string aval, string[] param);

        public string MyName()
        {
            return Helpers.NameOf(this);
        }

        public string Format(string[] values, string[] param)
        {
            string aval = (values != null && values.Length > 0) ? values[0] : null;
            return Format(aval, param ?? new string[0]);
        }
    }

    /// <summary>A formatter of one attribute value that must be present.</summary>
    public abstract class SingleValueNotNullFormatter : SingleValueFormatter
    {
        public new string Format(string[] values, string[] param)
        {
            if (values == null || values.Length < 1 || values[0] == null)
                throw new RSBException(Helpers.NameOf(this), "Attribute value is required.");
            return Format(values[0], param ?? new string[0]);
        }
    }
}
