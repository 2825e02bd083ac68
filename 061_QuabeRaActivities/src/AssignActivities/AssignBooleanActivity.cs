/*
 * Boolean form of the generic AssignTo activity; the constructor sets DisplayName to the Name
 * given in the class's Activity attribute.
 */
using System;
using QuabeRa.Activities.Common;
using QuabeRa.Activities.Common.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.AssignActivities {
    [Activity("Assign Value to Boolean")]
    public class AssignBooleanActivity : AssignTo<Boolean> {
        public AssignBooleanActivity() : base() {
            DisplayName = GetType().GetAttribute<ActivityAttribute>().Name;
        }
    }
}
