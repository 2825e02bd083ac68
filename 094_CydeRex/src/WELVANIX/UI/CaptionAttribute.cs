using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The caption of a module or action; a module without one is not registered. ParentCaption
    /// names the module it belongs under, empty when none.
    /// A module split over partial pieces repeats it on each piece, so it may stand more than once;
    /// the readers take the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CaptionAttribute : Attribute
    {
        public string Caption { get; private set; }
        public string ParentCaption { get; private set; } = string.Empty;

        public CaptionAttribute(string caption)
        {
            Caption = caption;
        }

        public CaptionAttribute(string caption, string parentCaption) : this(caption)
        {
            ParentCaption = parentCaption;
        }
    }
}
