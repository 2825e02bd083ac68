/*
 * Chooses the list editor type to use for a given form type.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IListViewFactory
    {
        Type GetListEditor(FormObjectType formType);
    }
}
