/*
 * Attribute holding three flags for whether new, edit and delete are allowed; the parameterless
 * constructor sets all three to false, and each flag stays settable afterwards.
 */
using System;

namespace QuabeRa.Core.Attributes
{
    public class ApiClassAttribute : Attribute
    {
        public ApiClassAttribute() : this(false, false, false)
        {
        }

        public ApiClassAttribute(bool allowNew, bool allowEdit, bool allowDelete)
        {
            this.AllowNew = allowNew;
            this.AllowEdit = allowEdit;
            this.AllowDelete = allowDelete;
        }

        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowDelete { get; set; }
    }
}
