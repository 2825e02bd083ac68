/*
 * Persistent video entry with a name, a description, an editable flag and two large text fields,
 * Content and Note. Both large fields are delay-loaded, so they are read from the database only
 * when accessed. The note is exposed through GetNote and SetNote for INoteObject. Clone copies the
 * object into another session through CloneHelper for IModuleCloneable. The explicit
 * IModuleViewModelObject.Save is routed to the persistent Save, and every newly created object
 * starts editable.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using System.Drawing.Design;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;
using INoteObject = QuabeRa.ModuleBase.Interfaces.INoteObject;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Helpers;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using Telerik.Windows.Diagrams.Core;
using DevExpress.Xpo.Helpers;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Diagram.Documents.BusinessObjects
{
    public class VideoObject : CalneMex, IModuleViewModelObject, IModuleCloneable, IDataObject, INoteObject
    {
        private string _Name;
        public string Name
        {
            set
            {
                SetPropertyValue("Name", ref _Name, value);
            }
            get { return _Name; }
        }
        private string _Description;
        /// <summary>
        /// Size(-1) maps Description to an unlimited-length column.
        /// </summary>
        [Size(-1)]
        public string Description
        {
            set
            {
                SetPropertyValue("Description", ref _Description, value);
            }
            get { return _Description; }
        }


        private bool isEditable;
        public bool IsEditable
        {
            set
            {
                SetPropertyValue("IsEditable", ref isEditable, value);
            }
            get { return isEditable; }
        }

        /// <summary>
        /// Delayed, so the value is fetched on first access rather than with the object.
        /// Browsable(false) hides it from property grids, and Size(-1) allows unlimited length.
        /// </summary>
        [DelayedAttribute]
        [Browsable(false)]
        [Size(-1)]
        public string Content
        {
            get { return GetDelayedPropertyValue<string>(nameof(Content)); }
            set { SetDelayedPropertyValue(nameof(Content), value); }
        }

        [DelayedAttribute]
        [Browsable(false)]
        [Size(-1)]
        public string Note
        {
            get { return GetDelayedPropertyValue<string>(nameof(Note)); }
            set { SetDelayedPropertyValue(nameof(Note), value); }
        }

        /// <summary>
        /// Both note accessors go through the delayed Note property, so a read may trigger its
        /// load.
        /// </summary>
        public string GetNote()
        {
            return this.Note;
        }
        public void SetNote(string note)
        {
            this.Note = note;
        }

        /// <summary>
        /// Passes true as the third CloneHelper argument and returns whatever CloneHelper yields,
        /// without casting or saving it here.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            var helper = new CloneHelper(targetSession);
            var newObj = helper.Clone(this, sync, true);
            return newObj;
        }

        /// <summary>
        /// IsEditable is set before base.AfterConstruction. New objects therefore start editable,
        /// while loaded objects keep their stored value.
        /// </summary>
        public override void AfterConstruction()
        {
            IsEditable = true;
            base.AfterConstruction();
        }

        public VideoObject()
        {

        }
        public VideoObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// Explicit implementation, so callers holding the interface reach the persistent Save.
        /// </summary>
        void IModuleViewModelObject.Save()
        {
            Save();
        }
    } 
}
