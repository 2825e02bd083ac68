/*
 * Carries the key and display name of the department row a user clicked from
 * SubdepartmentGridAndGraphs to subscribers of its Drilldown event.
 */
#region

using System;

#endregion

namespace CydeRex.Shared {
    public class SubdepartmentGridAndGraphDrilldownEventArgs : EventArgs {
        private int _departmentKey;
        private string _departmentName;

        public int DepartmentKey {
            get { return _departmentKey; }
            set { _departmentKey = value; }
        }

        public string DepartmentName {
            get { return _departmentName; }
            set { _departmentName = value; }
        }

        /// <summary>
        /// Both values are stored as given, with no check for a null or empty name.
        /// </summary>
        public SubdepartmentGridAndGraphDrilldownEventArgs(int departmentKey, string departmentName) {
            _departmentKey = departmentKey;
            _departmentName = departmentName;
        }
    }
}
