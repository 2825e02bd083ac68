/*
 * Declares three read-write flags for list, detail and list-lookup visibility.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyEditorView
    {
        Boolean VisibleInList { get; set; }
        Boolean VisibleInDetail { get; set; }
        Boolean VisibleInListLookup { get; set; }
    }
}
