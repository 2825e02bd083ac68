/*
 * Contract for a page-link host that adds, edits, removes and clears DocumentPageLink entries,
 * reports selection and emptiness, and exposes its WinForms control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Word.BusinessObjects;

namespace QuabeRa.Word.Interfaces
{
    public interface IPageLinks
    {
        void AddLink();

        bool IsLinkSelected { get; }

        void RemoveLink();

        void EditLink(DocumentPageLink link);

        bool HasLinks { get; }

        void ClearLinks();

        IList<DocumentPageLink> GetPageLinks(int index);

        Control LinkControl { get; }
    }
}
