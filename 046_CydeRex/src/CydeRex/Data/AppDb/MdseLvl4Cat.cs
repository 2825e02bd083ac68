/*
 * Fourth level, pointing to its parent through GrpCd, the code MdseLvl3Grp uses.
 */
namespace CydeRex.Data.AppDb
{
    public class MdseLvl4Cat
    {
        public int CatCd { get; set; }
        public string? CatDescr { get; set; }
        public int GrpCd { get; set; }
        public int DepartmentId { get; set; }
        public string? LabelType { get; set; }
    }
}
