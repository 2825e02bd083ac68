/*
 * Attribute that carries three switches, AllowNew, AllowEdit and AllowDelete, which can be set
 * through the constructor or as properties.
 */
namespace QuabeRa.Data.Attributes {
    using System;

    public class ApiClassAttribute : Attribute {
        /// <summary>
        /// All three switches default to false.
        /// </summary>
        public ApiClassAttribute()
            : this(false, false, false) { }

        public ApiClassAttribute(bool allowNew, bool allowEdit, bool allowDelete) {
            AllowNew = allowNew;
            AllowEdit = allowEdit;
            AllowDelete = allowDelete;
        }
        
        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowDelete { get; set; }
    }
}
