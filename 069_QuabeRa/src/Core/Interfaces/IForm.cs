/*
 * User-defined form with a Guid Oid alongside the string Id from IDataObject. A FormObjectType
 * selects its kind, and it also exposes its property editors, an image name and an XPO Changed
 * event.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IForm : INavigationItem, IDataObject
    {
        Guid Oid { get; }
        FormObjectType FormType { get; set; }
        Boolean ShowListDetail { get; set; }
        IList<IPropertyEditor> Properties { get; }
        string FormImageName { get; }
        event ObjectChangeEventHandler Changed;
    }
}
