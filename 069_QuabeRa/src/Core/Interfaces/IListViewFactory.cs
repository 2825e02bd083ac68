/*
 * Returns the list editor Type to use for a given FormObjectType.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IListViewFactory
    {
        Type GetListEditor(FormObjectType formType);
    }
}
