/*
 * Third level, pointing to its parent through DeptCd, the code MdseLvl2Dept uses.
 */
namespace CydeRex.Data.AppDb
{
    public class MdseLvl3Grp
    {
        public int GrpCd { get; set; }
        public string? GrpDescr { get; set; }
        public int DeptCd { get; set; }
        public int DepartmentId { get; set; }
        public string? LabelType { get; set; }
    }
}
