/*
 * Persistent video entry with a name, a description, an editable flag and two large text fields,
 * Content and Note, that load on first read. It implements INoteObject through GetNote and
 * SetNote, which wrap Note. It clones itself through CloneHelper.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    [NoNavigation]
    public class VideoObject : CalneMex, INoteObject
    {
        private string name;
        private string description;
        /// <summary>
        /// AfterConstruction sets this to true, so new videos start editable while loaded ones keep
        /// their stored value.
        /// </summary>
        private bool isEditable;
        public VideoObject() { }
        public VideoObject(Session session) : base(session) { }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }
        public bool IsEditable
        {
            get { return isEditable; }
            set { SetProperty(ref isEditable, value); }
        }
        /// <summary>
        /// Delayed and unbounded: the text is fetched only when Content is read, which keeps list
        /// loads light. It is hidden from generated UI.
        /// </summary>
        [DelayedAttribute]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Content
        {
            get { return GetDelayedPropertyValue<string>(nameof(Content)); }
            set { SetDelayedPropertyValue(nameof(Content), value); }
        }

        /// <summary>
        /// Stored the same way as Content. This is the text that GetNote and SetNote expose for
        /// INoteObject.
        /// </summary>
        [DelayedAttribute]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Note
        {
            get { return GetDelayedPropertyValue<string>(nameof(Note)); }
            set { SetDelayedPropertyValue(nameof(Note), value); }
        }

        public string GetNote()
        {
            return Note;
        }

        public void SetNote(string note)
        {
            Note = note;
        }

        /// <summary>
        /// Copies through a CloneHelper bound to the target session and passes this object and the
        /// sync flag to it.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            return new CloneHelper(session).Clone(this, sync);
        }

        public override void AfterConstruction()
        {
            // IsEditable is assigned before base.AfterConstruction, so any base logic that runs
            // there already sees it as true.
            IsEditable = true;
            base.AfterConstruction();
        }
    }
}
