/*
 * Second level, pointing to its parent through DeptGrpCd, the code MdseLvl1DeptGrp uses.
 */
namespace CydeRex.Data.AppDb
{
    public class MdseLvl2Dept
    {
        public int DeptCd { get; set; }
        public string? DeptDescr { get; set; }
        public int DeptGrpCd { get; set; }
        public int DepartmentId { get; set; }
        public string? LabelType { get; set; }
    }
}
