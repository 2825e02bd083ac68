/*
 * Data holder naming a constraint and the primary table, foreign table and key it links.
 */
namespace QuabeRa.Data.BusinesObjects
{
    public class TableConstraint
    {
        public string ConstraintName { get; set; }
        public string PrimaryTable { get; set; }
        public string ForeignTable { get; set; }
        public string ForeignKey { get; set; }
        
    }
}
