/*
 * Exposes a read-only list of IPropertyRule entries on a data object.
 */
using System.Collections.Generic;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyEditorRule : IDataObject
    {
        IList<IPropertyRule> Rules { get; }
    }
}
