/*
 * Stored caption and value pair, both held as strings.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyItem : IDatabaseObject
    {
        string Caption { get; set; }
        string ItemValue { get; set; }
    }
}
