/*
 * Stores a spreadsheet document as a persistent record holding a name, a description of unlimited
 * length and the workbook bytes. Each setter goes through SetPropertyValue, so XPO tracks the
 * change. The object can be copied into another session through CloneHelper. It can also be saved
 * through the module view-model interface.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Model;

using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Spreadsheet.BusinessObjects
{
    public class SpreadsheetObject : CalneMex, ISpreadsheetObject, IModuleViewModelObject, IModuleCloneable, QuabeRa.Core.Interfaces.IDataObject
    {
        public SpreadsheetObject() { }
        public SpreadsheetObject(Session session) : base(session) { }

        private string _Name;
        public string Name
        {
            get => _Name;
            set => SetPropertyValue(nameof(Name), ref _Name, value);
        }
        private string _Description;
        /// <summary>
        /// Size(-1) makes XPO map the column as unlimited length, so long descriptions are not cut
        /// to the default string size.
        /// </summary>
        [Size(-1)]
        public string Description
        {
            get => _Description;
            set => SetPropertyValue(nameof(Description), ref _Description, value);
        }
        private byte[] _Content;
        /// <summary>
        /// The raw workbook bytes are hidden from generated UI; they are read and written only
        /// through code.
        /// </summary>
        [Browsable(false)]
        public byte[] Content
        {
            get => _Content;
            set => SetPropertyValue(nameof(Content), ref _Content, value);
        }

        /// <summary>
        /// The copy is built in targetSession, so the result belongs to that session and not to
        /// this object's session.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            CloneHelper helper = new CloneHelper(targetSession);
            return helper.Clone(this, sync, true);
        }

        /// <summary>
        /// The explicit interface member forwards to the inherited Save, so callers holding only
        /// IModuleViewModelObject reach the same persistence path.
        /// </summary>
        void IModuleViewModelObject.Save()
        {
            Save();
        }

    }
}
