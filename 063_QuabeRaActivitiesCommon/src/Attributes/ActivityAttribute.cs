/*
 * Attribute that tags an activity with a display name, a group from ActivityGroupEnum and a
 * description, all held in fields and exposed as settable properties. The constructors fill
 * shrinking subsets: the two-argument form leaves the description at its empty-string initializer,
 * and the name-only form also fixes the group.
 */
using System;
using QuabeRa.Activities.Common.Enums;

namespace QuabeRa.Activities.Common.Attributes {
    public class ActivityAttribute : Attribute {
        ActivityGroupEnum.GroupName activityGroup;
        string activityName = "";
        string description = "";
        public ActivityAttribute( string name, ActivityGroupEnum.GroupName groupName, string descr ) {
            this.activityName = name;
            this.activityGroup = groupName;
            this.description = descr;
        }
        public ActivityAttribute( string name, ActivityGroupEnum.GroupName groupName ) {
            this.activityName = name;
            this.activityGroup = groupName;
        }
        /// <summary>
        /// The group is set explicitly to None here, and the description stays empty.
        /// </summary>
        public ActivityAttribute( string name ) {
            this.activityName = name;
            this.activityGroup = ActivityGroupEnum.GroupName.None;
        }
        public string Name {
            get {
                return activityName;
            }
            set {
                activityName = value;
            }
        }
        public string Description {
            get {
                return description;
            }
            set {
                description = value;
            }
        }
        public ActivityGroupEnum.GroupName GroupName {
            get {
                return activityGroup;
            }
            set {
                activityGroup = value;
            }
        }
    }
}
