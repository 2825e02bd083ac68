/*
 * Pairs a caption with a string item value on a data object.
 */
using System;
using DevExpress.Xpo;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyEditorItem : IDataObject
    {
        String Caption { get; set; }
        String ItemValue { get; set; }
    }
}
