/*
 * Fifth level, pointing to its parent through CatCd, the code MdseLvl4Cat uses.
 */
namespace CydeRex.Data.AppDb
{
    public class MdseLvl5Cls
    {
        public int ClsCd { get; set; }
        public string? ClsDescr { get; set; }
        public int CatCd { get; set; }
        public int DepartmentId { get; set; }
        public string? LabelType { get; set; }
    }
}
