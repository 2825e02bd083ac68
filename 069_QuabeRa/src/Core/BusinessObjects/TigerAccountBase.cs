/*
 * Abstract persistent account base on CalneMex. It holds an active flag, a name and a free-length
 * description, each stored through SetProperty, and exposes the inherited Reload and IsDeleted
 * through the IDatabaseObject interface.
 */
using QuabeRa.Core.Interfaces;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Model;
using QuabeRa.Core.Attributes;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    public abstract class TigerAccountBase : CalneMex, IAccount
    {
        public TigerAccountBase() { }
        public TigerAccountBase(Session session) : base(session) { }

        private bool isActive;
        [NotAvailablePropertyType]
        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                SetProperty(ref isActive, value);
            }
        }

        private string name;
        [NotAvailablePropertyType]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value);
            }
        }

        /// <summary>
        /// Size(Unlimited) lifts the default string length cap so long text can be stored, and the
        /// model default tells the UI to edit this property with the named memo editor.
        /// </summary>
        private string description;
        [NotAvailablePropertyType]
        [Size(SizeAttribute.Unlimited)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetProperty(ref description, value);
            }
        }

        /// <summary>
        /// These explicit interface members forward to the inherited implementations, so callers
        /// holding only an IDatabaseObject can reload the account or check whether it is deleted.
        /// </summary>
        void IDatabaseObject.Reload()
        {
            base.Reload();
        }

        bool IDatabaseObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }

    }
}
