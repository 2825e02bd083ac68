/*
 * Top merchandise level: group code, description, department id and label type.
 */
namespace CydeRex.Data.AppDb
{
    public class MdseLvl1DeptGrp
    {
        public int DeptGrpCd { get; set; }
        public string? DeptGrpDescr { get; set; }
        public int DepartmentId { get; set; }
        public string? LabelType { get; set; }
    }
}
