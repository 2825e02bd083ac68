/*
 * Persistent document object that adds a header, a sort order and a selection flag to
 * DocumentObject. Each setter stores the value through XPO and then calls
 * RaisePropertyChangedEvent on every assignment, even one that leaves the value unchanged.
 */
using DevExpress.Xpo;

using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Interfaces;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    /// <summary>
    /// ParentTable mapping keeps these columns in the parent class's table instead of a table of
    /// their own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ModuleDocumentObject : DocumentObject, IModuleViewModelObject, IModuleCloneable, IMergeObject
    {
        #region Constructors

        public ModuleDocumentObject() : base() { }
        public ModuleDocumentObject(Session session) : base(session) { }

        #endregion

        #region Public Properties

        private string _Header;
        public string Header
        {
            get { return _Header; }
            set
            {
                // SetPropertyValue updates the field and marks the object changed.
                // RaisePropertyChangedEvent follows unconditionally, after the field already holds
                // the new value.
                SetPropertyValue(nameof(Header), ref _Header, value);
                RaisePropertyChangedEvent(nameof(Header));
            }
        }
        
        private int _Order;
        public int Order
        {
            get { return _Order; }
            set
            {
                SetPropertyValue(nameof(Order), ref _Order, value);
                RaisePropertyChangedEvent(nameof(Order));
            }
        }

        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                SetPropertyValue(nameof(IsSelected), ref _IsSelected, value);
                RaisePropertyChangedEvent(nameof(IsSelected));
            }
        }

        #endregion
    }
}
