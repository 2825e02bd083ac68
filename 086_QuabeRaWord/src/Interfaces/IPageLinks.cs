/*
 * Contract for per-page links: add, edit, remove and clear them; check selection and presence;
 * fetch one page's links by index; and expose the hosting WinForms control.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Word;

namespace QuabeRa.Word.Interfaces {
	public interface IPageLinks {
		void AddLink();
		bool IsLinkSelected { get; }
		void RemoveLink();
		void EditLink(DocumentPageLink link);
		bool HasLinks { get; }
		void ClearLinks();
		IList<IUrlLink> GetPageLinks(int index);
		Control LinkControl { get; }
	}
}
