/*
 * Form backed by a web database table, with switches that allow or block saving, creating and
 * deleting records.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IDatabaseApiForm : IForm, INavigationItem, IDataObject
    {
        IWebDatabaseProject WebApi { get; }
        Boolean AllowSave { get; set; }
        Boolean AllowNew { get; set; }
        Boolean AllowDelete { get; set; }
        String TableName { get; set; }
    }
}
