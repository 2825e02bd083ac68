/*
 * Manages a disposable library of forms. Items can be added, renamed, removed or fetched either by
 * form or by string id, and Clone takes an id plus a database session and returns an IForm.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Model.Interfaces
{
    public interface IFormLibraryService: IDisposable
    {
        IList<IForm> LibraryItems { get; }
        void AddForm(IForm form);
        void RemoveForm(IForm form);
        void RemoveForm(String id);
        void RenameForm(IForm form);
        void RenameForm(String id);
        IForm GetForm(String id);
        IForm Clone(String id, IDbSession session);
        IForm CreateLibraryItem(IForm form);
    }
}
