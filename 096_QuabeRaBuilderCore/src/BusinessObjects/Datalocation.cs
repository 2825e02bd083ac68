/*
 * Defines a persisted record that pairs a software name with a location, description, category and
 * development status. Each property keeps its value in a backing field and writes through
 * SetPropertyValue, so XPO tracks the change and raises a notification.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;

namespace QuabeRa.Builder.Core.BusinessObjects {
    [ImageName("QuabeRa")]
    public class Datalocation : XPObject {
        public Datalocation()
            : base() {
        }
        /// <summary>
        /// The Session overload binds the object to an XPO session, which XPO uses when it loads
        /// and creates persisted objects.
        /// </summary>
        public Datalocation(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        private string _SoftwareName;
        public string SoftwareName {
            get {
                return _SoftwareName;
            }
            set { SetPropertyValue<string>("SoftwareName", ref _SoftwareName, value); }
        }

        private string _Location;
        /// <summary>
        /// The editor type is named by a string, so it is resolved at runtime rather than by a
        /// compile-time reference; Size(-1) lets the text exceed the default column length.
        /// </summary>
        [CustomAttribute("PropertyEditorType", "QuabeRa.TSMain.UI.Editors.DataLocationEditor"), Size(-1)]
        public string Location {
            get {
                return _Location;
            }
            set { SetPropertyValue<string>("Location", ref _Location, value); }
        }

        private string _Description;
        /// <summary>
        /// Size(-1) gives Description the same unlimited column length as Location.
        /// </summary>
        [Size(-1)]
        public string Description {
            get {
                return _Description;
            }
            set { SetPropertyValue<string>("Description", ref _Description, value); }
        }

        private string _Category;
        public string Category {
            get {
                return _Category;
            }
            // Assigned through SetPropertyValue, so a property-change notification is
            // raised, like the properties above.
            set { SetPropertyValue<string>("Category", ref _Category, value); }
        }

        public enum StatusType { Preliminary, InDevelopment, Finished }

        /// <summary>
        /// A new object starts at Preliminary, the enum's zero value, until Status is assigned.
        /// </summary>
        private StatusType _Status;
        public StatusType Status {
            get {
                return _Status;
            }
            set { SetPropertyValue<StatusType>("Status", ref _Status, value); }
        }
    }
}
