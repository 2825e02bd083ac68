/*
 * Persists a dashboard definition as an XPO object: an ordering index, name, description, active
 * flag, category, an unlimited Xml string and the target object types, plus a roles collection.
 * New definitions start active. The Xml text is loaded only when it is first read. Clone passes
 * the whole object to CloneHelper to copy it into another session.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Dashboard
{
    public class DashboardDefinition : CalneMex, IDashboardDefinition
    {

        #region FIELDS
        int index;

        string name;

        string description;

        bool active;

        string category;

        string targetObjectTypes;
        #endregion


        public DashboardDefinition(Session session) : base(session)
        {
        }

        #region PROPS

        /// <summary>
        /// Roles are fetched through XPO's GetCollection under the member name "Roles", so that
        /// string must match the property name. Browsable(false) hides them from generated views.
        /// </summary>
        [Browsable(false)]
        public XPCollection<Role> Roles => GetCollection<Role>("Roles");

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                SetProperty(ref index, value, "Index");
            }
        }

        /// <summary>
        /// The editor is named by its full type name as a string, so renaming or moving that editor
        /// class is not caught at compile time.
        /// </summary>
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.StringPropertyEditorBrirera")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value, "Name");
            }
        }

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
                SetProperty(ref description, value, "Description");
            }
        }

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                SetProperty(ref active, value, "Active");
            }
        }


        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                SetProperty(ref category, value, "Category");
            }
        }

        /// <summary>
        /// Because of [Delayed], Xml is left out of the initial load, and XPO fetches it on the
        /// first read through GetDelayedPropertyValue. The getter and setter must use the same name
        /// string.
        /// </summary>
        [Delayed]
        [Size(SizeAttribute.Unlimited)]
        public string Xml
        {
            get => GetDelayedPropertyValue<string>("Xml");
            set => SetDelayedPropertyValue("Xml", value);
        }

        /// <summary>
        /// The column is explicitly named TargetObjectTypes, so renaming the property does not
        /// rename the column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("TargetObjectTypes")]
        public string TargetObjectTypes
        {
            get { return targetObjectTypes; }
            set { SetProperty(ref targetObjectTypes, value, "TargetObjectTypes"); }
        }

        #endregion


        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, so only new definitions
        /// default to active. Loaded ones keep their stored flag.
        /// </summary>
        public override void AfterConstruction()
        {
            Active = true;
            base.AfterConstruction();
        }

        /// <summary>
        /// This is a separate method, not an override. It returns whatever CloneHelper produces for
        /// this object in the target session, with sync passed through and defaulting to false.
        /// </summary>
        public object Clone(IDbSession session, bool sync = false)
        {
            return new CloneHelper(session).Clone(this, sync);
        }
    }
}
