/*
 * List module that refuses to delete an item while a window for it is open and otherwise hands
 * deletion to the base document-list module.
 */
using System;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.Xpo;
using DevExpress.Mvvm;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.ModuleBase.Modules;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Utils;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using QuabeRa.Commands;
using DevExpress.XtraRichEdit;

namespace QuabeRa.Xtreme.Common.Modules {
    public class XtremeListModuleBase : DocumentListModuleBase {
        public XtremeListModuleBase(IModuleListViewModel viewModel) : base(viewModel) {
        }
        protected override void Delete(Object item) {
            // The direct cast throws if the item does not implement IMainObject, and open windows
            // are looked up by that object's Id.
            if (WindowRepository.IsOpen(((IMainObject)item).Id)) {
                // The user gets a message and nothing is deleted.
                XtraMessageBox.Show("Project cannot be deleted while opened.");
                return;
            }
            base.Delete(item);
        }
    }
}
