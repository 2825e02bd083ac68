/*
 * Holds one foreign-key constraint: its name, the referenced and referencing tables, and the key
 * column, as VistaConnection fills it from schema rows.
 */
namespace QuabeRa.Data.BusinessObjects {
    public class TableConstraint {
        public string ConstraintName { get; set; }
        public string PrimaryTable { get; set; }
        public string ForeignTable { get; set; }
        public string ForeignKey { get; set; }
    }
}
