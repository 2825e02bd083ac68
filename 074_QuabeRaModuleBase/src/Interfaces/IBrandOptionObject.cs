/*
 * One brand option: a database object that holds an OptionName and OptionValue string pair.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IBrandOptionObject : IDatabaseObject, IObjectBase
    {
        string OptionName { get; set; }
        string OptionValue { get; set; }
    }
}
